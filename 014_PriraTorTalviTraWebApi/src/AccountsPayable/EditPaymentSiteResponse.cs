namespace PriraTor.TalviTra.WebApi.AccountsPayable
{
    #pragma warning disable // Disable all warnings
    
    /// <summary>
    /// Contents of the EditPaymentSite response
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "14.1.0.0 (NJsonSchema v11.0.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class EditPaymentSiteResponse 
    {
        /// <summary>
        /// Id of edited payment site
        /// </summary>
        [Newtonsoft.Json.JsonProperty("id", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Id { get; set; }
    
        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, new Newtonsoft.Json.JsonSerializerSettings());
        }
        
        public static EditPaymentSiteResponse FromJson(string data) 
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<EditPaymentSiteResponse>(data, new Newtonsoft.Json.JsonSerializerSettings());
        }
    }

    #pragma warning restore  // Enable all warnings
}
