using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
    /// <summary>
    /// Signature kind plus the envelope URL. Unknown is an explicit member with value 1, which is
    /// different from a null Type, and a null Type is omitted entirely.
    /// </summary>
    [DataContract]
        public class ISignatureInformation {
        /// <summary>
        /// Written as "Unknown", "NetDocuments" or "PKCS7". The numbering starts at 1.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public enum TypeEnum
        {
            /// <summary>
            /// Enum Unknown for "Unknown"
            /// </summary>
            [EnumMember(Value = "Unknown")]
            Unknown = 1,
            /// <summary>
            /// Enum NetDocuments for "NetDocuments"
            /// </summary>
            [EnumMember(Value = "NetDocuments")]
            NetDocuments = 2,
            /// <summary>
            /// Enum PKCS7 for "PKCS7"
            /// </summary>
            [EnumMember(Value = "PKCS7")]
            PKCS7 = 3        }
        
        /// <summary>
        /// Gets or Sets Type
        /// </summary>
        [DataMember(Name="Type", EmitDefaultValue=false)]
        public TypeEnum? Type { get; set; } 

        /// <summary>
        /// Gets or Sets EnvelopeUrl
        /// </summary>
        [DataMember(Name="EnvelopeUrl", EmitDefaultValue=false)]
        public string EnvelopeUrl { get; set; } 

    }
}
