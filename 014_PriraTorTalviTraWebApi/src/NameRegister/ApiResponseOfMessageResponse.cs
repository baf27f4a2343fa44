/*
 * Json.NET data contract for a response envelope that carries one MessageResponse in Result, plus
 * a count, a status, error texts, a timestamp, a request id and ActionAuthorizationResponse
 * entries. Each property maps to a camelCase JSON key and none is required when reading. Any
 * property that is null is left out when writing. ToJson and FromJson use JsonConvert to turn an
 * instance into JSON text and back.
 */
using System = global::System;

namespace PriraTor.TalviTra.WebApi.NameRegister
{
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.3.0.0 (NJsonSchema v11.2.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public partial class ApiResponseOfMessageResponse 
    {
        /// <summary>
        /// No property here has an initializer, so a missing or null "result" key leaves Result
        /// null.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("result", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public MessageResponse Result { get; set; }

        [global::Newtonsoft.Json.JsonPropertyAttribute("resultCount", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ResultCount { get; set; }

        /// <summary>
        /// StringEnumConverter writes the enum member name as a JSON string and reads names back. A
        /// string that matches no member makes deserialization throw.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("status", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::Newtonsoft.Json.JsonConverter(typeof(global::Newtonsoft.Json.Converters.StringEnumConverter))]
        public ApiResponseOfMessageResponseStatus? Status { get; set; }

        /// <summary>
        /// A missing key gives null, not an empty list. An empty list is written as [].
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("errors", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public global::System.Collections.Generic.List<string> Errors { get; set; }

        [global::Newtonsoft.Json.JsonPropertyAttribute("timestamp", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public global::System.DateTime? Timestamp { get; set; }

        [global::Newtonsoft.Json.JsonPropertyAttribute("requestId", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string RequestId { get; set; }

        [global::Newtonsoft.Json.JsonPropertyAttribute("accessResult", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public global::System.Collections.Generic.List<ActionAuthorizationResponse> AccessResult { get; set; }


        public string ToJson() 
        {
            // Nulls are skipped. With only ResultCount = 3 and RequestId = "r1" set, the output is
            // {"resultCount":3,"requestId":"r1"}, in declaration order.
            return global::Newtonsoft.Json.JsonConvert.SerializeObject(this, new global::Newtonsoft.Json.JsonSerializerSettings());
        }
        
        public static ApiResponseOfMessageResponse FromJson(string data)
        {
            // Malformed JSON throws a JsonReaderException. With default settings, keys that match
            // no property are ignored.
            return global::Newtonsoft.Json.JsonConvert.DeserializeObject<ApiResponseOfMessageResponse>(data, new global::Newtonsoft.Json.JsonSerializerSettings());
        }
    }
}
