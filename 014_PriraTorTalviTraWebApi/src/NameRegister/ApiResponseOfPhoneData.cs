/*
 * Json.NET data contract for a response envelope whose Result holds a PhoneData. It also has a
 * count, a status, errors, a timestamp, a request id and ActionAuthorizationResponse entries. No
 * property is required when reading, and nulls are not emitted when writing. ToJson serializes the
 * instance, and the static FromJson builds one from JSON text.
 */
using System = global::System;

namespace PriraTor.TalviTra.WebApi.NameRegister
{
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.3.0.0 (NJsonSchema v11.2.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public partial class ApiResponseOfPhoneData 
    {
        /// <summary>
        /// A JSON null or a missing "result" key both leave Result null.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("result", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public PhoneData Result { get; set; }

        /// <summary>
        /// Nullable, so a count that was not sent stays null rather than becoming 0.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("resultCount", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ResultCount { get; set; }

        /// <summary>
        /// Written as a string through StringEnumConverter. An unrecognised name makes FromJson
        /// throw.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("status", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::Newtonsoft.Json.JsonConverter(typeof(global::Newtonsoft.Json.Converters.StringEnumConverter))]
        public ApiResponseOfPhoneDataStatus? Status { get; set; }

        [global::Newtonsoft.Json.JsonPropertyAttribute("errors", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public global::System.Collections.Generic.List<string> Errors { get; set; }

        /// <summary>
        /// Json.NET reads an ISO 8601 date string into this DateTime? by default. Null is left out
        /// on output.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("timestamp", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public global::System.DateTime? Timestamp { get; set; }

        [global::Newtonsoft.Json.JsonPropertyAttribute("requestId", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string RequestId { get; set; }

        /// <summary>
        /// Stays null when "accessResult" is absent. Each entry maps to
        /// ActionAuthorizationResponse.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("accessResult", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public global::System.Collections.Generic.List<ActionAuthorizationResponse> AccessResult { get; set; }


        public string ToJson() 
        {
            // With ResultCount = 0 set, the output is {"resultCount":0}. Zero is written because
            // only null is skipped.
            return global::Newtonsoft.Json.JsonConvert.SerializeObject(this, new global::Newtonsoft.Json.JsonSerializerSettings());
        }
        
        public static ApiResponseOfPhoneData FromJson(string data)
        {
            // The text null returns null. Malformed JSON throws a JsonReaderException.
            return global::Newtonsoft.Json.JsonConvert.DeserializeObject<ApiResponseOfPhoneData>(data, new global::Newtonsoft.Json.JsonSerializerSettings());
        }
    }
}
