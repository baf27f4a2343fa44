/*
 * Exposes an offline record's attributes as a serializable data contract for a ServiceStack API.
 * Each public property wraps one private backing field holding a Trim wrapper value. Reading a
 * property passes that field and a matching PropertyIds member through the inherited
 * setPropertyValue and stores what comes back in the field, while writing it simply replaces the
 * field. The getTrimType override ties the class to BaseObjectTypes.OfflineRecord. Each accessor
 * touches only its own field, so the properties need no particular order of calls.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Only members marked DataMember take part in data contract serialization, so the private
    /// fields reach the wire only through the properties. Serializing therefore runs every getter
    /// below, and deserializing runs every setter.
    /// </summary>
    [System.Runtime.Serialization.DataContract()]
    public class OfflineRecordRef : TrimMainObjectRef
    {
        // Offline AuthorName
        private TrimStringProperty _authorName;
        // Offline AutoCheckin
        private TrimProperty<bool> _autoCheckin;
        // Offline ContainedItemsCount
        private TrimProperty<int> _containedItemsCount;
        // Offline Container
        private TrimStringObject _container;
        // Offline ContainerRecord
        private TrimStringObject _containerRecord;
        // Offline ContainerTitle
        private TrimStringProperty _containerTitle;
        // Offline DateCheckedOut
        private TrimDateTime _dateCheckedOut;
        // Offline DateCreated
        private TrimDateTime _dateCreated;
        // Offline DateModified
        private TrimDateTime _dateModified;
        // Offline DateModifiedAtCheckout
        private TrimDateTime _dateModifiedAtCheckout;
        // Offline Extension
        private TrimStringProperty _extension;
        // Offline FileName
        private TrimStringProperty _fileName;
        // Offline FileType
        private TrimStringProperty _fileType;
        // Offline FullFileName
        private TrimStringProperty _fullFileName;
        // Offline IsADocument 
        private TrimProperty<bool> _isADocument;
        // Offline IsAFolder 
        private TrimProperty<bool> _isAFolder;
        // Offline IsEmptyContainer
        private TrimProperty<bool> _isEmptyContainer;
        // Offline NextRevision
        private TrimProperty<int> _nextRevision;
        // Offline Record
        private TrimStringObject _record;
        // Offline RecordNumber
        private TrimStringProperty _recordNumber;
        // Offline record uri
        private TrimProperty<long> _recordUri;
        // Offline Size
        private TrimProperty<long> _size;
        // Offline Status
        private TrimProperty<IXVEVO.GARROLOR.ServiceModel.OfflineStatus> _status;
        // Offline Title
        private TrimStringProperty _title;
		
        /// <summary>
        /// Overrides the base class hook that reports which object type this reference stands for.
        /// Returning a different BaseObjectTypes member here would change the type the base class
        /// sees for every offline record reference.
        /// </summary>
        protected override IXVEVO.GARROLOR.ServiceModel.BaseObjectTypes getTrimType()
        {
            return IXVEVO.GARROLOR.ServiceModel.BaseObjectTypes.OfflineRecord;
        }
        
        /// <summary>
        /// The serialized and documented name is OfflineRecordAuthorName, not the C# name
        /// AuthorName. Renaming the property leaves payloads unchanged, but editing either Name
        /// string changes the wire format. The DataMember and ApiMember names are kept identical
        /// throughout this class.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name="OfflineRecordAuthorName")]
        [ServiceStack.ApiMemberAttribute(Name="OfflineRecordAuthorName", DataType="string", IsRequired=false, Verb="GET")]
        public TrimStringProperty AuthorName
		{
            get
			{
                // The getter does more than return the field. It hands the current field value and
                // the AuthorName property id to setPropertyValue and overwrites the field with the
                // result, so every read, including a serializer read, goes through that call. Each
                // property pairs its own field with its own PropertyIds member. Pasting this
                // pattern with the wrong id would bind the property to another attribute without
                // any error.
                _authorName = this.setPropertyValue<TrimStringProperty>(_authorName, IXVEVO.GARROLOR.ServiceModel.PropertyIds.OfflineRecordAuthorName);
                return _authorName;	
            }
            set
			{
                // The setter skips setPropertyValue and stores the value exactly as given, null
                // included. That stored value is what the next get passes into setPropertyValue.
                _authorName = value;
            }
        }

        /// <summary>
        /// DataType boolean documents the bool inside the TrimProperty wrapper rather than the
        /// wrapper itself. Verb GET ties this documented member to GET requests, as on most
        /// properties here.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name="OfflineRecordAutoCheckin")]
        [ServiceStack.ApiMemberAttribute(Name="OfflineRecordAutoCheckin", DataType="boolean", IsRequired=false, Verb="GET")]
        public TrimProperty<bool> AutoCheckin
		{
            get
			{
                _autoCheckin = this.setPropertyValue<TrimProperty<bool>>(_autoCheckin, IXVEVO.GARROLOR.ServiceModel.PropertyIds.OfflineRecordAutoCheckin);
                return _autoCheckin;	
            }
            set
			{
                _autoCheckin = value;
            }
        }

        /// <summary>
        /// The count is wrapped in TrimProperty of int and documented as integer. Nothing in this
        /// class checks it against the contents of any container.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name="OfflineRecordContainedItemsCount")]
        [ServiceStack.ApiMemberAttribute(Name="OfflineRecordContainedItemsCount", DataType="integer", IsRequired=false, Verb="GET")]
        public TrimProperty<int> ContainedItemsCount
		{
            get
			{
                _containedItemsCount = this.setPropertyValue<TrimProperty<int>>(_containedItemsCount, IXVEVO.GARROLOR.ServiceModel.PropertyIds.OfflineRecordContainedItemsCount);
                return _containedItemsCount;	
            }
            set
			{
                _containedItemsCount = value;
            }
        }

        /// <summary>
        /// Unlike most members here, this ApiMember sets no Verb, so its documentation entry is not
        /// tied to GET. The value is a TrimStringObject, documented as string.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name="OfflineRecordContainer")]
        [ServiceStack.ApiMemberAttribute(Name="OfflineRecordContainer", DataType="string", IsRequired=false)]
        public TrimStringObject Container
		{
            get
			{
                _container = this.setPropertyValue<TrimStringObject>(_container, IXVEVO.GARROLOR.ServiceModel.PropertyIds.OfflineRecordContainer);
                return _container;	
            }
            set
			{
                _container = value;
            }
        }

        /// <summary>
        /// ContainerRecord has the same wrapper type as Container but its own field and property
        /// id. The two are read and set independently, and this class does nothing to keep them in
        /// step.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name="OfflineRecordContainerRecord")]
        [ServiceStack.ApiMemberAttribute(Name="OfflineRecordContainerRecord", DataType="string", IsRequired=false, Verb="GET")]
        public TrimStringObject ContainerRecord
		{
            get
			{
                _containerRecord = this.setPropertyValue<TrimStringObject>(_containerRecord, IXVEVO.GARROLOR.ServiceModel.PropertyIds.OfflineRecordContainerRecord);
                return _containerRecord;	
            }
            set
			{
                _containerRecord = value;
            }
        }

        [System.Runtime.Serialization.DataMember(Name="OfflineRecordContainerTitle")]
        [ServiceStack.ApiMemberAttribute(Name="OfflineRecordContainerTitle", DataType="string", IsRequired=false, Verb="GET")]
        public TrimStringProperty ContainerTitle
		{
            get
			{
                _containerTitle = this.setPropertyValue<TrimStringProperty>(_containerTitle, IXVEVO.GARROLOR.ServiceModel.PropertyIds.OfflineRecordContainerTitle);
                return _containerTitle;	
            }
            set
			{
                _containerTitle = value;
            }
        }

        /// <summary>
        /// The date properties are documented with DataType object because they carry the
        /// TrimDateTime wrapper rather than a plain string or number.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name="OfflineRecordDateCheckedOut")]
        [ServiceStack.ApiMemberAttribute(Name="OfflineRecordDateCheckedOut", DataType="object", IsRequired=false, Verb="GET")]
        public TrimDateTime DateCheckedOut
		{
            get
			{
                _dateCheckedOut = this.setPropertyValue<TrimDateTime>(_dateCheckedOut, IXVEVO.GARROLOR.ServiceModel.PropertyIds.OfflineRecordDateCheckedOut);
                return _dateCheckedOut;	
            }
            set
			{
                _dateCheckedOut = value;
            }
        }

        [System.Runtime.Serialization.DataMember(Name="OfflineRecordDateCreated")]
        [ServiceStack.ApiMemberAttribute(Name="OfflineRecordDateCreated", DataType="object", IsRequired=false, Verb="GET")]
        public TrimDateTime DateCreated
		{
            get
			{
                _dateCreated = this.setPropertyValue<TrimDateTime>(_dateCreated, IXVEVO.GARROLOR.ServiceModel.PropertyIds.OfflineRecordDateCreated);
                return _dateCreated;	
            }
            set
			{
                _dateCreated = value;
            }
        }

        [System.Runtime.Serialization.DataMember(Name="OfflineRecordDateModified")]
        [ServiceStack.ApiMemberAttribute(Name="OfflineRecordDateModified", DataType="object", IsRequired=false, Verb="GET")]
        public TrimDateTime DateModified
		{
            get
			{
                _dateModified = this.setPropertyValue<TrimDateTime>(_dateModified, IXVEVO.GARROLOR.ServiceModel.PropertyIds.OfflineRecordDateModified);
                return _dateModified;	
            }
            set
			{
                _dateModified = value;
            }
        }

        /// <summary>
        /// DateModifiedAtCheckout and DateModified each use their own field and property id. No
        /// code here compares the two values or derives one from the other.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name="OfflineRecordDateModifiedAtCheckout")]
        [ServiceStack.ApiMemberAttribute(Name="OfflineRecordDateModifiedAtCheckout", DataType="object", IsRequired=false, Verb="GET")]
        public TrimDateTime DateModifiedAtCheckout
		{
            get
			{
                _dateModifiedAtCheckout = this.setPropertyValue<TrimDateTime>(_dateModifiedAtCheckout, IXVEVO.GARROLOR.ServiceModel.PropertyIds.OfflineRecordDateModifiedAtCheckout);
                return _dateModifiedAtCheckout;	
            }
            set
			{
                _dateModifiedAtCheckout = value;
            }
        }

        [System.Runtime.Serialization.DataMember(Name="OfflineRecordExtension")]
        [ServiceStack.ApiMemberAttribute(Name="OfflineRecordExtension", DataType="string", IsRequired=false, Verb="GET")]
        public TrimStringProperty Extension
		{
            get
			{
                _extension = this.setPropertyValue<TrimStringProperty>(_extension, IXVEVO.GARROLOR.ServiceModel.PropertyIds.OfflineRecordExtension);
                return _extension;	
            }
            set
			{
                _extension = value;
            }
        }

        [System.Runtime.Serialization.DataMember(Name="OfflineRecordFileName")]
        [ServiceStack.ApiMemberAttribute(Name="OfflineRecordFileName", DataType="string", IsRequired=false, Verb="GET")]
        public TrimStringProperty FileName
		{
            get
			{
                _fileName = this.setPropertyValue<TrimStringProperty>(_fileName, IXVEVO.GARROLOR.ServiceModel.PropertyIds.OfflineRecordFileName);
                return _fileName;	
            }
            set
			{
                _fileName = value;
            }
        }

        [System.Runtime.Serialization.DataMember(Name="OfflineRecordFileType")]
        [ServiceStack.ApiMemberAttribute(Name="OfflineRecordFileType", DataType="string", IsRequired=false, Verb="GET")]
        public TrimStringProperty FileType
		{
            get
			{
                _fileType = this.setPropertyValue<TrimStringProperty>(_fileType, IXVEVO.GARROLOR.ServiceModel.PropertyIds.OfflineRecordFileType);
                return _fileType;	
            }
            set
			{
                _fileType = value;
            }
        }

        [System.Runtime.Serialization.DataMember(Name="OfflineRecordFullFileName")]
        [ServiceStack.ApiMemberAttribute(Name="OfflineRecordFullFileName", DataType="string", IsRequired=false, Verb="GET")]
        public TrimStringProperty FullFileName
		{
            get
			{
                _fullFileName = this.setPropertyValue<TrimStringProperty>(_fullFileName, IXVEVO.GARROLOR.ServiceModel.PropertyIds.OfflineRecordFullFileName);
                return _fullFileName;	
            }
            set
			{
                _fullFileName = value;
            }
        }

        /// <summary>
        /// IsADocument and IsAFolder are separate flags with separate fields. This class does not
        /// enforce that at most one of them is true.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name="OfflineRecordIsADocument")]
        [ServiceStack.ApiMemberAttribute(Name="OfflineRecordIsADocument", DataType="boolean", IsRequired=false, Verb="GET")]
        public TrimProperty<bool> IsADocument
		{
            get
			{
                _isADocument = this.setPropertyValue<TrimProperty<bool>>(_isADocument, IXVEVO.GARROLOR.ServiceModel.PropertyIds.OfflineRecordIsADocument);
                return _isADocument;	
            }
            set
			{
                _isADocument = value;
            }
        }

        [System.Runtime.Serialization.DataMember(Name="OfflineRecordIsAFolder")]
        [ServiceStack.ApiMemberAttribute(Name="OfflineRecordIsAFolder", DataType="boolean", IsRequired=false, Verb="GET")]
        public TrimProperty<bool> IsAFolder
		{
            get
			{
                _isAFolder = this.setPropertyValue<TrimProperty<bool>>(_isAFolder, IXVEVO.GARROLOR.ServiceModel.PropertyIds.OfflineRecordIsAFolder);
                return _isAFolder;	
            }
            set
			{
                _isAFolder = value;
            }
        }

        [System.Runtime.Serialization.DataMember(Name="OfflineRecordIsEmptyContainer")]
        [ServiceStack.ApiMemberAttribute(Name="OfflineRecordIsEmptyContainer", DataType="boolean", IsRequired=false, Verb="GET")]
        public TrimProperty<bool> IsEmptyContainer
		{
            get
			{
                _isEmptyContainer = this.setPropertyValue<TrimProperty<bool>>(_isEmptyContainer, IXVEVO.GARROLOR.ServiceModel.PropertyIds.OfflineRecordIsEmptyContainer);
                return _isEmptyContainer;	
            }
            set
			{
                _isEmptyContainer = value;
            }
        }

        /// <summary>
        /// The next revision number is wrapped in TrimProperty of int and documented as integer.
        /// Nothing here increments it or checks its range.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name="OfflineRecordNextRevision")]
        [ServiceStack.ApiMemberAttribute(Name="OfflineRecordNextRevision", DataType="integer", IsRequired=false, Verb="GET")]
        public TrimProperty<int> NextRevision
		{
            get
			{
                _nextRevision = this.setPropertyValue<TrimProperty<int>>(_nextRevision, IXVEVO.GARROLOR.ServiceModel.PropertyIds.OfflineRecordNextRevision);
                return _nextRevision;	
            }
            set
			{
                _nextRevision = value;
            }
        }

        [System.Runtime.Serialization.DataMember(Name="OfflineRecordRecord")]
        [ServiceStack.ApiMemberAttribute(Name="OfflineRecordRecord", DataType="string", IsRequired=false, Verb="GET")]
        public TrimStringObject Record
		{
            get
			{
                _record = this.setPropertyValue<TrimStringObject>(_record, IXVEVO.GARROLOR.ServiceModel.PropertyIds.OfflineRecordRecord);
                return _record;	
            }
            set
			{
                _record = value;
            }
        }

        [System.Runtime.Serialization.DataMember(Name="OfflineRecordRecordNumber")]
        [ServiceStack.ApiMemberAttribute(Name="OfflineRecordRecordNumber", DataType="string", IsRequired=false, Verb="GET")]
        public TrimStringProperty RecordNumber
		{
            get
			{
                _recordNumber = this.setPropertyValue<TrimStringProperty>(_recordNumber, IXVEVO.GARROLOR.ServiceModel.PropertyIds.OfflineRecordRecordNumber);
                return _recordNumber;	
            }
            set
			{
                _recordNumber = value;
            }
        }

        /// <summary>
        /// The record uri is held as a long inside TrimProperty and documented as integer. It sits
        /// apart from RecordNumber, which is a string property with its own id.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name="OfflineRecordRecordUri")]
        [ServiceStack.ApiMemberAttribute(Name="OfflineRecordRecordUri", DataType="integer", IsRequired=false, Verb="GET")]
        public TrimProperty<long> RecordUri
		{
            get
			{
                _recordUri = this.setPropertyValue<TrimProperty<long>>(_recordUri, IXVEVO.GARROLOR.ServiceModel.PropertyIds.OfflineRecordRecordUri);
                return _recordUri;	
            }
            set
			{
                _recordUri = value;
            }
        }

        /// <summary>
        /// Size uses TrimProperty of long, so values beyond the int range fit. It is documented as
        /// integer, like RecordUri.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name="OfflineRecordSize")]
        [ServiceStack.ApiMemberAttribute(Name="OfflineRecordSize", DataType="integer", IsRequired=false, Verb="GET")]
        public TrimProperty<long> Size
		{
            get
			{
                _size = this.setPropertyValue<TrimProperty<long>>(_size, IXVEVO.GARROLOR.ServiceModel.PropertyIds.OfflineRecordSize);
                return _size;	
            }
            set
			{
                _size = value;
            }
        }

        /// <summary>
        /// ApiAllowableValues lists the members of the OfflineStatus enum as the allowed values in
        /// the API documentation, and DataType string documents the status as text. Adding or
        /// renaming an enum member changes that documented list.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name="OfflineRecordStatus")]
        [ServiceStack.ApiAllowableValues("OfflineRecordStatus", typeof(IXVEVO.GARROLOR.ServiceModel.OfflineStatus))]
        [ServiceStack.ApiMemberAttribute(Name="OfflineRecordStatus", DataType="string", IsRequired=false, Verb="GET")]
        public TrimProperty<IXVEVO.GARROLOR.ServiceModel.OfflineStatus> Status
		{
            get
			{
                // The generic argument wraps the OfflineStatus enum, so the same getter pattern
                // returns a typed status rather than a raw number or string.
                _status = this.setPropertyValue<TrimProperty<IXVEVO.GARROLOR.ServiceModel.OfflineStatus>>(_status, IXVEVO.GARROLOR.ServiceModel.PropertyIds.OfflineRecordStatus);
                return _status;	
            }
            set
			{
                _status = value;
            }
        }

        /// <summary>
        /// Title is the only member here marked IsRequired true, and like Container its ApiMember
        /// sets no Verb.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name="OfflineRecordTitle")]
        [ServiceStack.ApiMemberAttribute(Name="OfflineRecordTitle", DataType="string", IsRequired=true)]
        public TrimStringProperty Title
		{
            get
			{
                // IsRequired only affects the API documentation. Neither this getter nor the
                // setter checks for a missing or null title, so any enforcement has to happen
                // elsewhere.
                _title = this.setPropertyValue<TrimStringProperty>(_title, IXVEVO.GARROLOR.ServiceModel.PropertyIds.OfflineRecordTitle);
                return _title;	
            }
            set
			{
                _title = value;
            }
        }
    }
}
