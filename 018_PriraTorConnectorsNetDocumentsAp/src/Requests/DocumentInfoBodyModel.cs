/*
 * Maps a document's full information record to named serialized members, most of them nested model
 * types. Every member uses EmitDefaultValue = false, so a member is written only when it is not
 * null, and a missing key leaves the member null after reading. Id and DocId share a single stored
 * value.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models.Requests
{
    [System.Runtime.Serialization.DataContract]
    public class DocumentInfoBodyModel
    {
        [System.Runtime.Serialization.DataMember(Name = "DataClassificationInfo", EmitDefaultValue = false)]
        public DataClassificationInfo DataClassificationInfo { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "DlpPolicies", EmitDefaultValue = false)]
        public DlpPolicyInfoSet DlpPolicies { get; set; }

        /// <summary>
        /// Has no field of its own and reads and writes DocId. Both "Id" and "DocId" are therefore
        /// written with the same value, and when both keys appear in the input, the one read last
        /// wins.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "Id", EmitDefaultValue = false)]
        public string Id
        {
            set { DocId = value; }
            get { return DocId; }
        }

        [System.Runtime.Serialization.DataMember(Name = "DocId", EmitDefaultValue = false)]
        public string DocId { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "EnvId", EmitDefaultValue = false)]
        public string EnvId { get; set; }

        /// <summary>
        /// DocNum and Version are int?, whose default is null, so a value of 0 is still written and
        /// only null is omitted.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "DocNum", EmitDefaultValue = false)]
        public int? DocNum { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "Version", EmitDefaultValue = false)]
        public int? Version { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "Subdocument", EmitDefaultValue = false)]
        public string Subdocument { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "WopiSrc", EmitDefaultValue = false)]
        public string WopiSrc { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "HoverTip", EmitDefaultValue = false)]
        public string HoverTip { get; set; }

        /// <summary>
        /// The serialized key "standardAttributes" starts with a lowercase letter, while the
        /// property is named Attributes.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "standardAttributes", EmitDefaultValue = false)]
        public StandardAttributes Attributes { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "Status", EmitDefaultValue = false)]
        public StatusAttributes Status { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "Source", EmitDefaultValue = false)]
        public SourceInformation Source { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "Email", EmitDefaultValue = false)]
        public EmailInformation Email { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "Misc", EmitDefaultValue = false)]
        public MiscellaneousInformation Misc { get; set; }

        /// <summary>
        /// Uses CustomAttributeInfoModel, so items appear with id, description and value keys, not
        /// the desc and val keys of DocumentCreateCustomAttribute.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "customAttributes", EmitDefaultValue = false)]
        public List<CustomAttributeInfoModel> CustomAttributes { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "Permissions", EmitDefaultValue = false)]
        public PermissionsModel Permissions { get; set; }

        /// <summary>
        /// "versions" holds a string, while "Versions" below holds a VersionsModel. The two keys
        /// differ only in case, so the serializer must match names case-sensitively to keep them
        /// apart.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "versions", EmitDefaultValue = false)]
        public string VersionsTotal { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "Versions", EmitDefaultValue = false)]
        public VersionsModel Versions { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "DocumentAttachments", EmitDefaultValue = false)]
        public AttachmentList DocumentAttachments { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "Sync", EmitDefaultValue = false)]
        public Synchronization Sync { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "CheckedOut", EmitDefaultValue = false)]
        public CheckOutInformation CheckedOut { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "LockDocument", EmitDefaultValue = false)]
        public LockDocumentInformation LockDocument { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "Locations", EmitDefaultValue = false)]
        public LocationsModel Locations { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "Ancestors", EmitDefaultValue = false)]
        public List<BasicContainerInformation> Ancestors { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "Container", EmitDefaultValue = false)]
        public ContainerModel Container { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "PreviousContent", EmitDefaultValue = false)]
        public List<RollbackInformation> PreviousContent { get; set; }
    }
}
