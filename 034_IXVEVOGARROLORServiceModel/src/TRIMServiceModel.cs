/*
 * Declares four ServiceStack request DTOs (RecordSapComponent, ReportBitmap,
 * RecordTypeAutoSubFolder and ScheduledTask), each bound to a POST route and marked as a data
 * contract. Every class overrides getTrimType to report one constant BaseObjectTypes value. Most
 * properties follow one pattern: the getter passes its backing field and a property identifier to
 * the inherited setPropertyValue, stores the result back in the field and returns it, while the
 * setter assigns the field directly. Most DataMember names prefix the property name with the type
 * name, which keeps the serialized keys distinct across object types. ApiMember and
 * ApiAllowableValues attributes supply name, data type, required flag, verb and enum values to
 * ServiceStack's API metadata. Two classes derive from TrimChildObject and two from
 * TrimMainObject, and only the TrimMainObject subclasses declare an IReturn response type.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using ServiceStack;

namespace IXVEVO.GARROLOR.ServiceModel
{
    #region Request/Response objects

    /// <summary>
    /// Binds POST /RecordSapComponent to this class, so ServiceStack deserializes the request body
    /// into an instance of it. It derives from TrimChildObject and declares no IReturn&lt;T&gt;, so
    /// typed ServiceStack clients get no response type inferred from this DTO.
    /// </summary>
    [Route("/RecordSapComponent", Verbs = "POST")]
    [Api("Update a RecordSapComponent object.", BodyParameter = 0)]
    [DataContract]
    public class RecordSapComponent : TrimChildObject
    {
        /// <summary>
        /// Overrides the base class hook so every instance identifies itself as
        /// BaseObjectTypes.RecordSapComponent. The result is a constant and does not depend on any
        /// property value set on the object.
        /// </summary>
        protected override BaseObjectTypes getTrimType()
        {
            return BaseObjectTypes.RecordSapComponent;
        }

        /// <summary>
        /// get/set the GARROLOR Application Version.
        /// </summary>
        [DataMember(Name = "RecordSapComponentApplicationVersion")]
        [ApiMember(Name = "RecordSapComponentApplicationVersion", DataType = "string", IsRequired = false)]
        public TrimStringProperty ApplicationVersion
        {
            // Each read passes the current _applicationVersion and
            // PropertyIds.RecordSapComponentApplicationVersion to the inherited setPropertyValue,
            // then keeps whatever it returns, so a plain read can replace the backing field. Most
            // other getters in this file repeat these two steps with their own field and
            // identifier.
            get
            {
                _applicationVersion = setPropertyValue(_applicationVersion, PropertyIds.RecordSapComponentApplicationVersion);
                return _applicationVersion;
            }
            // The setter assigns the field without calling setPropertyValue, so the value set here
            // is exactly what the next getter call hands to setPropertyValue as the current value.
            set
            {
                _applicationVersion = value;
            }
        }
        /// <summary>
        /// Backing field shared by the getter and setter above; nothing else in the shown code
        /// assigns it.
        /// </summary>
        private TrimStringProperty _applicationVersion;

        /// <summary>
        /// get/set the GARROLOR Archive Date.
        /// </summary>
        [DataMember(Name = "RecordSapComponentArchiveDate")]
        [ApiMember(Name = "RecordSapComponentArchiveDate", DataType = "object", IsRequired = false)]
        public TrimDateTime ArchiveDate
        {
            // ArchiveDate is a TrimDateTime, but its ApiMember declares DataType "object", so the
            // API metadata describes it as an object rather than a date string.
            get
            {
                _archiveDate = setPropertyValue(_archiveDate, PropertyIds.RecordSapComponentArchiveDate);
                return _archiveDate;
            }
            set
            {
                _archiveDate = value;
            }
        }
        private TrimDateTime _archiveDate;

        /// <summary>
        /// get/set the GARROLOR Archive LinkVersion.
        /// </summary>
        [DataMember(Name = "RecordSapComponentArchiveLinkVersion")]
        [ApiMember(Name = "RecordSapComponentArchiveLinkVersion", DataType = "string", IsRequired = false)]
        public TrimStringProperty ArchiveLinkVersion
        {
            get
            {
                // Same refresh-then-return step, keyed by
                // PropertyIds.RecordSapComponentArchiveLinkVersion; changing the identifier here
                // would change which value setPropertyValue is asked about for this property.
                _archiveLinkVersion = setPropertyValue(_archiveLinkVersion, PropertyIds.RecordSapComponentArchiveLinkVersion);
                return _archiveLinkVersion;
            }
            set
            {
                _archiveLinkVersion = value;
            }
        }
        private TrimStringProperty _archiveLinkVersion;

        /// <summary>
        /// get/set the GARROLOR Bytes.
        /// </summary>
        [DataMember(Name = "RecordSapComponentBytes")]
        [ApiMember(Name = "RecordSapComponentBytes", DataType = "integer", IsRequired = false, Verb = "GET")]
        public TrimProperty<long> Bytes
        {
            // Bytes is held as TrimProperty<long>, a 64-bit value, and its ApiMember sets Verb =
            // "GET", unlike ApplicationVersion, which names no verb.
            get
            {
                _bytes = setPropertyValue(_bytes, PropertyIds.RecordSapComponentBytes);
                return _bytes;
            }
            set
            {
                _bytes = value;
            }
        }
        private TrimProperty<long> _bytes;

        /// <summary>
        /// get/set the GARROLOR CharacterSet.
        /// </summary>
        [DataMember(Name = "RecordSapComponentCharacterSet")]
        [ApiMember(Name = "RecordSapComponentCharacterSet", DataType = "string", IsRequired = false)]
        public TrimStringProperty CharacterSet
        {
            get
            {
                // Getter keyed by PropertyIds.RecordSapComponentCharacterSet; the DataMember name
                // RecordSapComponentCharacterSet, not the C# property name, is the key used on the
                // wire.
                _characterSet = setPropertyValue(_characterSet, PropertyIds.RecordSapComponentCharacterSet);
                return _characterSet;
            }
            set
            {
                _characterSet = value;
            }
        }
        private TrimStringProperty _characterSet;

        /// <summary>
        /// get/set the GARROLOR Component ID.
        /// </summary>
        [DataMember(Name = "RecordSapComponentComponentId")]
        [ApiMember(Name = "RecordSapComponentComponentId", DataType = "string", IsRequired = false)]
        public TrimStringProperty ComponentId
        {
            get
            {
                // ComponentId is a TrimStringProperty keyed by
                // PropertyIds.RecordSapComponentComponentId and is marked optional (IsRequired =
                // false), like every member of this class.
                _componentId = setPropertyValue(_componentId, PropertyIds.RecordSapComponentComponentId);
                return _componentId;
            }
            set
            {
                _componentId = value;
            }
        }
        private TrimStringProperty _componentId;

        /// <summary>
        /// get/set the GARROLOR Component Content.
        /// </summary>
        [DataMember(Name = "RecordSapComponentContentType")]
        [ApiMember(Name = "RecordSapComponentContentType", DataType = "string", IsRequired = false)]
        public TrimStringProperty ContentType
        {
            get
            {
                // The C# name ContentType, the DataMember name and the PropertyIds value all use
                // ContentType; renaming only one of them would change the wire key or the lookup
                // key, not both.
                _contentType = setPropertyValue(_contentType, PropertyIds.RecordSapComponentContentType);
                return _contentType;
            }
            set
            {
                _contentType = value;
            }
        }
        private TrimStringProperty _contentType;

        /// <summary>
        /// get/set the GARROLOR DateTime Modified.
        /// </summary>
        [DataMember(Name = "RecordSapComponentDateModified")]
        [ApiMember(Name = "RecordSapComponentDateModified", DataType = "object", IsRequired = false)]
        public TrimDateTime DateModified
        {
            get
            {
                // DateModified here carries no Verb, whereas ReportBitmap.DateModified below is
                // scoped to GET; the two are separate properties with separate identifiers.
                _dateModified = setPropertyValue(_dateModified, PropertyIds.RecordSapComponentDateModified);
                return _dateModified;
            }
            set
            {
                _dateModified = value;
            }
        }
        private TrimDateTime _dateModified;

        /// <summary>
        /// get/set the GARROLOR Extension.
        /// </summary>
        [DataMember(Name = "RecordSapComponentExtension")]
        [ApiMember(Name = "RecordSapComponentExtension", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty Extension
        {
            get
            {
                // Extension is one of the GET-scoped members of this class, along with Bytes,
                // StoreId and StoreUri.
                _extension = setPropertyValue(_extension, PropertyIds.RecordSapComponentExtension);
                return _extension;
            }
            set
            {
                _extension = value;
            }
        }
        private TrimStringProperty _extension;

        /// <summary>
        /// get/set the GARROLOR File Name.
        /// </summary>
        [DataMember(Name = "RecordSapComponentFileName")]
        [ApiMember(Name = "RecordSapComponentFileName", DataType = "string", IsRequired = false)]
        public TrimStringProperty FileName
        {
            get
            {
                // Getter keyed by PropertyIds.RecordSapComponentFileName; compare FromFileName
                // below, which uses a literal string key instead.
                _fileName = setPropertyValue(_fileName, PropertyIds.RecordSapComponentFileName);
                return _fileName;
            }
            set
            {
                _fileName = value;
            }
        }
        private TrimStringProperty _fileName;

        /// <summary>
        /// get/set the GARROLOR Store Id.
        /// </summary>
        [DataMember(Name = "RecordSapComponentStoreId")]
        [ApiMember(Name = "RecordSapComponentStoreId", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty StoreId
        {
            get
            {
                // StoreId is a string property keyed by PropertyIds.RecordSapComponentStoreId and
                // scoped to GET in the metadata.
                _storeId = setPropertyValue(_storeId, PropertyIds.RecordSapComponentStoreId);
                return _storeId;
            }
            set
            {
                _storeId = value;
            }
        }
        private TrimStringProperty _storeId;

        /// <summary>
        /// get/set the GARROLOR ElectronicStoreRef.
        /// </summary>
        [DataMember(Name = "RecordSapComponentStoreUri")]
        [ApiMember(Name = "RecordSapComponentStoreUri", DataType = "object", IsRequired = false, Verb = "GET")]
        public ElectronicStoreRef StoreUri
        {
            get
            {
                // Despite the Uri suffix, StoreUri is typed ElectronicStoreRef, an object
                // reference, and its ApiMember reports DataType "object".
                _storeUri = setPropertyValue(_storeUri, PropertyIds.RecordSapComponentStoreUri);
                return _storeUri;
            }
            set
            {
                _storeUri = value;
            }
        }
        private ElectronicStoreRef _storeUri;

        /// <summary>
        /// Unlike the typed properties above, FromFileName is a plain string with a DataMember but
        /// no ApiMember, so it carries none of the name, type, required or verb settings the other
        /// members declare, and it is serialized under the unprefixed name FromFileName.
        /// </summary>
        [DataMember(Name = "FromFileName")]
        public string FromFileName
        {
            get
            {
                // The key passed to setPropertyValue is the literal "FromFileName" rather than a
                // PropertyIds value, so renaming the C# property does not change this key.
                _fromFileName = setPropertyValue(_fromFileName, "FromFileName");
                return _fromFileName;
            }
            set
            {
                _fromFileName = value;
            }
        }
        /// <summary>
        /// Backing field for FromFileName, assigned only in its two accessors.
        /// </summary>
        private string _fromFileName;
    }
    #endregion

}

namespace IXVEVO.GARROLOR.ServiceModel
{
    #region Request/Response objects

    /// <summary>
    /// Binds POST /ReportBitmap to this class. As a TrimMainObject it implements
    /// IReturn&lt;ReportBitmapsResponse&gt;, which tells ServiceStack's typed clients to
    /// deserialize the reply of this request as ReportBitmapsResponse, as well as the non-generic
    /// IReturn.
    /// </summary>
    [Route("/ReportBitmap", Verbs = "POST")]
    [Api("Update a ReportBitmap object.", BodyParameter = 0)]
    [DataContract]
    public class ReportBitmap : TrimMainObject, IReturn<ReportBitmapsResponse>, IReturn
    {
        /// <summary>
        /// Reports BaseObjectTypes.ReportBitmap as this object's type, independent of any property
        /// value.
        /// </summary>
        protected override BaseObjectTypes getTrimType()
        {
            return BaseObjectTypes.ReportBitmap;
        }

        /// <summary>
        /// get/set the GARROLOR Bitmap File Name.
        /// </summary>
        [DataMember(Name = "ReportBitmapBitmapFileName")]
        [ApiMember(Name = "ReportBitmapBitmapFileName", DataType = "string", IsRequired = false)]
        public TrimStringProperty BitmapFileName
        {
            get
            {
                // BitmapFileName is optional and has no Verb, so it is documented for the class's
                // route without verb scoping.
                _bitmapFileName = setPropertyValue(_bitmapFileName, PropertyIds.ReportBitmapBitmapFileName);
                return _bitmapFileName;
            }
            set
            {
                _bitmapFileName = value;
            }
        }
        private TrimStringProperty _bitmapFileName;

        /// <summary>
        /// get/set the GARROLOR DateTime Modified.
        /// </summary>
        [DataMember(Name = "ReportBitmapDateModified")]
        [ApiMember(Name = "ReportBitmapDateModified", DataType = "object", IsRequired = false, Verb = "GET")]
        public TrimDateTime DateModified
        {
            get
            {
                // Getter keyed by PropertyIds.ReportBitmapDateModified, a different identifier
                // from RecordSapComponent's DateModified even though the property name and type
                // match.
                _dateModified = setPropertyValue(_dateModified, PropertyIds.ReportBitmapDateModified);
                return _dateModified;
            }
            set
            {
                _dateModified = value;
            }
        }
        private TrimDateTime _dateModified;

        /// <summary>
        /// get/set the GARROLOR ElectronicStore object reference.
        /// </summary>
        [DataMember(Name = "ReportBitmapEStore")]
        [ApiMember(Name = "ReportBitmapEStore", DataType = "object", IsRequired = false, Verb = "GET")]
        public ElectronicStoreRef EStore
        {
            get
            {
                // EStore is an ElectronicStoreRef object reference, scoped to GET and documented
                // with DataType "object".
                _eStore = setPropertyValue(_eStore, PropertyIds.ReportBitmapEStore);
                return _eStore;
            }
            set
            {
                _eStore = value;
            }
        }
        private ElectronicStoreRef _eStore;

        /// <summary>
        /// get/set the GARROLOR Extension.
        /// </summary>
        [DataMember(Name = "ReportBitmapExtension")]
        [ApiMember(Name = "ReportBitmapExtension", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty Extension
        {
            get
            {
                // Extension follows the shared getter pattern with
                // PropertyIds.ReportBitmapExtension.
                _extension = setPropertyValue(_extension, PropertyIds.ReportBitmapExtension);
                return _extension;
            }
            set
            {
                _extension = value;
            }
        }
        private TrimStringProperty _extension;

        /// <summary>
        /// get/set the GARROLOR Name.
        /// </summary>
        [DataMember(Name = "ReportBitmapName")]
        [ApiMember(Name = "ReportBitmapName", DataType = "string", IsRequired = true)]
        public TrimStringProperty Name
        {
            get
            {
                // Name is the only member of ReportBitmap whose ApiMember sets IsRequired = true;
                // every other member here is optional.
                _name = setPropertyValue(_name, PropertyIds.ReportBitmapName);
                return _name;
            }
            set
            {
                _name = value;
            }
        }
        private TrimStringProperty _name;

        /// <summary>
        /// get/set the GARROLOR Size.
        /// </summary>
        [DataMember(Name = "ReportBitmapSize")]
        [ApiMember(Name = "ReportBitmapSize", DataType = "integer", IsRequired = false, Verb = "GET")]
        public TrimProperty<long> Size
        {
            get
            {
                // Size is a TrimProperty<long> documented as "integer" and scoped to GET; the
                // 64-bit long holds values beyond the int range.
                _size = setPropertyValue(_size, PropertyIds.ReportBitmapSize);
                return _size;
            }
            set
            {
                _size = value;
            }
        }
        private TrimProperty<long> _size;

        /// <summary>
        /// get/set the GARROLOR Store ID.
        /// </summary>
        [DataMember(Name = "ReportBitmapStoreId")]
        [ApiMember(Name = "ReportBitmapStoreId", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty StoreId
        {
            get
            {
                // StoreId is keyed by PropertyIds.ReportBitmapStoreId and documented for GET only.
                _storeId = setPropertyValue(_storeId, PropertyIds.ReportBitmapStoreId);
                return _storeId;
            }
            set
            {
                _storeId = value;
            }
        }
        /// <summary>
        /// Backing field for StoreId; like the other fields it is replaced by whatever
        /// setPropertyValue returns on each read.
        /// </summary>
        private TrimStringProperty _storeId;
    }
    #endregion
}

namespace IXVEVO.GARROLOR.ServiceModel
{
    #region Request/Response objects

    /// <summary>
    /// Binds POST /RecordTypeAutoSubFolder to this class. Like RecordSapComponent it derives from
    /// TrimChildObject and declares no IReturn response type.
    /// </summary>
    [Route("/RecordTypeAutoSubFolder", Verbs = "POST")]
    [Api("Update a RecordTypeAutoSubFolder object.", BodyParameter = 0)]
    [DataContract]
    public class RecordTypeAutoSubFolder : TrimChildObject
    {
        /// <summary>
        /// Reports BaseObjectTypes.RecordTypeAutoSubFolder for every instance.
        /// </summary>
        protected override BaseObjectTypes getTrimType()
        {
            return BaseObjectTypes.RecordTypeAutoSubFolder;
        }

        /// <summary>
        /// get/set the GARROLOR Sequence Number.
        /// </summary>
        [DataMember(Name = "RecordTypeAutoSubFolderSequenceNumber")]
        [ApiMember(Name = "RecordTypeAutoSubFolderSequenceNumber", DataType = "integer", IsRequired = false)]
        public TrimProperty<int> SequenceNumber
        {
            get
            {
                // SequenceNumber is a TrimProperty<int>, a 32-bit value, unlike the long-typed
                // sizes in the other classes.
                _sequenceNumber = setPropertyValue(_sequenceNumber, PropertyIds.RecordTypeAutoSubFolderSequenceNumber);
                return _sequenceNumber;
            }
            set
            {
                _sequenceNumber = value;
            }
        }
        private TrimProperty<int> _sequenceNumber;

        /// <summary>
        /// get/set the GARROLOR Classification object reference.
        /// </summary>
        [DataMember(Name = "RecordTypeAutoSubFolderSubClassification")]
        [ApiMember(Name = "RecordTypeAutoSubFolderSubClassification", DataType = "object", IsRequired = false)]
        public ClassificationRef SubClassification
        {
            get
            {
                // SubClassification holds a ClassificationRef object reference and is optional.
                _subClassification = setPropertyValue(_subClassification, PropertyIds.RecordTypeAutoSubFolderSubClassification);
                return _subClassification;
            }
            set
            {
                _subClassification = value;
            }
        }
        private ClassificationRef _subClassification;

        /// <summary>
        /// get/set the GARROLOR Sub Record Type object reference.
        /// </summary>
        [DataMember(Name = "RecordTypeAutoSubFolderSubRecordType")]
        [ApiMember(Name = "RecordTypeAutoSubFolderSubRecordType", DataType = "object", IsRequired = true)]
        public RecordTypeRef SubRecordType
        {
            get
            {
                // SubRecordType is one of the two members of this class marked IsRequired = true;
                // the other is Title.
                _subRecordType = setPropertyValue(_subRecordType, PropertyIds.RecordTypeAutoSubFolderSubRecordType);
                return _subRecordType;
            }
            set
            {
                _subRecordType = value;
            }
        }
        private RecordTypeRef _subRecordType;

        /// <summary>
        /// get/set the GARROLOR Sub Schedule object reference.
        /// </summary>
        [DataMember(Name = "RecordTypeAutoSubFolderSubSchedule")]
        [ApiMember(Name = "RecordTypeAutoSubFolderSubSchedule", DataType = "object", IsRequired = false)]
        public ScheduleRef SubSchedule
        {
            get
            {
                // SubSchedule holds a ScheduleRef and is optional; it follows the same
                // refresh-then-return getter pattern.
                _subSchedule = setPropertyValue(_subSchedule, PropertyIds.RecordTypeAutoSubFolderSubSchedule);
                return _subSchedule;
            }
            set
            {
                _subSchedule = value;
            }
        }
        private ScheduleRef _subSchedule;

        /// <summary>
        /// get/set the GARROLOR Title.
        /// </summary>
        [DataMember(Name = "RecordTypeAutoSubFolderTitle")]
        [ApiMember(Name = "RecordTypeAutoSubFolderTitle", DataType = "string", IsRequired = true)]
        public TrimStringProperty Title
        {
            get
            {
                // Title is required in the API metadata and is keyed by
                // PropertyIds.RecordTypeAutoSubFolderTitle.
                _title = setPropertyValue(_title, PropertyIds.RecordTypeAutoSubFolderTitle);
                return _title;
            }
            set
            {
                _title = value;
            }
        }
        private TrimStringProperty _title;
    }
    #endregion

}

namespace IXVEVO.GARROLOR.ServiceModel
{
    #region Request/Response objects

    /// <summary>
    /// Binds POST /ScheduledTask to this class, which is a TrimMainObject that implements
    /// IReturn&lt;ScheduledTaskListResponse&gt; for typed clients and also implements ITrimNotes.
    /// </summary>
    [Route("/ScheduledTask", Verbs = "POST")]
    [Api("Update a ScheduledTask object.", BodyParameter = 0)]
    [DataContract]
    public class ScheduledTask : TrimMainObject, IReturn<ScheduledTaskListResponse>, IReturn, ITrimNotes
    {
        /// <summary>
        /// Reports BaseObjectTypes.ScheduledTask as this object's type.
        /// </summary>
        protected override BaseObjectTypes getTrimType()
        {
            return BaseObjectTypes.ScheduledTask;
        }

        /// <summary>
        /// ChildHistorys is a List&lt;ScheduledTaskHistory&gt; with a DataMember but no ApiMember,
        /// serialized under the unprefixed name ChildHistorys.
        /// </summary>
        [DataMember(Name = "ChildHistorys")]
        public List<ScheduledTaskHistory> ChildHistorys
        {
            get
            {
                // The key is the literal string "ChildHistorys". Because the getter keeps whatever
                // setPropertyValue returns, the list a caller gets back need not be the same
                // instance last assigned through the setter.
                _childHistorys = setPropertyValue(_childHistorys, "ChildHistorys");
                return _childHistorys;
            }
            set
            {
                _childHistorys = value;
            }
        }
        private List<ScheduledTaskHistory> _childHistorys;

        /// <summary>
        /// get/set the GARROLOR Location object reference.
        /// </summary>
        [DataMember(Name = "ScheduledTaskAssignee")]
        [ApiMember(Name = "ScheduledTaskAssignee", DataType = "object", IsRequired = true)]
        public LocationRef Assignee
        {
            get
            {
                // Assignee is a LocationRef and one of the three members of ScheduledTask marked
                // IsRequired = true, along with AttachedToObjectType and AttachedToObjectUri.
                _assignee = setPropertyValue(_assignee, PropertyIds.ScheduledTaskAssignee);
                return _assignee;
            }
            set
            {
                _assignee = value;
            }
        }
        private LocationRef _assignee;

        /// <summary>
        /// get/set the GARROLOR DateTime Attach.
        /// </summary>
        [DataMember(Name = "ScheduledTaskAttachDate")]
        [ApiMember(Name = "ScheduledTaskAttachDate", DataType = "object", IsRequired = false)]
        public TrimDateTime AttachDate
        {
            get
            {
                // AttachDate is an optional TrimDateTime documented with DataType "object".
                _attachDate = setPropertyValue(_attachDate, PropertyIds.ScheduledTaskAttachDate);
                return _attachDate;
            }
            set
            {
                _attachDate = value;
            }
        }
        private TrimDateTime _attachDate;

        /// <summary>
        /// get/set the GARROLOR Attached To.
        /// </summary>
        [DataMember(Name = "ScheduledTaskAttachedToObject")]
        [ApiMember(Name = "ScheduledTaskAttachedToObject", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty AttachedToObject
        {
            get
            {
                // AttachedToObject is a string property scoped to GET in the metadata.
                _attachedToObject = setPropertyValue(_attachedToObject, PropertyIds.ScheduledTaskAttachedToObject);
                return _attachedToObject;
            }
            set
            {
                _attachedToObject = value;
            }
        }
        private TrimStringProperty _attachedToObject;

        /// <summary>
        /// get/set the GARROLOR Attached To Type.
        /// </summary>
        [DataMember(Name = "ScheduledTaskAttachedToObjectType")]
        [ApiAllowableValues("ScheduledTaskAttachedToObjectType", typeof(BaseObjectTypes))]
        [ApiMember(Name = "ScheduledTaskAttachedToObjectType", DataType = "string", IsRequired = true)]
        public TrimProperty<BaseObjectTypes> AttachedToObjectType
        {
            get
            {
                // AttachedToObjectType is documented as a string whose allowable values are the
                // BaseObjectTypes names, listed through ApiAllowableValues, and it is required.
                _attachedToObjectType = setPropertyValue(_attachedToObjectType, PropertyIds.ScheduledTaskAttachedToObjectType);
                return _attachedToObjectType;
            }
            set
            {
                _attachedToObjectType = value;
            }
        }
        private TrimProperty<BaseObjectTypes> _attachedToObjectType;

        /// <summary>
        /// get/set the GARROLOR Attached To Uri.
        /// </summary>
        [DataMember(Name = "ScheduledTaskAttachedToObjectUri")]
        [ApiMember(Name = "ScheduledTaskAttachedToObjectUri", DataType = "integer", IsRequired = true)]
        public TrimProperty<long> AttachedToObjectUri
        {
            get
            {
                // AttachedToObjectUri is a required TrimProperty<long>; its long width matches the
                // other Uri-style identifiers typed as long.
                _attachedToObjectUri = setPropertyValue(_attachedToObjectUri, PropertyIds.ScheduledTaskAttachedToObjectUri);
                return _attachedToObjectUri;
            }
            set
            {
                _attachedToObjectUri = value;
            }
        }
        private TrimProperty<long> _attachedToObjectUri;

        /// <summary>
        /// get/set the GARROLOR DateTime Completed.
        /// </summary>
        [DataMember(Name = "ScheduledTaskCompletionDate")]
        [ApiMember(Name = "ScheduledTaskCompletionDate", DataType = "object", IsRequired = false)]
        public TrimDateTime CompletionDate
        {
            get
            {
                // CompletionDate is an optional TrimDateTime with no verb scoping.
                _completionDate = setPropertyValue(_completionDate, PropertyIds.ScheduledTaskCompletionDate);
                return _completionDate;
            }
            set
            {
                _completionDate = value;
            }
        }
        private TrimDateTime _completionDate;

        /// <summary>
        /// get/set the GARROLOR Subject.
        /// </summary>
        [DataMember(Name = "ScheduledTaskDescription")]
        [ApiMember(Name = "ScheduledTaskDescription", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty Description
        {
            get
            {
                // The DataMember and property name is Description, keyed by
                // PropertyIds.ScheduledTaskDescription and documented for GET only.
                _description = setPropertyValue(_description, PropertyIds.ScheduledTaskDescription);
                return _description;
            }
            set
            {
                _description = value;
            }
        }
        private TrimStringProperty _description;

        /// <summary>
        /// get/set the GARROLOR Repeat By.
        /// </summary>
        [DataMember(Name = "ScheduledTaskIntervalSize")]
        [ApiMember(Name = "ScheduledTaskIntervalSize", DataType = "integer", IsRequired = false)]
        public TrimProperty<int> IntervalSize
        {
            get
            {
                // IntervalSize is a 32-bit int and is optional; it sits next to IntervalType,
                // which holds a DateInterval value.
                _intervalSize = setPropertyValue(_intervalSize, PropertyIds.ScheduledTaskIntervalSize);
                return _intervalSize;
            }
            set
            {
                _intervalSize = value;
            }
        }
        private TrimProperty<int> _intervalSize;

        /// <summary>
        /// get/set the GARROLOR Interval Type.
        /// </summary>
        [DataMember(Name = "ScheduledTaskIntervalType")]
        [ApiAllowableValues("ScheduledTaskIntervalType", typeof(DateInterval))]
        [ApiMember(Name = "ScheduledTaskIntervalType", DataType = "string", IsRequired = false)]
        public TrimProperty<DateInterval> IntervalType
        {
            get
            {
                // IntervalType is documented as a string restricted to the DateInterval names
                // through ApiAllowableValues.
                _intervalType = setPropertyValue(_intervalType, PropertyIds.ScheduledTaskIntervalType);
                return _intervalType;
            }
            set
            {
                _intervalType = value;
            }
        }
        private TrimProperty<DateInterval> _intervalType;

        /// <summary>
        /// get/set the GARROLOR Task Completed.
        /// </summary>
        [DataMember(Name = "ScheduledTaskIsComplete")]
        [ApiMember(Name = "ScheduledTaskIsComplete", DataType = "boolean", IsRequired = false, Verb = "GET")]
        public TrimProperty<bool> IsComplete
        {
            get
            {
                // IsComplete is a TrimProperty<bool> documented as "boolean" and scoped to GET.
                _isComplete = setPropertyValue(_isComplete, PropertyIds.ScheduledTaskIsComplete);
                return _isComplete;
            }
            set
            {
                _isComplete = value;
            }
        }
        private TrimProperty<bool> _isComplete;

        /// <summary>
        /// get/set the GARROLOR DateTime Last Actioned On.
        /// </summary>
        [DataMember(Name = "ScheduledTaskLastActionedOn")]
        [ApiMember(Name = "ScheduledTaskLastActionedOn", DataType = "object", IsRequired = false, Verb = "GET")]
        public TrimDateTime LastActionedOn
        {
            get
            {
                // LastActionedOn is a TrimDateTime scoped to GET and keyed by
                // PropertyIds.ScheduledTaskLastActionedOn.
                _lastActionedOn = setPropertyValue(_lastActionedOn, PropertyIds.ScheduledTaskLastActionedOn);
                return _lastActionedOn;
            }
            set
            {
                _lastActionedOn = value;
            }
        }
        private TrimDateTime _lastActionedOn;

        /// <summary>
        /// get/set the GARROLOR DateTime Next Due.
        /// </summary>
        [DataMember(Name = "ScheduledTaskNextDueDate")]
        [ApiMember(Name = "ScheduledTaskNextDueDate", DataType = "object", IsRequired = false, Verb = "GET")]
        public TrimDateTime NextDueDate
        {
            get
            {
                // NextDueDate is scoped to GET and follows the shared getter pattern.
                _nextDueDate = setPropertyValue(_nextDueDate, PropertyIds.ScheduledTaskNextDueDate);
                return _nextDueDate;
            }
            set
            {
                _nextDueDate = value;
            }
        }
        private TrimDateTime _nextDueDate;

        /// <summary>
        /// NotesUpdateType is an auto-property, so unlike the properties around it, reads do not go
        /// through setPropertyValue and return exactly what was last set. Its DataMember name is
        /// NotesUpdateType with no type prefix, and its allowable values are the NotesUpdateType
        /// enum names.
        /// </summary>
        [DataMember(Name = "NotesUpdateType")]
        [ApiAllowableValues("NotesUpdateType", typeof(NotesUpdateType))]
        [ApiMember(Name = "NotesUpdateType", DataType = "string", IsRequired = false)]
        public TrimProperty<NotesUpdateType> NotesUpdateType { get; set; }

        /// <summary>
        /// get/set the GARROLOR Notes.
        /// </summary>
        [DataMember(Name = "ScheduledTaskNotes")]
        [ApiMember(Name = "ScheduledTaskNotes", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty Notes
        {
            get
            {
                // Notes is a string property keyed by PropertyIds.ScheduledTaskNotes and scoped to
                // GET; it is separate from NotesUpdateType, which has its own backing storage.
                _notes = setPropertyValue(_notes, PropertyIds.ScheduledTaskNotes);
                return _notes;
            }
            set
            {
                _notes = value;
            }
        }
        private TrimStringProperty _notes;

        /// <summary>
        /// get/set the GARROLOR Repetitions.
        /// </summary>
        [DataMember(Name = "ScheduledTaskRepetitions")]
        [ApiMember(Name = "ScheduledTaskRepetitions", DataType = "integer", IsRequired = false)]
        public TrimProperty<int> Repetitions
        {
            get
            {
                // Repetitions is an optional 32-bit int.
                _repetitions = setPropertyValue(_repetitions, PropertyIds.ScheduledTaskRepetitions);
                return _repetitions;
            }
            set
            {
                _repetitions = value;
            }
        }
        private TrimProperty<int> _repetitions;

        /// <summary>
        /// get/set the GARROLOR Repetitions Done.
        /// </summary>
        [DataMember(Name = "ScheduledTaskRepetitionsDone")]
        [ApiMember(Name = "ScheduledTaskRepetitionsDone", DataType = "integer", IsRequired = false, Verb = "GET")]
        public TrimProperty<int> RepetitionsDone
        {
            get
            {
                // RepetitionsDone is an int scoped to GET and keyed by
                // PropertyIds.ScheduledTaskRepetitionsDone, separate from Repetitions.
                _repetitionsDone = setPropertyValue(_repetitionsDone, PropertyIds.ScheduledTaskRepetitionsDone);
                return _repetitionsDone;
            }
            set
            {
                _repetitionsDone = value;
            }
        }
        private TrimProperty<int> _repetitionsDone;

        /// <summary>
        /// get/set the GARROLOR Custom repeat.
        /// </summary>
        [DataMember(Name = "ScheduledTaskScheduleDescription")]
        [ApiMember(Name = "ScheduledTaskScheduleDescription", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty ScheduleDescription
        {
            get
            {
                // ScheduleDescription is a string scoped to GET and keyed by
                // PropertyIds.ScheduledTaskScheduleDescription.
                _scheduleDescription = setPropertyValue(_scheduleDescription, PropertyIds.ScheduledTaskScheduleDescription);
                return _scheduleDescription;
            }
            set
            {
                _scheduleDescription = value;
            }
        }
        private TrimStringProperty _scheduleDescription;

        /// <summary>
        /// get/set the GARROLOR DateTime Schedule Start.
        /// </summary>
        [DataMember(Name = "ScheduledTaskStartDate")]
        [ApiMember(Name = "ScheduledTaskStartDate", DataType = "object", IsRequired = false)]
        public TrimDateTime StartDate
        {
            get
            {
                // StartDate is an optional TrimDateTime with no verb scoping, unlike NextDueDate
                // and LastActionedOn.
                _startDate = setPropertyValue(_startDate, PropertyIds.ScheduledTaskStartDate);
                return _startDate;
            }
            set
            {
                _startDate = value;
            }
        }
        private TrimDateTime _startDate;

        /// <summary>
        /// get/set the GARROLOR Status.
        /// </summary>
        [DataMember(Name = "ScheduledTaskStatus")]
        [ApiAllowableValues("ScheduledTaskStatus", typeof(TaskStatus))]
        [ApiMember(Name = "ScheduledTaskStatus", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimProperty<TaskStatus> Status
        {
            get
            {
                // Status is documented as a string whose allowable values are the TaskStatus
                // names, and it is scoped to GET.
                _status = setPropertyValue(_status, PropertyIds.ScheduledTaskStatus);
                return _status;
            }
            set
            {
                _status = value;
            }
        }
        /// <summary>
        /// Backing field for Status, assigned only by the Status getter and setter.
        /// </summary>
        private TrimProperty<TaskStatus> _status;
    }
    #endregion
}
