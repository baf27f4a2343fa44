namespace PriraTor.TalviTra.WebApi.AccountsPayable
{
    #pragma warning disable // Disable all warnings
    
    /// <summary>
    /// Request payload for orderExemptLineItems
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "14.1.0.0 (NJsonSchema v11.0.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class ExemptOrderDetailRequest 
    {
        [Newtonsoft.Json.JsonProperty("addHeldInvoiceBatchDetails", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<AddHeldInvoiceBatchDetailData> AddHeldInvoiceBatchDetails { get; set; }
        
        [Newtonsoft.Json.JsonProperty("workFlowNotesRequest", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public WorkFlowNotesRequest WorkFlowNotesRequest { get; set; }

        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, new Newtonsoft.Json.JsonSerializerSettings());
        }
        
        public static ExemptOrderDetailRequest FromJson(string data) 
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ExemptOrderDetailRequest>(data, new Newtonsoft.Json.JsonSerializerSettings());
        }
    
    }

    #pragma warning restore  // Enable all warnings
}
