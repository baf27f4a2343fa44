#pragma warning disable CS0169

using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using ServiceStack;
using IXVEVO.GARROLOR.ServiceModel;
using System;

namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Linked electronic documents are additional documents associated with a record.<para></para><para>These may be alternative formats such as suites or gif images or may be the same document in </para><para>different languages (english, french).</para><para>Note that linked documents cannot be added if a revision is open for modification.</para>
    /// </summary>
    [Api("Update a RecordLinkedDocument object.")]
    [Route("/RecordLinkedDocument","POST")]
    [DataContract]
    public class RecordLinkedDocument 
        : TrimChildObject
    {
        /// <summary>
        /// This type code ties the contract to the linked document child kind. Per the summary,
        /// such links cannot be added while a revision is open for modification.
        /// </summary>
        protected override BaseObjectTypes getTrimType() => BaseObjectTypes.RecordLinkedDocument;
        /// <summary>
        /// Bytes is a long so that sizes above int.MaxValue still fit. Its summary gives the size
        /// as measured once exported, which may differ from the stored size.
        /// </summary>
        private TrimProperty<long> _bytes;
        private TrimDateTime _dateModified;
        private TrimStringProperty _documentName;
        /// <summary>
        /// EStore is a reference to the electronic store, while EStoreId below is a separate string
        /// field with its own property id.
        /// </summary>
        private ElectronicStoreRef _eStore;
        private TrimStringProperty _eStoreId;
        private TrimStringProperty _extension;
        /// <summary>
        /// LinkedRecord names another record the document relates to, and LinkedRevision records
        /// which revision number of the document is linked.
        /// </summary>
        private RecordRef _linkedRecord;
        private TrimProperty<int> _linkedRevision;
        /// <summary>
        /// LinkType is published by enum name through ApiAllowableValues, so renaming a
        /// DocumentLinkType member changes the API.
        /// </summary>
        private TrimProperty<DocumentLinkType> _linkType;
        private TrimStringProperty _storageDescription;
        /// <summary>
        /// Size in bytes of the document (as would be measured once the file content is exported to the client)
        /// </summary>
        [ApiMember(Name="RecordLinkedDocumentBytes", DataType = "integer", IsRequired = false, Verb = "GET")]
        [DataMember(Name="RecordLinkedDocumentBytes")]
        public TrimProperty<long> Bytes { get => _bytes = setPropertyValue(_bytes, PropertyIds.RecordLinkedDocumentBytes); set => _bytes = value; }

        /// <summary>
        /// DateModified
        /// </summary>
        [ApiMember(Name="RecordLinkedDocumentDateModified", DataType = "object", IsRequired = false, Verb = "GET")]
        [DataMember(Name="RecordLinkedDocumentDateModified")]
        public TrimDateTime DateModified { get => _dateModified = setPropertyValue(_dateModified, PropertyIds.RecordLinkedDocumentDateModified); set => _dateModified = value; }

        /// <summary>
        /// DocumentName
        /// </summary>
        [ApiMember(Name="RecordLinkedDocumentDocumentName", DataType = "string", IsRequired = false, Verb = "GET")]
        [DataMember(Name="RecordLinkedDocumentDocumentName")]
        public TrimStringProperty DocumentName { get => _documentName = setPropertyValue(_documentName, PropertyIds.RecordLinkedDocumentDocumentName); set => _documentName = value; }

        /// <summary>
        /// EStore
        /// </summary>
        [ApiMember(Name="RecordLinkedDocumentEStore", DataType = "object", IsRequired = false, Verb = "GET")]
        [DataMember(Name="RecordLinkedDocumentEStore")]
        public ElectronicStoreRef EStore { get => _eStore = setPropertyValue(_eStore, PropertyIds.RecordLinkedDocumentEStore); set => _eStore = value; }

        /// <summary>
        /// EStoreId
        /// </summary>
        [ApiMember(Name="RecordLinkedDocumentEStoreId", DataType = "string", IsRequired = false, Verb = "GET")]
        [DataMember(Name="RecordLinkedDocumentEStoreId")]
        public TrimStringProperty EStoreId { get => _eStoreId = setPropertyValue(_eStoreId, PropertyIds.RecordLinkedDocumentEStoreId); set => _eStoreId = value; }

        /// <summary>
        /// Extension
        /// </summary>
        [ApiMember(Name="RecordLinkedDocumentExtension", DataType = "string", IsRequired = false, Verb = "GET")]
        [DataMember(Name="RecordLinkedDocumentExtension")]
        public TrimStringProperty Extension { get => _extension = setPropertyValue(_extension, PropertyIds.RecordLinkedDocumentExtension); set => _extension = value; }

        /// <summary>
        /// The other record this document is related to
        /// </summary>
        [ApiMember(Name="RecordLinkedDocumentLinkedRecord", DataType = "object", IsRequired = false, Verb = "GET")]
        [DataMember(Name="RecordLinkedDocumentLinkedRecord")]
        public RecordRef LinkedRecord { get => _linkedRecord = setPropertyValue(_linkedRecord, PropertyIds.RecordLinkedDocumentLinkedRecord); set => _linkedRecord = value; }

        /// <summary>
        /// The revision number of this document
        /// </summary>
        [ApiMember(Name="RecordLinkedDocumentLinkedRevision", DataType = "integer", IsRequired = false, Verb = "GET")]
        [DataMember(Name="RecordLinkedDocumentLinkedRevision")]
        public TrimProperty<int> LinkedRevision { get => _linkedRevision = setPropertyValue(_linkedRevision, PropertyIds.RecordLinkedDocumentLinkedRevision); set => _linkedRevision = value; }

        /// <summary>
        /// Type
        /// </summary>
        [ApiAllowableValues("RecordLinkedDocumentLinkType", typeof(DocumentLinkType))]
        [ApiMember(Name="RecordLinkedDocumentLinkType", DataType = "string", IsRequired = false, Verb = "GET")]
        [DataMember(Name="RecordLinkedDocumentLinkType")]
        public TrimProperty<DocumentLinkType> LinkType { get => _linkType = setPropertyValue(_linkType, PropertyIds.RecordLinkedDocumentLinkType); set => _linkType = value; }

        /// <summary>
        /// StorageDescription
        /// </summary>
        [ApiMember(Name="RecordLinkedDocumentStorageDescription", DataType = "string", IsRequired = false, Verb = "GET")]
        [DataMember(Name="RecordLinkedDocumentStorageDescription")]
        public TrimStringProperty StorageDescription { get => _storageDescription = setPropertyValue(_storageDescription, PropertyIds.RecordLinkedDocumentStorageDescription); set => _storageDescription = value; }
    }
}

#pragma warning restore CS0169
