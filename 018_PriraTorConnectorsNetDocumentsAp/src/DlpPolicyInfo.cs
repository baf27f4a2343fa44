using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{ 
    /// <summary>
    /// Provides reference or inclusion of DLP Policy Information
    /// </summary>
    [DataContract]
    public class DlpPolicyInfo
    {
        /// <summary>
        /// Information on the resolution of a DLP Policy
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public enum ResolutionSourceEnum
        {
            /// <summary>
            /// an enum constant representing the Unknown option
            /// </summary>
            [EnumMember(Value = "Unknown")]
            Unknown = 1,
            /// <summary>
            /// an enum constant representing the Document option
            /// </summary>
            [EnumMember(Value = "Document")]
            Document = 2,
            /// <summary>
            /// an enum constant representing the LookupTable option
            /// </summary>
            [EnumMember(Value = "LookupTable")]
            LookupTable = 3,
            /// <summary>
            /// an enum constant representing the CabinetDefault option
            /// </summary>
            [EnumMember(Value = "CabinetDefault")]
            CabinetDefault = 4    }

        /// <summary>
        /// Which source decided this policy assignment. Being nullable with EmitDefaultValue off,
        /// an unset value is left out of the JSON entirely rather than sent as Unknown. The enum
        /// members start at 1, so default(ResolutionSourceEnum) is 0 and names no member;
        /// StringEnumConverter would write it as the number 0, which the service's string values do
        /// not include. The converter writes and reads the EnumMember strings, so renaming a member
        /// is safe but changing a Value string breaks the wire format.
        /// </summary>
        [DataMember(Name = "ResolutionSource", EmitDefaultValue = false)]
        public ResolutionSourceEnum? ResolutionSource { get; set; }

        /// <summary>
        /// Gets or Sets DlpPoliciesReference
        /// </summary>
        [DataMember(Name = "DlpPoliciesReference", EmitDefaultValue = false)]
        public DlpPolicyReference DlpPoliciesReference { get; set; }

        /// <summary>
        /// Gets or Sets DlpPolicy
        /// </summary>
        [DataMember(Name = "DlpPolicy", EmitDefaultValue = false)]
        public DlpPolicy DlpPolicy { get; set; }

        /// <summary>
        /// A human readable explanation of how the authorization
        /// is chosen
        /// </summary>
        /// <value>A human readable explanation of how the authorization
        /// is chosen</value>
        [DataMember(Name = "Comment", EmitDefaultValue = false)]
        public string Comment { get; set; }

        /// <summary>
        /// Gets or Sets SchemaVersion
        /// </summary>
        [DataMember(Name = "SchemaVersion", EmitDefaultValue = false)]
        public int? SchemaVersion { get; set; }
    }
}
