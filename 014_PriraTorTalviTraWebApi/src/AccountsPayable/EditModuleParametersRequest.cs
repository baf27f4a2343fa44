namespace PriraTor.TalviTra.WebApi.AccountsPayable
{
    #pragma warning disable // Disable all warnings
    
    /// <summary>
    /// Update the next account number
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "14.1.0.0 (NJsonSchema v11.0.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class EditModuleParametersRequest 
    {
        [Newtonsoft.Json.JsonProperty("nextAccountNumber", Required = Newtonsoft.Json.Required.Always)]
        public int NextAccountNumber { get; set; }

        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, new Newtonsoft.Json.JsonSerializerSettings());
        }
        
        public static EditModuleParametersRequest FromJson(string data) 
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<EditModuleParametersRequest>(data, new Newtonsoft.Json.JsonSerializerSettings());
        }
    }

    #pragma warning restore  // Enable all warnings
}
