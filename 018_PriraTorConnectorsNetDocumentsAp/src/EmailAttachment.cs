using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{ 
    /// <summary>
    /// Email attachment descriptor.
    /// </summary>
    [DataContract]
    public class EmailAttachment
    {
        /// <summary>
        /// Attachment type, using the same four names and numbers as
        /// DocumentAttachment.AttachmentTypeEnum but as a separate type, so the two cannot be
        /// assigned to each other without a cast. The members start at 1, so the enum's default of
        /// 0 names no member.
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
        /// Left out of the JSON when null. A type string the service sends outside these four makes
        /// deserialization fail.
        /// </summary>
        [DataMember(Name = "AttachmentType", EmitDefaultValue = false)]
        public AttachmentTypeEnum? AttachmentType { get; set; }

        /// <summary>
        /// Attachment file name
        /// </summary>
        /// <value>Attachment file name</value>
        [DataMember(Name = "Name", EmitDefaultValue = false)]
        public string Name { get; set; }

        /// <summary>
        /// Attachment description
        /// </summary>
        /// <value>Attachment description</value>
        [DataMember(Name = "Description", EmitDefaultValue = false)]
        public string Description { get; set; }

        /// <summary>
        /// Attachment file extension
        /// </summary>
        /// <value>Attachment file extension</value>
        [DataMember(Name = "Ext", EmitDefaultValue = false)]
        public string Ext { get; set; }
    }
}
