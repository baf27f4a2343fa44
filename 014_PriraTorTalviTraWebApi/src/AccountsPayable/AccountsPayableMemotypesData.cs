using System;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;

namespace PriraTor.TalviTra.WebApi.AccountsPayable
{
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.1.0.0 (NJsonSchema v11.0.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class AccountsPayableMemotypesData 
    {
        [JsonProperty("type", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? Type { get; set; }

        [JsonProperty("description", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Description { get; set; }

        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, new Newtonsoft.Json.JsonSerializerSettings());
        }
        
        public static AccountsPayableMemotypesData FromJson(string data) 
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<AccountsPayableMemotypesData>(data, new Newtonsoft.Json.JsonSerializerSettings());
        }
    }
}
