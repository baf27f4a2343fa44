using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{ 
    /// <summary>
    /// Described a NetDocuments Document
    /// </summary>
    [DataContract]
    public class DocumentInfoReadModel
    {
        /// <summary>
        /// Gets or Sets DataClassificationInfo
        /// </summary>
        [DataMember(Name = "DataClassificationInfo", EmitDefaultValue = false)]
        public DataClassificationInfo DataClassificationInfo { get; set; }

        /// <summary>
        /// Gets or Sets DlpPolicies
        /// </summary>
        [DataMember(Name = "DlpPolicies", EmitDefaultValue = false)]
        public DlpPolicyInfoSet DlpPolicies { get; set; }

        /// <summary>
        /// Gets or Sets Id
        /// </summary>
        [DataMember(Name = "Id", EmitDefaultValue = false)]
        public string Id { get { return DocId; } set { DocId = value; }}

        /// <summary>
        /// Gets or Sets DocId
        /// </summary>
        [DataMember(Name = "DocId", EmitDefaultValue = false)]
        public string DocId { get; set; }

        /// <summary>
        /// Gets or Sets EnvId
        /// </summary>
        [DataMember(Name = "EnvId", EmitDefaultValue = false)]
        public string EnvId { get; set; }

        /// <summary>
        /// Gets or Sets DocNum
        /// </summary>
        [DataMember(Name = "DocNum", EmitDefaultValue = false)]
        public int? DocNum { get; set; }

        /// <summary>
        /// Gets or Sets Version
        /// </summary>
        [DataMember(Name = "Version", EmitDefaultValue = false)]
        public int? Version { get; set; }

        /// <summary>
        /// Gets or Sets Subdocument
        /// </summary>
        [DataMember(Name = "Subdocument", EmitDefaultValue = false)]
        public string Subdocument { get; set; }

        /// <summary>
        /// Gets or Sets WopiSrc
        /// </summary>
        [DataMember(Name = "WopiSrc", EmitDefaultValue = false)]
        public string WopiSrc { get; set; }

        /// <summary>
        /// Gets or Sets HoverTip
        /// </summary>
        [DataMember(Name = "HoverTip", EmitDefaultValue = false)]
        public string HoverTip { get; set; }

        /// <summary>
        /// Gets or Sets Attributes
        /// </summary>
        [DataMember(Name = "Attributes", EmitDefaultValue = false)]
        public StandardAttributes Attributes { get; set; }

        /// <summary>
        /// Gets or Sets Status
        /// </summary>
        [DataMember(Name = "Status", EmitDefaultValue = false)]
        public StatusAttributes Status { get; set; }

        /// <summary>
        /// Gets or Sets Source
        /// </summary>
        [DataMember(Name = "Source", EmitDefaultValue = false)]
        public SourceInformation Source { get; set; }

        /// <summary>
        /// Gets or Sets Email
        /// </summary>
        [DataMember(Name = "Email", EmitDefaultValue = false)]
        public EmailInformation Email { get; set; }

        /// <summary>
        /// Gets or Sets Misc
        /// </summary>
        [DataMember(Name = "Misc", EmitDefaultValue = false)]
        public MiscellaneousInformation Misc { get; set; }

        /// <summary>
        /// Gets or Sets CustomAttributes
        /// </summary>
        [DataMember(Name = "customAttributes", EmitDefaultValue = false)]
        public List<CustomAttributeInfoReadModel> CustomAttributes { get; set; }

        /// <summary>
        /// Gets or Sets Permissions
        /// </summary>
        [DataMember(Name = "Permissions", EmitDefaultValue = false)]
        public PermissionsModel Permissions { get; set; }

        /// <summary>
        /// Number of versions included
        /// </summary>
        /// <value>Number of versions included</value>
        [DataMember(Name = "versions", EmitDefaultValue = false)]
        public string VersionsTotal { get; set; }

        /// <summary>
        /// Gets or Sets Versions
        /// </summary>
        [DataMember(Name = "Versions", EmitDefaultValue = false)]
        public VersionsModel Versions { get; set; }

        /// <summary>
        /// Gets or Sets DocumentAttachments
        /// </summary>
        [DataMember(Name = "DocumentAttachments", EmitDefaultValue = false)]
        public AttachmentList DocumentAttachments { get; set; }

        /// <summary>
        /// Gets or Sets Sync
        /// </summary>
        [DataMember(Name = "Sync", EmitDefaultValue = false)]
        public Synchronization Sync { get; set; }

        /// <summary>
        /// Gets or Sets CheckedOut
        /// </summary>
        [DataMember(Name = "CheckedOut", EmitDefaultValue = false)]
        public CheckOutInformation CheckedOut { get; set; }

        /// <summary>
        /// Gets or Sets LockDocument
        /// </summary>
        [DataMember(Name = "LockDocument", EmitDefaultValue = false)]
        public LockDocumentInformation LockDocument { get; set; }

        /// <summary>
        /// Gets or Sets Locations
        /// </summary>
        [DataMember(Name = "Locations", EmitDefaultValue = false)]
        public LocationsModel Locations { get; set; }

        /// <summary>
        /// Gets or Sets Ancestors
        /// </summary>
        [DataMember(Name = "Ancestors", EmitDefaultValue = false)]
        public List<BasicContainerInformation> Ancestors { get; set; }

        /// <summary>
        /// Gets or Sets Container
        /// </summary>
        [DataMember(Name = "Container", EmitDefaultValue = false)]
        public ContainerModel Container { get; set; }

        /// <summary>
        /// Gets or Sets PreviousContent
        /// </summary>
        [DataMember(Name = "PreviousContent", EmitDefaultValue = false)]
        public List<RollbackInformation> PreviousContent { get; set; }
    }
}
