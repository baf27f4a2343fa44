/*
 * Json.NET data contract for a response envelope whose Result is a NameAddressBasicData. Next to
 * it are a count, a status, errors, a timestamp, a request id and ActionAuthorizationResponse
 * entries. Every property is optional on input and is omitted on output while it is null. ToJson
 * and FromJson handle the conversion between an instance and JSON text.
 */
using System = global::System;

namespace PriraTor.TalviTra.WebApi.NameRegister
{
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.3.0.0 (NJsonSchema v11.2.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public partial class ApiResponseOfNameAddressBasicData 
    {
        /// <summary>
        /// Result stays null when the payload has no "result" key, so read it only after checking
        /// for null.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("result", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public NameAddressBasicData Result { get; set; }

        /// <summary>
        /// Being int?, ResultCount tells a missing count (null) apart from a real 0. A JSON null
        /// also leaves it null.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("resultCount", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ResultCount { get; set; }

        /// <summary>
        /// Status travels as the enum member's name, not its number, through StringEnumConverter.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("status", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::Newtonsoft.Json.JsonConverter(typeof(global::Newtonsoft.Json.Converters.StringEnumConverter))]
        public ApiResponseOfNameAddressBasicDataStatus? Status { get; set; }

        [global::Newtonsoft.Json.JsonPropertyAttribute("errors", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public global::System.Collections.Generic.List<string> Errors { get; set; }

        /// <summary>
        /// Json.NET writes this DateTime? in its ISO 8601 date format by default. A null value is
        /// not written.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("timestamp", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public global::System.DateTime? Timestamp { get; set; }

        [global::Newtonsoft.Json.JsonPropertyAttribute("requestId", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string RequestId { get; set; }

        [global::Newtonsoft.Json.JsonPropertyAttribute("accessResult", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public global::System.Collections.Generic.List<ActionAuthorizationResponse> AccessResult { get; set; }


        public string ToJson() 
        {
            // Each call builds a new JsonSerializerSettings with default values, so calls share no
            // settings object.
            return global::Newtonsoft.Json.JsonConvert.SerializeObject(this, new global::Newtonsoft.Json.JsonSerializerSettings());
        }
        
        public static ApiResponseOfNameAddressBasicData FromJson(string data)
        {
            // A null data string throws an ArgumentNullException. The JSON text null returns null
            // instead of an instance.
            return global::Newtonsoft.Json.JsonConvert.DeserializeObject<ApiResponseOfNameAddressBasicData>(data, new global::Newtonsoft.Json.JsonSerializerSettings());
        }
    }
}
