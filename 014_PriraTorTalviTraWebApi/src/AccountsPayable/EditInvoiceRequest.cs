namespace PriraTor.TalviTra.WebApi.AccountsPayable
{
    #pragma warning disable // Disable all warnings
    
    /// <summary>
    /// Update an existing Held Invoice
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "14.1.0.0 (NJsonSchema v11.0.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class EditInvoiceRequest 
    {
        [Newtonsoft.Json.JsonProperty("editHeldInvoiceBatchHeaderData", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public EditHeldInvoiceBatchHeaderData EditHeldInvoiceBatchHeaderData { get; set; }
        
        [Newtonsoft.Json.JsonProperty("editHeldInvoiceBatchDetailData", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<EditHeldInvoiceBatchDetailData> EditHeldInvoiceBatchDetailData { get; set; }

        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, new Newtonsoft.Json.JsonSerializerSettings());
        }
        
        public static EditInvoiceRequest FromJson(string data) 
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<EditInvoiceRequest>(data, new Newtonsoft.Json.JsonSerializerSettings());
        }
    
    }

    #pragma warning restore  // Enable all warnings
}
