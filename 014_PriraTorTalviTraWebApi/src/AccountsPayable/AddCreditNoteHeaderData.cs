namespace PriraTor.TalviTra.WebApi.AccountsPayable
{
    using System = global::System;

#pragma warning disable // Disable all warnings

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.1.0.0 (NJsonSchema v11.0.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class AddCreditNoteHeaderData 
    {
        [Newtonsoft.Json.JsonProperty("heldInvoiceId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? HeldInvoiceId { get; set; }

        [Newtonsoft.Json.JsonProperty("invoiceTransactionId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? InvoiceTransactionId { get; set; }

        [Newtonsoft.Json.JsonProperty("invoiceReference", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string InvoiceReference { get; set; }

        [Newtonsoft.Json.JsonProperty("invoiceValue", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? InvoiceValue { get; set; }

        [Newtonsoft.Json.JsonProperty("applyToInvoice", Required = Newtonsoft.Json.Required.Always)]
        public bool ApplyToInvoice { get; set; }

        [Newtonsoft.Json.JsonProperty("creditorId", Required = Newtonsoft.Json.Required.Always)]
        public int CreditorId { get; set; }

        [Newtonsoft.Json.JsonProperty("categoryCode", Required = Newtonsoft.Json.Required.Always)]
        public int CategoryCode { get; set; }

        [Newtonsoft.Json.JsonProperty("paymentSite", Required = Newtonsoft.Json.Required.Always)]
        public int PaymentSite { get; set; }

        [Newtonsoft.Json.JsonProperty("creditorNoteNumber", Required = Newtonsoft.Json.Required.Always)]
        public string CreditorNoteNumber { get; set; }

        [Newtonsoft.Json.JsonProperty("creditNoteDate", Required = Newtonsoft.Json.Required.Always)]
        public System.DateTime CreditNoteDate { get; set; }

        [Newtonsoft.Json.JsonProperty("postedDate", Required = Newtonsoft.Json.Required.Always)]
        public System.DateTime PostedDate { get; set; }

        [Newtonsoft.Json.JsonProperty("value", Required = Newtonsoft.Json.Required.Always)]
        public double Value { get; set; }

        [Newtonsoft.Json.JsonProperty("gstValue", Required = Newtonsoft.Json.Required.Always)]
        public double GstValue { get; set; }

        [Newtonsoft.Json.JsonProperty("description", Required = Newtonsoft.Json.Required.Always)]
        public string Description { get; set; }

        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, new Newtonsoft.Json.JsonSerializerSettings());
        }
        
        public static AddCreditNoteHeaderData FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<AddCreditNoteHeaderData>(data, new Newtonsoft.Json.JsonSerializerSettings());
        }
    }
}
