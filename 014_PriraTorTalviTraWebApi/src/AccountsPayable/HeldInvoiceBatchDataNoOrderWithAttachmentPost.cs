namespace PriraTor.TalviTra.WebApi.AccountsPayable
{
    #pragma warning disable // Disable all warnings

    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.1.0.0 (NJsonSchema v11.0.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class HeldInvoiceBatchDataNoOrderWithAttachmentPost 
    {
        [Newtonsoft.Json.JsonProperty("memo", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public MemoRequestData? Memo { get; set; }

        [Newtonsoft.Json.JsonProperty("creditorId", Required = Newtonsoft.Json.Required.Always)]
        public int CreditorId { get; set; }

        [Newtonsoft.Json.JsonProperty("categoryCode", Required = Newtonsoft.Json.Required.Always)]
        public int CategoryCode { get; set; }

        [Newtonsoft.Json.JsonProperty("paymentSite", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? PaymentSite { get; set; }

        [Newtonsoft.Json.JsonProperty("invoiceReference", Required = Newtonsoft.Json.Required.Always)]
        public string InvoiceReference { get; set; } = default!;

        [Newtonsoft.Json.JsonProperty("invoiceDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? InvoiceDate { get; set; }

        [Newtonsoft.Json.JsonProperty("paymentDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? PaymentDate { get; set; }

        [Newtonsoft.Json.JsonProperty("requisitionerId", Required = Newtonsoft.Json.Required.Always)]
        public int RequisitionerId { get; set; }

        [Newtonsoft.Json.JsonProperty("requisitionerPosition", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? RequisitionerPosition { get; set; }

        /// <summary>
        /// Required if no Invoice lines on this post
        /// </summary>
        [Newtonsoft.Json.JsonProperty("invoiceValue", Required = Newtonsoft.Json.Required.Always)]
        public double InvoiceValue { get; set; }

        /// <summary>
        /// Required if no Invoice lines on this post
        /// </summary>
        [Newtonsoft.Json.JsonProperty("gstValue", Required = Newtonsoft.Json.Required.Always)]
        public double GstValue { get; set; }

        /// <summary>
        /// Required if no Invoice lines on this post
        /// </summary>
        [Newtonsoft.Json.JsonProperty("invoiceDescription", Required = Newtonsoft.Json.Required.Always)]
        public string InvoiceDescription { get; set; } = default!;

        [Newtonsoft.Json.JsonProperty("heldStatusCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? HeldStatusCode { get; set; }

        /// <summary>
        /// Required if AccountsPayableCienaSettings.PostedDateRequired = True otherwise it should be blank
        /// </summary>
        [Newtonsoft.Json.JsonProperty("postedDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? PostedDate { get; set; }

        /// <summary>
        /// Required if no Invoice Value or GST Value on this post
        /// </summary>
        [Newtonsoft.Json.JsonProperty("invoiceLines", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<HeldInvoiceBatchDetailDataNoOrderPost>? InvoiceLines { get; set; }

        [Newtonsoft.Json.JsonProperty("attachment", Required = Newtonsoft.Json.Required.Always)]
        public AttachmentUploadPostData Attachment { get; set; } = new AttachmentUploadPostData();


        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, new Newtonsoft.Json.JsonSerializerSettings());
        }
        
        public static HeldInvoiceBatchDataNoOrderWithAttachmentPost FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<HeldInvoiceBatchDataNoOrderWithAttachmentPost>(data, new Newtonsoft.Json.JsonSerializerSettings());
        }
    }
}
