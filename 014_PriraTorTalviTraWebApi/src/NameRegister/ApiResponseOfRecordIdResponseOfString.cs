/*
 * Json.NET data contract for a response envelope with a RecordIdResponseOfString in Result. It
 * also carries a count, a status, error strings, a timestamp, a request id and
 * ActionAuthorizationResponse entries. All properties are optional when deserializing and skipped
 * when null during serialization. ToJson produces JSON text from an instance, and FromJson
 * rebuilds an instance from that text.
 */
using System = global::System;

namespace PriraTor.TalviTra.WebApi.NameRegister
{
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.3.0.0 (NJsonSchema v11.2.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public partial class ApiResponseOfRecordIdResponseOfString 
    {
        /// <summary>
        /// Result is null whenever the input lacks a non-null "result" value.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("result", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public RecordIdResponseOfString Result { get; set; }

        /// <summary>
        /// Int32 range applies. A JSON number outside it fails to deserialize.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("resultCount", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ResultCount { get; set; }

        /// <summary>
        /// Names, not numbers, are written for Status because of StringEnumConverter. A name that
        /// matches no member throws on read.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("status", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::Newtonsoft.Json.JsonConverter(typeof(global::Newtonsoft.Json.Converters.StringEnumConverter))]
        public ApiResponseOfRecordIdResponseOfStringStatus? Status { get; set; }

        /// <summary>
        /// Errors stays null when absent. Code that loops over it without a null check will throw.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("errors", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public global::System.Collections.Generic.List<string> Errors { get; set; }

        [global::Newtonsoft.Json.JsonPropertyAttribute("timestamp", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public global::System.DateTime? Timestamp { get; set; }

        [global::Newtonsoft.Json.JsonPropertyAttribute("requestId", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string RequestId { get; set; }

        /// <summary>
        /// A list of ActionAuthorizationResponse. It is omitted from the output while null.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("accessResult", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public global::System.Collections.Generic.List<ActionAuthorizationResponse> AccessResult { get; set; }


        public string ToJson() 
        {
            // With Timestamp and every other property null, this returns {}.
            return global::Newtonsoft.Json.JsonConvert.SerializeObject(this, new global::Newtonsoft.Json.JsonSerializerSettings());
        }
        
        public static ApiResponseOfRecordIdResponseOfString FromJson(string data)
        {
            // A null string argument throws an ArgumentNullException. The JSON text null gives
            // back null.
            return global::Newtonsoft.Json.JsonConvert.DeserializeObject<ApiResponseOfRecordIdResponseOfString>(data, new global::Newtonsoft.Json.JsonSerializerSettings());
        }
    }
}
