/*
 * Describes a document linked to a record as a data contract with ten properties, each paired with
 * a private backing field and a PropertyIds key named after the property. Every getter replaces
 * its field with what setPropertyValue returns for that key and then returns it, while every
 * setter just stores the value. Serializers read through the getters, so producing JSON runs
 * setPropertyValue once per property. All ten members are documented with Verb = "GET" in the API
 * metadata.
 */
using ServiceStack;
using System.Runtime.Serialization;

namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Wraps a RecordLinkedDocument object into DataContractJsonSerializer respectable class.
    /// </summary>
    [DataContract]
	public class RecordLinkedDocumentRef : TrimChildObject
	{
		/// <summary>
		/// Get the TrimUri Base Type of the object
        /// </summary>
        protected override BaseObjectTypes getTrimType()
        {
		    // getTrimType identifies this wrapper as BaseObjectTypes.RecordLinkedDocument to the
		    // TrimChildObject base.
		    return BaseObjectTypes.RecordLinkedDocument;
        }
		
		/// <summary>
		/// The size is held as long rather than int: a 3 GB file is 3,221,225,472 bytes, which is
		/// above int.MaxValue of 2,147,483,647.
		/// </summary>
		TrimProperty<long> _bytes;
		/// <summary>
		/// The TrimDateTime member is documented with DataType "object" rather than "string",
		/// unlike the text members.
		/// </summary>
		TrimDateTime _dateModified;
		TrimStringProperty _documentName;
		TrimStringObject _eStore;
		TrimStringProperty _eStoreId;
		TrimStringProperty _extension;
		TrimStringObject _linkedRecord;
		TrimProperty<int> _linkedRevision;
		TrimProperty<DocumentLinkType> _linkType;
		TrimStringProperty _storageDescription;

	    /// <summary> 
		///File size in bytes.
		/// </summary>
        [DataMember(Name = "RecordLinkedDocumentBytes")]
        [ApiMemberAttribute(Name="RecordLinkedDocumentBytes", DataType="integer", IsRequired= false, Verb = "GET")]
        public TrimProperty<long> Bytes
        {
            get
            {
				// The returned Bytes is always the result of setPropertyValue, even right after
				// the setter assigned the field.
				_bytes = setPropertyValue(_bytes, PropertyIds.RecordLinkedDocumentBytes); 
                return _bytes;
            }
            set
            {
                // The setter bypasses setPropertyValue, so a value filled in during
                // deserialization or by caller code is passed through it on the next get.
                _bytes = value;
            }
        }
	    /// <summary> 
		///The date the document was last modified.
		/// </summary>
        [DataMember(Name = "RecordLinkedDocumentDateModified")]
        [ApiMemberAttribute(Name="RecordLinkedDocumentDateModified", DataType="object", IsRequired= false, Verb = "GET")]
        public TrimDateTime DateModified
        {
            get
            {
				_dateModified = setPropertyValue(_dateModified, PropertyIds.RecordLinkedDocumentDateModified); 
                return _dateModified;
            }
            set
            {
                _dateModified = value;
            }
        }
	    /// <summary> 
		///The name of the document.
		/// </summary>
        [DataMember(Name = "RecordLinkedDocumentDocumentName")]
        [ApiMemberAttribute(Name="RecordLinkedDocumentDocumentName", DataType="string", IsRequired= false, Verb = "GET")]
        public TrimStringProperty DocumentName
        {
            get
            {
				// The key passed must match the property: handing another PropertyIds value here
				// would make DocumentName return that other property's data.
				_documentName = setPropertyValue(_documentName, PropertyIds.RecordLinkedDocumentDocumentName); 
                return _documentName;
            }
            set
            {
                _documentName = value;
            }
        }
	    /// <summary> 
		///The electronic document store which manages this document.
		/// </summary>
        [DataMember(Name = "RecordLinkedDocumentEStore")]
        [ApiMemberAttribute(Name="RecordLinkedDocumentEStore", DataType="string", IsRequired= false, Verb = "GET")]
        public TrimStringObject EStore
        {
            get
            {
				// EStore and LinkedRecord use TrimStringObject, while EStoreId, Extension and the
				// other text values use TrimStringProperty. Each getter passes its own field type
				// to setPropertyValue.
				_eStore = setPropertyValue(_eStore, PropertyIds.RecordLinkedDocumentEStore); 
                return _eStore;
            }
            set
            {
                _eStore = value;
            }
        }
	    /// <summary> 
		///The unique identifer of the document in the document store.
		/// </summary>
        [DataMember(Name = "RecordLinkedDocumentEStoreId")]
        [ApiMemberAttribute(Name="RecordLinkedDocumentEStoreId", DataType="string", IsRequired= false, Verb = "GET")]
        public TrimStringProperty EStoreId
        {
            get
            {
				_eStoreId = setPropertyValue(_eStoreId, PropertyIds.RecordLinkedDocumentEStoreId); 
                return _eStoreId;
            }
            set
            {
                _eStoreId = value;
            }
        }
	    /// <summary> 
		///The file extension of the document.
		/// </summary>
        [DataMember(Name = "RecordLinkedDocumentExtension")]
        [ApiMemberAttribute(Name="RecordLinkedDocumentExtension", DataType="string", IsRequired= false, Verb = "GET")]
        public TrimStringProperty Extension
        {
            get
            {
				_extension = setPropertyValue(_extension, PropertyIds.RecordLinkedDocumentExtension); 
                return _extension;
            }
            set
            {
                _extension = value;
            }
        }
	    /// <summary> 
		///The record that the document is linked to
		/// </summary>
        [DataMember(Name = "RecordLinkedDocumentLinkedRecord")]
        [ApiMemberAttribute(Name="RecordLinkedDocumentLinkedRecord", DataType="string", IsRequired= false, Verb = "GET")]
        public TrimStringObject LinkedRecord
        {
            get
            {
				_linkedRecord = setPropertyValue(_linkedRecord, PropertyIds.RecordLinkedDocumentLinkedRecord); 
                return _linkedRecord;
            }
            set
            {
                _linkedRecord = value;
            }
        }
	    /// <summary> 
		///The revision number of the record for record based linked documents
		/// </summary>
        [DataMember(Name = "RecordLinkedDocumentLinkedRevision")]
        [ApiMemberAttribute(Name="RecordLinkedDocumentLinkedRevision", DataType="integer", IsRequired= false, Verb = "GET")]
        public TrimProperty<int> LinkedRevision
        {
            get
            {
				// LinkedRevision is an int revision number. Its summary limits it to record-based
				// links, but the getter reads it the same way for every link type.
				_linkedRevision = setPropertyValue(_linkedRevision, PropertyIds.RecordLinkedDocumentLinkedRevision); 
                return _linkedRevision;
            }
            set
            {
                _linkedRevision = value;
            }
        }
	    /// <summary> 
		///The kind of link to the document.
		/// </summary>
        [DataMember(Name = "RecordLinkedDocumentLinkType")]
        [ApiMemberAttribute(Name="RecordLinkedDocumentLinkType", DataType="string", IsRequired= false, Verb = "GET")]
        [ApiAllowableValues("RecordLinkedDocumentLinkType", typeof(DocumentLinkType))]
        public TrimProperty<DocumentLinkType> LinkType
        {
            get
            {
				// ApiAllowableValues makes the API metadata list the DocumentLinkType members for
				// this string-typed member.
				_linkType = setPropertyValue(_linkType, PropertyIds.RecordLinkedDocumentLinkType); 
                return _linkType;
            }
            set
            {
                _linkType = value;
            }
        }
	    /// <summary> 
		///A description of where the document is stored.
		/// </summary>
        [DataMember(Name = "RecordLinkedDocumentStorageDescription")]
        [ApiMemberAttribute(Name="RecordLinkedDocumentStorageDescription", DataType="string", IsRequired= false, Verb = "GET")]
        public TrimStringProperty StorageDescription
        {
            get
            {
				// Like the rest, its JSON name RecordLinkedDocumentStorageDescription comes from
				// DataMember, not from the C# property name, so renaming the property leaves the
				// wire format unchanged.
				_storageDescription = setPropertyValue(_storageDescription, PropertyIds.RecordLinkedDocumentStorageDescription); 
                return _storageDescription;
            }
            set
            {
                _storageDescription = value;
            }
        }
	}
}
