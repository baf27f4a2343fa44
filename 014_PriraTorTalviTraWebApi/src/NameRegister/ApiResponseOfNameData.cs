/*
 * Json.NET data contract for a response envelope that holds one NameData as Result. It also
 * carries a count, a status, error messages, a timestamp, a request id and a list of
 * ActionAuthorizationResponse. All seven properties are optional when read, and any null one is
 * dropped when written. Serialization goes through JsonConvert in ToJson, and deserialization goes
 * through FromJson.
 */
using System = global::System;

namespace PriraTor.TalviTra.WebApi.NameRegister
{
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.3.0.0 (NJsonSchema v11.2.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public partial class ApiResponseOfNameData 
    {
        /// <summary>
        /// When "result" is absent or null in the input, Result is null after FromJson.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("result", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public NameData Result { get; set; }

        [global::Newtonsoft.Json.JsonPropertyAttribute("resultCount", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ResultCount { get; set; }

        /// <summary>
        /// The enum is written as its member name. Reading a name with no matching member throws a
        /// JsonSerializationException.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("status", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::Newtonsoft.Json.JsonConverter(typeof(global::Newtonsoft.Json.Converters.StringEnumConverter))]
        public ApiResponseOfNameDataStatus? Status { get; set; }

        /// <summary>
        /// Error strings are kept in received order. A missing "errors" key yields null, not an
        /// empty list.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("errors", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public global::System.Collections.Generic.List<string> Errors { get; set; }

        [global::Newtonsoft.Json.JsonPropertyAttribute("timestamp", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public global::System.DateTime? Timestamp { get; set; }

        [global::Newtonsoft.Json.JsonPropertyAttribute("requestId", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string RequestId { get; set; }

        /// <summary>
        /// Each element is itself deserialized as an ActionAuthorizationResponse. A missing key
        /// leaves the list null.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("accessResult", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public global::System.Collections.Generic.List<ActionAuthorizationResponse> AccessResult { get; set; }


        public string ToJson() 
        {
            // Only set properties appear. A new instance with nothing set serializes to {}.
            return global::Newtonsoft.Json.JsonConvert.SerializeObject(this, new global::Newtonsoft.Json.JsonSerializerSettings());
        }
        
        public static ApiResponseOfNameData FromJson(string data)
        {
            // Bad JSON throws rather than returning a partial object. Input with unknown keys
            // still deserializes, and those keys are ignored.
            return global::Newtonsoft.Json.JsonConvert.DeserializeObject<ApiResponseOfNameData>(data, new global::Newtonsoft.Json.JsonSerializerSettings());
        }
    }
}
