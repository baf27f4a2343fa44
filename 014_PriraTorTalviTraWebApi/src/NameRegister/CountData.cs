/*
 * Json.NET data contract that holds a single optional count, with JSON conversion helpers.
 */
using System = global::System;

namespace PriraTor.TalviTra.WebApi.NameRegister
{
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.3.0.0 (NJsonSchema v11.2.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public partial class CountData 
    {
        /// <summary>
        /// A null count is omitted, so the output is {}. A count of 0 is still written as
        /// {"count":0}.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("count", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Count { get; set; }


        public string ToJson() 
        {
            return global::Newtonsoft.Json.JsonConvert.SerializeObject(this, new global::Newtonsoft.Json.JsonSerializerSettings());
        }
        
        public static CountData FromJson(string data)
        {
            // The text {} gives an instance whose Count is null.
            return global::Newtonsoft.Json.JsonConvert.DeserializeObject<CountData>(data, new global::Newtonsoft.Json.JsonSerializerSettings());
        }
    }
}
