namespace PriraTor.TalviTra.WebApi.NameRegister {
    using System = global::System;




    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.3.0.0 (NJsonSchema v11.2.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public class AddNameTitleCodeData 
    {
        [Newtonsoft.Json.JsonProperty("code", Required = Newtonsoft.Json.Required.Always)]
        public string Code { get; set; }

        [Newtonsoft.Json.JsonProperty("titleFull", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TitleFull { get; set; }

        [Newtonsoft.Json.JsonProperty("titleMultiple", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TitleMultiple { get; set; }

        [Newtonsoft.Json.JsonProperty("formatField1Code", Required = Newtonsoft.Json.Required.Always)]
        public string FormatField1Code { get; set; }

        [Newtonsoft.Json.JsonProperty("formatField2Code", Required = Newtonsoft.Json.Required.Always)]
        public string FormatField2Code { get; set; }

        [Newtonsoft.Json.JsonProperty("formatField3Code", Required = Newtonsoft.Json.Required.Always)]
        public string FormatField3Code { get; set; }

        [Newtonsoft.Json.JsonProperty("formatField4Code", Required = Newtonsoft.Json.Required.Always)]
        public string FormatField4Code { get; set; }

        [Newtonsoft.Json.JsonProperty("formatFlag", Required = Newtonsoft.Json.Required.Always)]
        public string FormatFlag { get; set; }

        [Newtonsoft.Json.JsonProperty("genderCode", Required = Newtonsoft.Json.Required.Always)]
        public string GenderCode { get; set; }

        [Newtonsoft.Json.JsonProperty("maritalStatusCode", Required = Newtonsoft.Json.Required.Always)]
        public string MaritalStatusCode { get; set; }

        [Newtonsoft.Json.JsonProperty("rowVersion", Required = Newtonsoft.Json.Required.Always)]
        public long RowVersion { get; set; }


        public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, new Newtonsoft.Json.JsonSerializerSettings());
        }

        public static AddNameTitleCodeData FromJson(string data) {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<AddNameTitleCodeData>(data, new Newtonsoft.Json.JsonSerializerSettings());
        }
    }
}
