/*
 * Json.NET data contract with two required values, an int Id and a long RowVersion, plus JSON
 * conversion helpers.
 */
using System = global::System;

namespace PriraTor.TalviTra.WebApi.NameRegister
{
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.3.0.0 (NJsonSchema v11.2.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public partial class DeleteRequest 
    {
        /// <summary>
        /// Required.Always makes FromJson throw a JsonSerializationException if "id" is missing or
        /// null.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("id", Required = global::Newtonsoft.Json.Required.Always)]
        public int Id { get; set; }

        /// <summary>
        /// The same rule applies to "rowVersion". It is a long, so values beyond the Int32 range
        /// fit.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("rowVersion", Required = global::Newtonsoft.Json.Required.Always)]
        public long RowVersion { get; set; }


        public string ToJson() 
        {
            // Both properties are value types, so both are always written. A new instance gives
            // {"id":0,"rowVersion":0}.
            return global::Newtonsoft.Json.JsonConvert.SerializeObject(this, new global::Newtonsoft.Json.JsonSerializerSettings());
        }
        
        public static DeleteRequest FromJson(string data)
        {
            return global::Newtonsoft.Json.JsonConvert.DeserializeObject<DeleteRequest>(data, new global::Newtonsoft.Json.JsonSerializerSettings());
        }
    }
}
