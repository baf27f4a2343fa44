namespace PriraTor.TalviTra.WebApi.AccountsPayable
{
    using System = global::System;

#pragma warning disable // Disable all warnings

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.1.0.0 (NJsonSchema v11.0.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class AddCategoryBalanceResponse 
    {
        [Newtonsoft.Json.JsonProperty("formattedAccount", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FormattedAccount { get; set; }

        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, new Newtonsoft.Json.JsonSerializerSettings());
        }
        
        public static AddCategoryBalanceResponse FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<AddCategoryBalanceResponse>(data, new Newtonsoft.Json.JsonSerializerSettings());
        }
    }
}
