/*
 * Json.NET data contract for a response envelope wrapping a NameRegisterData as Result. Around it
 * are a count, a status, an error list, a timestamp, a request id and ActionAuthorizationResponse
 * entries. Every property may be missing or null in incoming JSON, and null ones are skipped in
 * outgoing JSON. ToJson and FromJson are the conversion points between instance and text.
 */
using System = global::System;

namespace PriraTor.TalviTra.WebApi.NameRegister
{
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.3.0.0 (NJsonSchema v11.2.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public partial class ApiResponseOfNameRegisterData 
    {
        /// <summary>
        /// Result has no default value. An input without "result" leaves it null.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("result", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public NameRegisterData Result { get; set; }

        /// <summary>
        /// With NullValueHandling.Ignore, a null count is omitted on output instead of being
        /// written as "resultCount":null.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("resultCount", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ResultCount { get; set; }

        /// <summary>
        /// StringEnumConverter stores Status by name. Changing an enum member name changes the JSON
        /// text produced and accepted.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("status", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::Newtonsoft.Json.JsonConverter(typeof(global::Newtonsoft.Json.Converters.StringEnumConverter))]
        public ApiResponseOfNameRegisterDataStatus? Status { get; set; }

        /// <summary>
        /// The list is null unless the JSON supplies "errors". An empty array gives an empty list.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("errors", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public global::System.Collections.Generic.List<string> Errors { get; set; }

        [global::Newtonsoft.Json.JsonPropertyAttribute("timestamp", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public global::System.DateTime? Timestamp { get; set; }

        [global::Newtonsoft.Json.JsonPropertyAttribute("requestId", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string RequestId { get; set; }

        [global::Newtonsoft.Json.JsonPropertyAttribute("accessResult", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public global::System.Collections.Generic.List<ActionAuthorizationResponse> AccessResult { get; set; }


        /// <summary>
        /// With only Errors = ["x"] set, the result is {"errors":["x"]}, because every null
        /// property is left out.
        /// </summary>
        public string ToJson() 
        {
            return global::Newtonsoft.Json.JsonConvert.SerializeObject(this, new global::Newtonsoft.Json.JsonSerializerSettings());
        }
        
        public static ApiResponseOfNameRegisterData FromJson(string data)
        {
            // A null string argument throws an ArgumentNullException. Malformed text throws a
            // JsonReaderException.
            return global::Newtonsoft.Json.JsonConvert.DeserializeObject<ApiResponseOfNameRegisterData>(data, new global::Newtonsoft.Json.JsonSerializerSettings());
        }
    }
}
