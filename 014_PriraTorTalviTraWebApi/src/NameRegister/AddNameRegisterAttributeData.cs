namespace PriraTor.TalviTra.WebApi.NameRegister {
    using System = global::System;




    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.3.0.0 (NJsonSchema v11.2.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public class AddNameRegisterAttributeData 
    {
        [Newtonsoft.Json.JsonProperty("type", Required = Newtonsoft.Json.Required.Always)]
        public string Type { get; set; }

        [Newtonsoft.Json.JsonProperty("value", Required = Newtonsoft.Json.Required.Always)]
        public string Value { get; set; }


        public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, new Newtonsoft.Json.JsonSerializerSettings());
        }

        public static AddNameRegisterAttributeData FromJson(string data) {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<AddNameRegisterAttributeData>(data, new Newtonsoft.Json.JsonSerializerSettings());
        }
    }
}
