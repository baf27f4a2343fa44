using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
    /// <summary>
    /// Body for revoking an OAuth token. TokenTypeHint is nullable and omitted when null, so the
    /// hint is only sent when set.
    /// </summary>
    [DataContract]
    public class OauthRevokeRequest
    {
        /// <summary>
        /// Describes what type of token THIS request is. Supports \&quot;access_token\&quot;, \&quot;refresh_token\&quot;, \&quot;authorization_token\&quot;, and \&quot;internal_service_token\&quot;.
        /// </summary>
        [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public enum TokenTypeHintEnum
        {
            /// <summary>
            /// Numbering starts at 1, so default(TokenTypeHintEnum) is 0 and matches no named
            /// value.
            /// </summary>
            [EnumMember(Value = "undefined")]
            Undefined = 1,

            /// <summary>
            /// The EnumMember value is the wire string; renaming the C# member does not change the
            /// JSON, but changing this value does.
            /// </summary>
            [EnumMember(Value = "access_token")]
            Accesstoken = 2,

            [EnumMember(Value = "refresh_token")]
            Refreshtoken = 3,

            [EnumMember(Value = "authorization_token")]
            Authorizationtoken = 4,

            [EnumMember(Value = "internal_service_token")]
            Internalservicetoken = 5
        }

        /// <summary>
        /// Describes what type of token THIS request is. Supports \&quot;access_token\&quot;, \&quot;refresh_token\&quot;, \&quot;authorization_token\&quot;, and \&quot;internal_service_token\&quot;.
        /// </summary>
        [DataMember(Name = "token_type_hint", EmitDefaultValue = false)]
        public TokenTypeHintEnum? TokenTypeHint { get; set; }

        /// <summary>
        /// The token that is being revoked.
        /// </summary>
        [DataMember(Name = "token", EmitDefaultValue = false)]
        public string Token { get; set; }
    }
}
