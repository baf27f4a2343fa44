/*
 * Json.NET data contract for one access entry: a metadata name, an action name, a yes/no access
 * flag, a reason text and a map of disabled content. Every property is optional on read and
 * omitted on write while null. ToJson and FromJson convert between an instance and JSON text.
 */
using System = global::System;

namespace PriraTor.TalviTra.WebApi.NameRegister
{
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.3.0.0 (NJsonSchema v11.2.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public partial class AuthorizationResultData 
    {
        [global::Newtonsoft.Json.JsonPropertyAttribute("metadataName", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string MetadataName { get; set; }

        /// <summary>
        /// Being bool?, HasAccess has three states: true, false, or null when "hasAccess" is
        /// missing. Null is not the same as false.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("hasAccess", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? HasAccess { get; set; }

        [global::Newtonsoft.Json.JsonPropertyAttribute("actionName", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ActionName { get; set; }

        [global::Newtonsoft.Json.JsonPropertyAttribute("reason", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Reason { get; set; }

        /// <summary>
        /// Written as a JSON object whose keys are the dictionary keys. For example, {"a":"b"}
        /// becomes one entry with key "a". A missing key leaves the dictionary null.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("disabledContent", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public global::System.Collections.Generic.Dictionary<string, string> DisabledContent { get; set; }


        public string ToJson() 
        {
            // With HasAccess = false and Reason = "x" set, the output is
            // {"hasAccess":false,"reason":"x"}.
            return global::Newtonsoft.Json.JsonConvert.SerializeObject(this, new global::Newtonsoft.Json.JsonSerializerSettings());
        }
        
        public static AuthorizationResultData FromJson(string data)
        {
            // Malformed JSON throws. Keys that match no property are ignored by default.
            return global::Newtonsoft.Json.JsonConvert.DeserializeObject<AuthorizationResultData>(data, new global::Newtonsoft.Json.JsonSerializerSettings());
        }
    }
}
