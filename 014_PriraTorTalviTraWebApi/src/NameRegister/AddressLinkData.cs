namespace PriraTor.TalviTra.WebApi.NameRegister
{
    using System = global::System;


    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.3.0.0 (NJsonSchema v11.2.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public partial class AddressLinkData
    {
        [Newtonsoft.Json.JsonProperty("moduleType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ModuleType { get; set; }

        [Newtonsoft.Json.JsonProperty("moduleAccount", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ModuleAccount { get; set; }

        [Newtonsoft.Json.JsonProperty("description", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Description { get; set; }

        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, new Newtonsoft.Json.JsonSerializerSettings());
        }
        
        public static AddressLinkData FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<AddressLinkData>(data, new Newtonsoft.Json.JsonSerializerSettings());
        }
    }

}
