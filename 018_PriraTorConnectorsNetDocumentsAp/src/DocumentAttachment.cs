using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{ 
    /// <summary>
    /// Document attachment descriptor.
    /// </summary>
    [DataContract]
    public class DocumentAttachment
    {
        /// <summary>
        /// Attachment Type - Document, Email or Version
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public enum AttachmentTypeEnum
        {
            /// <summary>
            /// an enum constant representing the Undefined option
            /// </summary>
            [EnumMember(Value = "Undefined")]
            Undefined = 1,
            /// <summary>
            /// an enum constant representing the Email option
            /// </summary>
            [EnumMember(Value = "Email")]
            Email = 2,
            /// <summary>
            /// an enum constant representing the Document option
            /// </summary>
            [EnumMember(Value = "Document")]
            Document = 3,
            /// <summary>
            /// an enum constant representing the Version option
            /// </summary>
            [EnumMember(Value = "Version")]
            Version = 4    }

        /// <summary>
        /// Attachment Type - Document, Email or Version
        /// </summary>
        /// <value>Attachment Type - Document, Email or Version</value>
        [DataMember(Name = "AttachmentType", EmitDefaultValue = false)]
        public AttachmentTypeEnum? AttachmentType { get; set; }

        /// <summary>
        /// Compound id string (docid_envid or docid_envid_version)
        /// for requested document or email
        /// </summary>
        /// <value>Compound id string (docid_envid or docid_envid_version)
        /// for requested document or email</value>
        [DataMember(Name = "Id", EmitDefaultValue = false)]
        public string Id { get; set; }

        /// <summary>
        /// Attachments extension
        /// </summary>
        /// <value>Attachments extension</value>
        [DataMember(Name = "Ext", EmitDefaultValue = false)]
        public string Ext { get; set; }

        /// <summary>
        /// Gets or Sets Name
        /// </summary>
        [DataMember(Name = "Name", EmitDefaultValue = false)]
        public string Name { get; set; }

        /// <summary>
        /// Gets or Sets Description
        /// </summary>
        [DataMember(Name = "Description", EmitDefaultValue = false)]
        public string Description { get; set; }

        /// <summary>
        /// Gets or Sets Created
        /// </summary>
        [DataMember(Name = "Created", EmitDefaultValue = false)]
        public DateTime? Created { get; set; }

        /// <summary>
        /// Email original type - Compile, file or MIME.
        /// </summary>
        /// <value>Email original type - Compile, file or MIME.</value>
        [DataMember(Name = "Type", EmitDefaultValue = false)]
        public string Type { get; set; }

        /// <summary>
        /// Created by
        /// </summary>
        /// <value>Created by</value>
        [DataMember(Name = "CreatedBy", EmitDefaultValue = false)]
        public string CreatedBy { get; set; }
    }
}
