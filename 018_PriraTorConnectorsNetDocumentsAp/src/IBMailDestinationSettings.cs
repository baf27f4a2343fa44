using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
    /// <summary>
    /// Where inbound mail is filed. EmailSettings is opaque text. Respondwhen and Responselist are
    /// tuple wrapper types kept under the service's lower-case keys "respondwhen" and
    /// "responselist". Every nullable field left null is dropped from the JSON, so only the fields
    /// that are set get sent.
    /// </summary>
    [DataContract]
        public class IBMailDestinationSettings {
        /// <summary>
        /// Written as the EnumMember text. The numbering starts at 1 and differs from
        /// Item.TypeEnum, where Folder is 3 rather than 2. Never convert between the two by integer
        /// value.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public enum EnvelopeTypeEnum
        {
            /// <summary>
            /// Enum Document for "Document"
            /// </summary>
            [EnumMember(Value = "Document")]
            Document = 1,
            /// <summary>
            /// Enum Folder for "Folder"
            /// </summary>
            [EnumMember(Value = "Folder")]
            Folder = 2,
            /// <summary>
            /// Enum Workspace for "Workspace"
            /// </summary>
            [EnumMember(Value = "Workspace")]
            Workspace = 3,
            /// <summary>
            /// Enum ShareSpace for "ShareSpace"
            /// </summary>
            [EnumMember(Value = "ShareSpace")]
            ShareSpace = 4,
            /// <summary>
            /// Enum CollaborationSpace for "CollaborationSpace"
            /// </summary>
            [EnumMember(Value = "CollaborationSpace")]
            CollaborationSpace = 5        }
        
        /// <summary>
        /// Gets or Sets EnvelopeType
        /// </summary>
        [DataMember(Name="envelopeType", EmitDefaultValue=false)]
        public EnvelopeTypeEnum? EnvelopeType { get; set; } 

        /// <summary>
        /// Gets or Sets EmailSettings
        /// </summary>
        [DataMember(Name="emailSettings", EmitDefaultValue=false)]
        public string EmailSettings { get; set; } 

        /// <summary>
        /// Gets or Sets EnvId
        /// </summary>
        [DataMember(Name="envId", EmitDefaultValue=false)]
        public string EnvId { get; set; } 

        /// <summary>
        /// Gets or Sets CabGuid
        /// </summary>
        [DataMember(Name="cabGuid", EmitDefaultValue=false)]
        public string CabGuid { get; set; } 

        /// <summary>
        /// Gets or Sets UploadPermissions
        /// </summary>
        [DataMember(Name="uploadPermissions", EmitDefaultValue=false)]
        public bool? UploadPermissions { get; set; } 

        /// <summary>
        /// Gets or Sets CollaborationSpaceWithExternal
        /// </summary>
        [DataMember(Name="collaborationSpaceWithExternal", EmitDefaultValue=false)]
        public bool? CollaborationSpaceWithExternal { get; set; } 

        /// <summary>
        /// Gets or Sets Respondwhen
        /// </summary>
        [DataMember(Name="respondwhen", EmitDefaultValue=false)]
        public ValueTupleBooleanBoolean Respondwhen { get; set; } 

        /// <summary>
        /// Gets or Sets Responselist
        /// </summary>
        [DataMember(Name="responselist", EmitDefaultValue=false)]
        public ValueTupleBooleanString Responselist { get; set; } 

        /// <summary>
        /// Gets or Sets AppendEmailToName
        /// </summary>
        [DataMember(Name="appendEmailToName", EmitDefaultValue=false)]
        public bool? AppendEmailToName { get; set; } 

    }
}
