namespace PriraTor.TalviTra.WebApi.AccountsPayable
{
    using System = global::System;

#pragma warning disable // Disable all warnings

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.1.0.0 (NJsonSchema v11.0.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class AddCreditNoteRequest 
    {
        [Newtonsoft.Json.JsonProperty("addCreditNoteHeaderData", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public AddCreditNoteHeaderData AddCreditNoteHeaderData { get; set; }

        [Newtonsoft.Json.JsonProperty("addCreditNoteLineData", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<AddCreditNoteLineData> AddCreditNoteLineData { get; set; }

        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, new Newtonsoft.Json.JsonSerializerSettings());
        }
        
        public static AddCreditNoteRequest FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<AddCreditNoteRequest>(data, new Newtonsoft.Json.JsonSerializerSettings());
        }
    }
}
