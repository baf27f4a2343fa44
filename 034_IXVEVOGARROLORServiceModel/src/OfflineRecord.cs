#pragma warning disable CS0169

using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using ServiceStack;
using IXVEVO.GARROLOR.ServiceModel;

namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// A read-only representation of a TRIM record checked out to a different computer. Records
    /// in this state can be modified locally but not saved to TRIM until the record is checked
    /// back in to the TRIM Datastore.
    /// </summary>
    [Api("Update a OfflineRecord object.")]
    [Route("/OfflineRecord","POST")]
    [DataContract]
    public class OfflineRecord 
        : TrimMainObject, IReturn<OfflineRecordsResponse>
    {
        /// <summary>
        /// The type returned here tells the base class which kind of main object this contract
        /// stands for, so it must match the class. Copying this file to make a new contract without
        /// changing this line would tie the new class to offline records.
        /// </summary>
        protected override BaseObjectTypes getTrimType() => BaseObjectTypes.OfflineRecord;
        /// <summary>
        /// Each backing field stays null until its property is first read. The getter then passes
        /// the field and its property id to setPropertyValue and stores whatever comes back, so
        /// later reads reuse that stored value.
        /// </summary>
        private TrimStringProperty _authorName;
        private TrimProperty<bool> _autoCheckin;
        private TrimProperty<int> _containedItemsCount;
        /// <summary>
        /// Container is typed as a reference to another offline record, while ContainerRecord below
        /// is a plain record reference. The two are read through different property ids and are not
        /// interchangeable.
        /// </summary>
        private OfflineRecordRef _container;
        private RecordRef _containerRecord;
        private TrimStringProperty _containerTitle;
        /// <summary>
        /// The four dates are kept apart on purpose. DateModifiedAtCheckout holds the datastore's
        /// last edit before check-out, and DateModified holds the last local edit, so comparing
        /// them is only meaningful while both stay separate fields.
        /// </summary>
        private TrimDateTime _dateCheckedOut;
        private TrimDateTime _dateCreated;
        private TrimDateTime _dateModified;
        private TrimDateTime _dateModifiedAtCheckout;
        private TrimStringProperty _extension;
        private TrimStringProperty _fileName;
        private TrimStringProperty _fileType;
        private TrimStringProperty _fullFileName;
        private TrimProperty<bool> _isADocument;
        private TrimProperty<bool> _isAFolder;
        private TrimProperty<bool> _isEmptyContainer;
        /// <summary>
        /// NextRevision is documented as changing only on check-in, so local edits to an offline
        /// record leave it as it was.
        /// </summary>
        private TrimProperty<int> _nextRevision;
        private RecordRef _record;
        private TrimStringProperty _recordNumber;
        /// <summary>
        /// RecordUri is a long, not an int, because it carries the record's datastore uri. It sits
        /// beside Record and RecordNumber as a third way of naming the same as-checked-out record.
        /// </summary>
        private TrimProperty<long> _recordUri;
        /// <summary>
        /// Size is a long so that documents larger than int.MaxValue bytes still fit.
        /// </summary>
        private TrimProperty<long> _size;
        /// <summary>
        /// Status is an enum that ApiAllowableValues publishes by name, and its ApiMember declares
        /// it as a string. Renaming an OfflineStatus member therefore changes what clients send and
        /// receive.
        /// </summary>
        private TrimProperty<OfflineStatus> _status;
        /// <summary>
        /// Title is the one member of this class marked IsRequired = true, and its ApiMember names
        /// no GET-only verb, unlike most of the others.
        /// </summary>
        private TrimStringProperty _title;
        /// <summary>
        /// The name of person that checked this record out.
        /// </summary>
        [ApiMember(Name="OfflineRecordAuthorName", DataType = "string", IsRequired = false, Verb = "GET")]
        [DataMember(Name="OfflineRecordAuthorName")]
        public TrimStringProperty AuthorName { get => _authorName = setPropertyValue(_authorName, PropertyIds.OfflineRecordAuthorName); set => _authorName = value; }

        /// <summary>
        /// Whether the record was set to auto check-in (or not) when checked-out.<para>Its application (or not) is dependent on the user/computer preferences.</para>
        /// </summary>
        [ApiMember(Name="OfflineRecordAutoCheckin", DataType = "boolean", IsRequired = false, Verb = "GET")]
        [DataMember(Name="OfflineRecordAutoCheckin")]
        public TrimProperty<bool> AutoCheckin { get => _autoCheckin = setPropertyValue(_autoCheckin, PropertyIds.OfflineRecordAutoCheckin); set => _autoCheckin = value; }

        /// <summary>
        /// The number of child records of this folder.
        /// </summary>
        [ApiMember(Name="OfflineRecordContainedItemsCount", DataType = "integer", IsRequired = false, Verb = "GET")]
        [DataMember(Name="OfflineRecordContainedItemsCount")]
        public TrimProperty<int> ContainedItemsCount { get => _containedItemsCount = setPropertyValue(_containedItemsCount, PropertyIds.OfflineRecordContainedItemsCount); set => _containedItemsCount = value; }

        /// <summary>
        /// The parent container record.
        /// </summary>
        [ApiMember(Name="OfflineRecordContainer", DataType = "object", IsRequired = false)]
        [DataMember(Name="OfflineRecordContainer")]
        public OfflineRecordRef Container { get => _container = setPropertyValue(_container, PropertyIds.OfflineRecordContainer); set => _container = value; }

        /// <summary>
        /// The parent record.
        /// </summary>
        [ApiMember(Name="OfflineRecordContainerRecord", DataType = "object", IsRequired = false, Verb = "GET")]
        [DataMember(Name="OfflineRecordContainerRecord")]
        public RecordRef ContainerRecord { get => _containerRecord = setPropertyValue(_containerRecord, PropertyIds.OfflineRecordContainerRecord); set => _containerRecord = value; }

        /// <summary>
        /// The container's title/name.
        /// </summary>
        [ApiMember(Name="OfflineRecordContainerTitle", DataType = "string", IsRequired = false, Verb = "GET")]
        [DataMember(Name="OfflineRecordContainerTitle")]
        public TrimStringProperty ContainerTitle { get => _containerTitle = setPropertyValue(_containerTitle, PropertyIds.OfflineRecordContainerTitle); set => _containerTitle = value; }

        /// <summary>
        /// The date on which the record was checked out.
        /// </summary>
        [ApiMember(Name="OfflineRecordDateCheckedOut", DataType = "object", IsRequired = false, Verb = "GET")]
        [DataMember(Name="OfflineRecordDateCheckedOut")]
        public TrimDateTime DateCheckedOut { get => _dateCheckedOut = setPropertyValue(_dateCheckedOut, PropertyIds.OfflineRecordDateCheckedOut); set => _dateCheckedOut = value; }

        /// <summary>
        /// The date the record was created.
        /// </summary>
        [ApiMember(Name="OfflineRecordDateCreated", DataType = "object", IsRequired = false, Verb = "GET")]
        [DataMember(Name="OfflineRecordDateCreated")]
        public TrimDateTime DateCreated { get => _dateCreated = setPropertyValue(_dateCreated, PropertyIds.OfflineRecordDateCreated); set => _dateCreated = value; }

        /// <summary>
        /// The date the record was last modified locally.
        /// </summary>
        [ApiMember(Name="OfflineRecordDateModified", DataType = "object", IsRequired = false, Verb = "GET")]
        [DataMember(Name="OfflineRecordDateModified")]
        public TrimDateTime DateModified { get => _dateModified = setPropertyValue(_dateModified, PropertyIds.OfflineRecordDateModified); set => _dateModified = value; }

        /// <summary>
        /// The date the record was last edited on the (server-side) Datastore before it was checked out.
        /// </summary>
        [ApiMember(Name="OfflineRecordDateModifiedAtCheckout", DataType = "object", IsRequired = false, Verb = "GET")]
        [DataMember(Name="OfflineRecordDateModifiedAtCheckout")]
        public TrimDateTime DateModifiedAtCheckout { get => _dateModifiedAtCheckout = setPropertyValue(_dateModifiedAtCheckout, PropertyIds.OfflineRecordDateModifiedAtCheckout); set => _dateModifiedAtCheckout = value; }

        /// <summary>
        /// The file extension of the document.
        /// </summary>
        [ApiMember(Name="OfflineRecordExtension", DataType = "string", IsRequired = false, Verb = "GET")]
        [DataMember(Name="OfflineRecordExtension")]
        public TrimStringProperty Extension { get => _extension = setPropertyValue(_extension, PropertyIds.OfflineRecordExtension); set => _extension = value; }

        /// <summary>
        /// The name of the file (without the path).
        /// </summary>
        [ApiMember(Name="OfflineRecordFileName", DataType = "string", IsRequired = false, Verb = "GET")]
        [DataMember(Name="OfflineRecordFileName")]
        public TrimStringProperty FileName { get => _fileName = setPropertyValue(_fileName, PropertyIds.OfflineRecordFileName); set => _fileName = value; }

        /// <summary>
        /// A descriptive name for the file format of the electronic document.
        /// </summary>
        [ApiMember(Name="OfflineRecordFileType", DataType = "string", IsRequired = false, Verb = "GET")]
        [DataMember(Name="OfflineRecordFileType")]
        public TrimStringProperty FileType { get => _fileType = setPropertyValue(_fileType, PropertyIds.OfflineRecordFileType); set => _fileType = value; }

        /// <summary>
        /// The full (UNC or whatever) path and file name of the file.
        /// </summary>
        [ApiMember(Name="OfflineRecordFullFileName", DataType = "string", IsRequired = false, Verb = "GET")]
        [DataMember(Name="OfflineRecordFullFileName")]
        public TrimStringProperty FullFileName { get => _fullFileName = setPropertyValue(_fullFileName, PropertyIds.OfflineRecordFullFileName); set => _fullFileName = value; }

        /// <summary>
        /// Whether or not this record has an electronic document attached.
        /// </summary>
        [ApiMember(Name="OfflineRecordIsADocument", DataType = "boolean", IsRequired = false, Verb = "GET")]
        [DataMember(Name="OfflineRecordIsADocument")]
        public TrimProperty<bool> IsADocument { get => _isADocument = setPropertyValue(_isADocument, PropertyIds.OfflineRecordIsADocument); set => _isADocument = value; }

        /// <summary>
        /// Whether or not this record is a container.
        /// </summary>
        [ApiMember(Name="OfflineRecordIsAFolder", DataType = "boolean", IsRequired = false, Verb = "GET")]
        [DataMember(Name="OfflineRecordIsAFolder")]
        public TrimProperty<bool> IsAFolder { get => _isAFolder = setPropertyValue(_isAFolder, PropertyIds.OfflineRecordIsAFolder); set => _isAFolder = value; }

        /// <summary>
        /// Whether or not this record is a container with no child records.
        /// </summary>
        [ApiMember(Name="OfflineRecordIsEmptyContainer", DataType = "boolean", IsRequired = false, Verb = "GET")]
        [DataMember(Name="OfflineRecordIsEmptyContainer")]
        public TrimProperty<bool> IsEmptyContainer { get => _isEmptyContainer = setPropertyValue(_isEmptyContainer, PropertyIds.OfflineRecordIsEmptyContainer); set => _isEmptyContainer = value; }

        /// <summary>
        /// This object's version number (as on the TRIM Datastore).It is only incremented on check-in of the record.
        /// </summary>
        [ApiMember(Name="OfflineRecordNextRevision", DataType = "integer", IsRequired = false, Verb = "GET")]
        [DataMember(Name="OfflineRecordNextRevision")]
        public TrimProperty<int> NextRevision { get => _nextRevision = setPropertyValue(_nextRevision, PropertyIds.OfflineRecordNextRevision); set => _nextRevision = value; }

        /// <summary>
        /// The (as-checked-out) TRIM record.
        /// </summary>
        [ApiMember(Name="OfflineRecordRecord", DataType = "object", IsRequired = false, Verb = "GET")]
        [DataMember(Name="OfflineRecordRecord")]
        public RecordRef Record { get => _record = setPropertyValue(_record, PropertyIds.OfflineRecordRecord); set => _record = value; }

        /// <summary>
        /// The record number field of the (as-checked-out) TRIM record.
        /// </summary>
        [ApiMember(Name="OfflineRecordRecordNumber", DataType = "string", IsRequired = false, Verb = "GET")]
        [DataMember(Name="OfflineRecordRecordNumber")]
        public TrimStringProperty RecordNumber { get => _recordNumber = setPropertyValue(_recordNumber, PropertyIds.OfflineRecordRecordNumber); set => _recordNumber = value; }

        /// <summary>
        /// The record uri of the (as-checked-out) TRIM record.
        /// </summary>
        [ApiMember(Name="OfflineRecordRecordUri", DataType = "integer", IsRequired = false, Verb = "GET")]
        [DataMember(Name="OfflineRecordRecordUri")]
        public TrimProperty<long> RecordUri { get => _recordUri = setPropertyValue(_recordUri, PropertyIds.OfflineRecordRecordUri); set => _recordUri = value; }

        /// <summary>
        /// The size in bytes of the electronic document.
        /// </summary>
        [ApiMember(Name="OfflineRecordSize", DataType = "integer", IsRequired = false, Verb = "GET")]
        [DataMember(Name="OfflineRecordSize")]
        public TrimProperty<long> Size { get => _size = setPropertyValue(_size, PropertyIds.OfflineRecordSize); set => _size = value; }

        /// <summary>
        /// The status of this offline record indicates whether it is checked out, checked in, changed (checked out and edited, awaiting check-in), or checking in i.e. in the middle of a check-in operation.
        /// </summary>
        [ApiAllowableValues("OfflineRecordStatus", typeof(OfflineStatus))]
        [ApiMember(Name="OfflineRecordStatus", DataType = "string", IsRequired = false, Verb = "GET")]
        [DataMember(Name="OfflineRecordStatus")]
        public TrimProperty<OfflineStatus> Status { get => _status = setPropertyValue(_status, PropertyIds.OfflineRecordStatus); set => _status = value; }

        /// <summary>
        /// Title
        /// </summary>
        [ApiMember(Name="OfflineRecordTitle", DataType = "string", IsRequired = true)]
        [DataMember(Name="OfflineRecordTitle")]
        public TrimStringProperty Title { get => _title = setPropertyValue(_title, PropertyIds.OfflineRecordTitle); set => _title = value; }
    }
}

#pragma warning restore CS0169
