namespace PriraTor.TalviTra.WebApi.AccountsPayable
{
    #pragma warning disable // Disable all warnings
    
    /// <summary>
    /// Payload contents of the EditCreditorMaster response. If already updating another supplier, wait and retry this function to receive the Creditor Id.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "14.1.0.0 (NJsonSchema v11.0.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class EditCreditorMasterResponse 
    {
        /// <summary>
        /// Creditor Id
        /// </summary>
        [Newtonsoft.Json.JsonProperty("creditorId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? CreditorId { get; set; }
    
        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, new Newtonsoft.Json.JsonSerializerSettings());
        }
        
        public static EditCreditorMasterResponse FromJson(string data) 
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<EditCreditorMasterResponse>(data, new Newtonsoft.Json.JsonSerializerSettings());
        }
    }

    #pragma warning restore  // Enable all warnings
}
