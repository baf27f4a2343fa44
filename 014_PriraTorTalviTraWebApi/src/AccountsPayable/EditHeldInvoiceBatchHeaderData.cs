namespace PriraTor.TalviTra.WebApi.AccountsPayable
{
    #pragma warning disable // Disable all warnings
    
    /// <summary>
    /// Update Held Invoice Header data
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "14.1.0.0 (NJsonSchema v11.0.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class EditHeldInvoiceBatchHeaderData 
    {
        [Newtonsoft.Json.JsonProperty("rowVersion", Required = Newtonsoft.Json.Required.Always)]
        public long RowVersion { get; set; }
        
        /// <summary>
        /// Internal code for the creditor
        /// </summary>
        [Newtonsoft.Json.JsonProperty("creditorId", Required = Newtonsoft.Json.Required.Always)]
        public int CreditorId { get; set; }
        
        /// <summary>
        /// The purchasing category (refer to query: Purchasing category)
        /// </summary>
        [Newtonsoft.Json.JsonProperty("categoryCode", Required = Newtonsoft.Json.Required.Always)]
        public int CategoryCode { get; set; }
        
        /// <summary>
        /// Creditor's invoice reference number
        /// </summary>
        [Newtonsoft.Json.JsonProperty("invoiceReference", Required = Newtonsoft.Json.Required.Always)]
        public string InvoiceReference { get; set; }
        
        /// <summary>
        /// Creditor's invoice date
        /// </summary>
        [Newtonsoft.Json.JsonProperty("invoiceDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? InvoiceDate { get; set; }
        
        /// <summary>
        /// Medium used to process the requisition
        /// </summary>
        [Newtonsoft.Json.JsonProperty("requisitionerId", Required = Newtonsoft.Json.Required.Always)]
        public int RequisitionerId { get; set; }
        
        [Newtonsoft.Json.JsonProperty("paymentType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PaymentType { get; set; }
        
        [Newtonsoft.Json.JsonProperty("paymentReference", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PaymentReference { get; set; }
        
        [Newtonsoft.Json.JsonProperty("invoiceValue", Required = Newtonsoft.Json.Required.Always)]
        public double InvoiceValue { get; set; }
        
        [Newtonsoft.Json.JsonProperty("gstValue", Required = Newtonsoft.Json.Required.Always)]
        public double GstValue { get; set; }
        
        [Newtonsoft.Json.JsonProperty("withholdingTaxFlag", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string WithholdingTaxFlag { get; set; }
        
        [Newtonsoft.Json.JsonProperty("invoiceDescription", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string InvoiceDescription { get; set; }
        
        [Newtonsoft.Json.JsonProperty("paymentSite", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? PaymentSite { get; set; }
        
        [Newtonsoft.Json.JsonProperty("heldStatus", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? HeldStatus { get; set; }
        
        [Newtonsoft.Json.JsonProperty("requisitionerPosition", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string RequisitionerPosition { get; set; }
        
        [Newtonsoft.Json.JsonProperty("dueDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? DueDate { get; set; }
        
        [Newtonsoft.Json.JsonProperty("postedDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? PostedDate { get; set; }

        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, new Newtonsoft.Json.JsonSerializerSettings());
        }
        
        public static EditHeldInvoiceBatchHeaderData FromJson(string data) 
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<EditHeldInvoiceBatchHeaderData>(data, new Newtonsoft.Json.JsonSerializerSettings());
        }
    
    }

    #pragma warning restore  // Enable all warnings
}
