using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{ 
    /// <summary>
    /// A requested object/operation for DLP Rule Resolution
    /// </summary>
    [DataContract]
    public class DlpRuleCheck
    {
        /// <summary>
        /// Type of object being accessed at this time. Additional types may be
        /// added without notice.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public enum ObjectTypeEnum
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
            /// an enum constant representing the Folder option
            /// </summary>
            [EnumMember(Value = "Folder")]
            Folder = 3,
            /// <summary>
            /// an enum constant representing the Workspace option
            /// </summary>
            [EnumMember(Value = "Workspace")]
            Workspace = 4,
            /// <summary>
            /// an enum constant representing the ShareSpace option
            /// </summary>
            [EnumMember(Value = "ShareSpace")]
            ShareSpace = 5,
            /// <summary>
            /// an enum constant representing the CollaborationSpace option
            /// </summary>
            [EnumMember(Value = "CollaborationSpace")]
            CollaborationSpace = 6,
            /// <summary>
            /// an enum constant representing the SavedSearch option
            /// </summary>
            [EnumMember(Value = "SavedSearch")]
            SavedSearch = 7    }

        /// <summary>
        /// Type of object being accessed at this time. Additional types may be
        /// added without notice.
        /// </summary>
        /// <value>Type of object being accessed at this time. Additional types may be
        /// added without notice.</value>
        [DataMember(Name = "ObjectType", EmitDefaultValue = false)]
        public ObjectTypeEnum? ObjectType { get; set; }

        /// <summary>
        /// Identifier of a DLP Rule
        /// </summary>
        /// <value>Identifier of a DLP Rule</value>
        [DataMember(Name = "DlpRuleId", EmitDefaultValue = false)]
        public Guid? DlpRuleId { get; set; }

        /// <summary>
        /// GUID or IdPair serialization of docid, envid, saved search id, etc
        /// of object
        /// </summary>
        /// <value>GUID or IdPair serialization of docid, envid, saved search id, etc
        /// of object</value>
        [DataMember(Name = "ObjectReference", EmitDefaultValue = false)]
        public string ObjectReference { get; set; }

        /// <summary>
        /// Optional additional text to attach to the request
        /// </summary>
        /// <value>Optional additional text to attach to the request</value>
        [DataMember(Name = "Comment", EmitDefaultValue = false)]
        public string Comment { get; set; }

        /// <summary>
        /// Gets or Sets RequestId
        /// </summary>
        [DataMember(Name = "RequestId", EmitDefaultValue = false)]
        public Guid? RequestId { get; set; }

        /// <summary>
        /// Gets or Sets SchemaVersion
        /// </summary>
        [DataMember(Name = "SchemaVersion", EmitDefaultValue = false)]
        public int? SchemaVersion { get; set; }
    }
}
