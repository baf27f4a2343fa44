/*
 * Json.NET data contract for a response envelope carrying one RecordIdResponse as Result.
 * Alongside it are a count, a status, error texts, a timestamp, a request id and
 * ActionAuthorizationResponse entries. Incoming JSON may omit or null any property. Outgoing JSON
 * omits every property that is null. ToJson and FromJson wrap JsonConvert for both directions.
 */
using System = global::System;

namespace PriraTor.TalviTra.WebApi.NameRegister
{
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.3.0.0 (NJsonSchema v11.2.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public partial class ApiResponseOfRecordIdResponse 
    {
        /// <summary>
        /// If "result" is missing or null, Result stays null after deserialization.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("result", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public RecordIdResponse Result { get; set; }

        [global::Newtonsoft.Json.JsonPropertyAttribute("resultCount", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ResultCount { get; set; }

        /// <summary>
        /// Kept as the enum name in JSON by StringEnumConverter, so the JSON text depends on member
        /// names, not their numeric values.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("status", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::Newtonsoft.Json.JsonConverter(typeof(global::Newtonsoft.Json.Converters.StringEnumConverter))]
        public ApiResponseOfRecordIdResponseStatus? Status { get; set; }

        /// <summary>
        /// A missing key gives null rather than an empty list. An empty list serializes as
        /// "errors":[].
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("errors", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public global::System.Collections.Generic.List<string> Errors { get; set; }

        [global::Newtonsoft.Json.JsonPropertyAttribute("timestamp", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public global::System.DateTime? Timestamp { get; set; }

        /// <summary>
        /// A plain string with no format check. A null value is not written.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("requestId", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string RequestId { get; set; }

        [global::Newtonsoft.Json.JsonPropertyAttribute("accessResult", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public global::System.Collections.Generic.List<ActionAuthorizationResponse> AccessResult { get; set; }


        public string ToJson() 
        {
            // If only RequestId = "a" is set, the output is {"requestId":"a"}, since the six null
            // properties are skipped.
            return global::Newtonsoft.Json.JsonConvert.SerializeObject(this, new global::Newtonsoft.Json.JsonSerializerSettings());
        }
        
        public static ApiResponseOfRecordIdResponse FromJson(string data)
        {
            // Unknown keys are ignored under default settings. Malformed input throws instead of
            // returning null.
            return global::Newtonsoft.Json.JsonConvert.DeserializeObject<ApiResponseOfRecordIdResponse>(data, new global::Newtonsoft.Json.JsonSerializerSettings());
        }
    }
}
