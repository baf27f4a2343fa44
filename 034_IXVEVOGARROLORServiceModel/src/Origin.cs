/*
 * Carries the fields of an Origin for a ServiceStack POST to /Origin, and its typed clients expect
 * an OriginsResponse in reply. Each value sits in a private backing field behind a property. The
 * property's getter passes the field and a key to the inherited setPropertyValue, stores whatever
 * comes back and returns it, so every read can replace the field's contents. Setters only assign
 * the field, so a value written by a setter is handed to setPropertyValue on the next read. Wire
 * names come from the DataMember attributes, and the ApiMember attributes describe each member for
 * the generated API documentation.
 */
using System;
using System.Runtime.Serialization;
using ServiceStack;

namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// The Route attribute binds POSTs to /Origin to this class, and IReturn&lt;OriginsResponse&gt;
    /// is how ServiceStack's typed clients know which type to deserialize the reply into. Under
    /// DataContract, only members marked DataMember are serialized, so the private backing fields
    /// never appear on the wire; only the public properties do, under their DataMember names.
    /// </summary>
    [Route("/Origin", "POST")]
    [Api("Update a Origin object.", BodyParameter = 0)]
    [DataContract]
    public class Origin : TrimMainObject, IReturn<OriginsResponse>, ITrimNotes, ITrimAccessControl
    {
        /// <summary>
        /// A plain auto-property that bypasses setPropertyValue, so it holds exactly what the
        /// deserializer or caller assigned and is null when the request omits it. Its two extra
        /// attributes mark it as an action carried by the main object and routed with the main
        /// action, and it flags the end of an import batch.
        /// </summary>
        [DataMember(Name = "EndBatch")]
        [MainObjectActionProperty]
        [MainActionRoute]
        [ApiMember(Name = "EndBatch", DataType = "object", IsRequired = false, Verb = "POST", Description = "Indicates the end of an import batch.")]
        public EndBatch EndBatch { get; set; }

        /// <summary>
        /// Overrides the base class's hook for identifying the object kind, and returns the
        /// constant Origin whatever the instance holds.
        /// </summary>
        protected override BaseObjectTypes getTrimType()
        {
            return BaseObjectTypes.Origin;
        }
        /// <summary>
        /// Backing field for the access-control list. This member and the two after it pass string
        /// keys to setPropertyValue, while every later property passes a PropertyIds value.
        /// </summary>
        private TrimAccessControlList _accessControlList;

        [DataMember(Name = "AccessControlList")]
        public TrimAccessControlList AccessControlList
        {
            // The getter sends the current field and the key "AccessControlList" to
            // setPropertyValue and overwrites the field with the result before returning it. For
            // example, after AccessControlList = x, the next read returns setPropertyValue(x,
            // "AccessControlList"), and that result stays in the field for later reads.
            get
            {
                _accessControlList = setPropertyValue(_accessControlList, "AccessControlList");
                return _accessControlList;
            }
            // Assigns the field directly, with no lookup or validation; any processing happens on
            // the next read through the getter.
            set { _accessControlList = value; }
        }

        /// <summary>
        /// Array of access-control names, fetched through the string key "AllowedAccessControls"
        /// rather than a PropertyIds entry.
        /// </summary>
        private string[] _allowedAccessControls;

        [DataMember(Name = "AllowedAccessControls")]
        public string[] AllowedAccessControls
        {
            get
            {
                // Like the other getters, this one reassigns the field on every read, so a null
                // array passed in can come back as whatever setPropertyValue returns for it.
                _allowedAccessControls = setPropertyValue(_allowedAccessControls, "AllowedAccessControls");
                return _allowedAccessControls;
            }
            set { _allowedAccessControls = value; }
        }
        private TrimStringProperty _accessControl;

        /// <summary>
        /// The wire name here is OriginAccessControl, but the key handed to setPropertyValue is
        /// "AccessControl". The two names are separate strings, so renaming one does not rename the
        /// other.
        /// </summary>
        [DataMember(Name = "OriginAccessControl")]
        public TrimStringProperty AccessControl
        {
            get
            {
                _accessControl = setPropertyValue(_accessControl, "AccessControl");
                return _accessControl;
            }
            set { _accessControl = value; }
        }

        private TrimProperty<Boolean> _autoStart;

        /// <summary>
        /// The first of the properties keyed by a PropertyIds value. It is documented as a boolean
        /// but wrapped in TrimProperty&lt;Boolean&gt; rather than exposed as a bare bool.
        /// </summary>
        [ApiMember(Name = "OriginAutoStart", DataType = "boolean", IsRequired = false)]
        [DataMember(Name = "OriginAutoStart")]
        public TrimProperty<Boolean> AutoStart
        {
            get
            {
                _autoStart = setPropertyValue(_autoStart, PropertyIds.OriginAutoStart);
                return _autoStart;
            }
            set { _autoStart = value; }
        }

        private TrimProperty<Boolean> _containerCreation;

        [ApiMember(Name = "OriginContainerCreation", DataType = "boolean", IsRequired = false)]
        [DataMember(Name = "OriginContainerCreation")]
        public TrimProperty<Boolean> ContainerCreation
        {
            get
            {
                _containerCreation = setPropertyValue(_containerCreation, PropertyIds.OriginContainerCreation);
                return _containerCreation;
            }
            set { _containerCreation = value; }
        }

        private TrimProperty<DateIntervalSing> _containerDateInterval;

        /// <summary>
        /// ApiAllowableValues lists the members of DateIntervalSing in the documentation, and
        /// DataType "string" documents the value as the name of one of those members.
        /// </summary>
        [ApiAllowableValues("OriginContainerDateInterval", typeof(DateIntervalSing))]
        [ApiMember(Name = "OriginContainerDateInterval", DataType = "string", IsRequired = false)]
        [DataMember(Name = "OriginContainerDateInterval")]
        public TrimProperty<DateIntervalSing> ContainerDateInterval
        {
            get
            {
                _containerDateInterval = setPropertyValue(_containerDateInterval, PropertyIds.OriginContainerDateInterval);
                return _containerDateInterval;
            }
            set { _containerDateInterval = value; }
        }

        private TrimProperty<Boolean> _containerHasDateRange;

        [ApiMember(Name = "OriginContainerHasDateRange", DataType = "boolean", IsRequired = false)]
        [DataMember(Name = "OriginContainerHasDateRange")]
        public TrimProperty<Boolean> ContainerHasDateRange
        {
            get
            {
                _containerHasDateRange = setPropertyValue(_containerHasDateRange, PropertyIds.OriginContainerHasDateRange);
                return _containerHasDateRange;
            }
            set { _containerHasDateRange = value; }
        }

        private TrimProperty<Boolean> _containerPerOwner;

        [ApiMember(Name = "OriginContainerPerOwner", DataType = "boolean", IsRequired = false)]
        [DataMember(Name = "OriginContainerPerOwner")]
        public TrimProperty<Boolean> ContainerPerOwner
        {
            get
            {
                _containerPerOwner = setPropertyValue(_containerPerOwner, PropertyIds.OriginContainerPerOwner);
                return _containerPerOwner;
            }
            set { _containerPerOwner = value; }
        }

        /// <summary>
        /// A FieldDefinitionRef, so it is documented as an object rather than a scalar, like the
        /// other *Ref properties below.
        /// </summary>
        private FieldDefinitionRef _containerPerUserField;

        [ApiMember(Name = "OriginContainerPerUserField", DataType = "object", IsRequired = false)]
        [DataMember(Name = "OriginContainerPerUserField")]
        public FieldDefinitionRef ContainerPerUserField
        {
            get
            {
                _containerPerUserField = setPropertyValue(_containerPerUserField, PropertyIds.OriginContainerPerUserField);
                return _containerPerUserField;
            }
            set { _containerPerUserField = value; }
        }

        private TrimProperty<Int32> _containerSizeThreshold;

        /// <summary>
        /// An Int32 documented as an integer. This class checks neither sign nor range; the value
        /// only passes through setPropertyValue on read.
        /// </summary>
        [ApiMember(Name = "OriginContainerSizeThreshold", DataType = "integer", IsRequired = false)]
        [DataMember(Name = "OriginContainerSizeThreshold")]
        public TrimProperty<Int32> ContainerSizeThreshold
        {
            get
            {
                _containerSizeThreshold = setPropertyValue(_containerSizeThreshold, PropertyIds.OriginContainerSizeThreshold);
                return _containerSizeThreshold;
            }
            set { _containerSizeThreshold = value; }
        }

        private TrimStringProperty _containerTitleTemplate;

        /// <summary>
        /// A string template held in a TrimStringProperty; this class does no parsing or checking
        /// of its content.
        /// </summary>
        [ApiMember(Name = "OriginContainerTitleTemplate", DataType = "string", IsRequired = false)]
        [DataMember(Name = "OriginContainerTitleTemplate")]
        public TrimStringProperty ContainerTitleTemplate
        {
            get
            {
                _containerTitleTemplate = setPropertyValue(_containerTitleTemplate, PropertyIds.OriginContainerTitleTemplate);
                return _containerTitleTemplate;
            }
            set { _containerTitleTemplate = value; }
        }

        private RecordTypeRef _containerType;

        [ApiMember(Name = "OriginContainerType", DataType = "object", IsRequired = false)]
        [DataMember(Name = "OriginContainerType")]
        public RecordTypeRef ContainerType
        {
            get
            {
                _containerType = setPropertyValue(_containerType, PropertyIds.OriginContainerType);
                return _containerType;
            }
            set { _containerType = value; }
        }

        private TrimDateTime _dateLastLoaded;

        /// <summary>
        /// A TrimDateTime documented as an object rather than as a date string, because the wrapper
        /// type, not a raw DateTime, is what gets serialized.
        /// </summary>
        [ApiMember(Name = "OriginDateLastLoaded", DataType = "object", IsRequired = false)]
        [DataMember(Name = "OriginDateLastLoaded")]
        public TrimDateTime DateLastLoaded
        {
            get
            {
                _dateLastLoaded = setPropertyValue(_dateLastLoaded, PropertyIds.OriginDateLastLoaded);
                return _dateLastLoaded;
            }
            set { _dateLastLoaded = value; }
        }

        private TrimDateTime _dateModified;

        /// <summary>
        /// One of the members whose ApiMember metadata carries Verb = "GET", unlike most properties
        /// here, which name no verb. The others are Extension, Size, Store, StoreId and
        /// TypeOfOrigin.
        /// </summary>
        [ApiMember(Name = "OriginDateModified", DataType = "object", IsRequired = false, Verb = "GET")]
        [DataMember(Name = "OriginDateModified")]
        public TrimDateTime DateModified
        {
            get
            {
                _dateModified = setPropertyValue(_dateModified, PropertyIds.OriginDateModified);
                return _dateModified;
            }
            set { _dateModified = value; }
        }

        private LocationRef _defaultAuthor;

        /// <summary>
        /// A LocationRef, like DefaultCreator, DefaultHomeLocation and DefaultOwnerLocation below.
        /// Each one has its own backing field and PropertyIds key, so they do not share values.
        /// </summary>
        [ApiMember(Name = "OriginDefaultAuthor", DataType = "object", IsRequired = false)]
        [DataMember(Name = "OriginDefaultAuthor")]
        public LocationRef DefaultAuthor
        {
            get
            {
                _defaultAuthor = setPropertyValue(_defaultAuthor, PropertyIds.OriginDefaultAuthor);
                return _defaultAuthor;
            }
            set { _defaultAuthor = value; }
        }

        private ClassificationRef _defaultClassification;

        [ApiMember(Name = "OriginDefaultClassification", DataType = "object", IsRequired = false)]
        [DataMember(Name = "OriginDefaultClassification")]
        public ClassificationRef DefaultClassification
        {
            get
            {
                _defaultClassification = setPropertyValue(_defaultClassification, PropertyIds.OriginDefaultClassification);
                return _defaultClassification;
            }
            set { _defaultClassification = value; }
        }

        private RecordRef _defaultContainer;

        [ApiMember(Name = "OriginDefaultContainer", DataType = "object", IsRequired = false)]
        [DataMember(Name = "OriginDefaultContainer")]
        public RecordRef DefaultContainer
        {
            get
            {
                _defaultContainer = setPropertyValue(_defaultContainer, PropertyIds.OriginDefaultContainer);
                return _defaultContainer;
            }
            set { _defaultContainer = value; }
        }

        private LocationRef _defaultCreator;

        [ApiMember(Name = "OriginDefaultCreator", DataType = "object", IsRequired = false)]
        [DataMember(Name = "OriginDefaultCreator")]
        public LocationRef DefaultCreator
        {
            get
            {
                _defaultCreator = setPropertyValue(_defaultCreator, PropertyIds.OriginDefaultCreator);
                return _defaultCreator;
            }
            set { _defaultCreator = value; }
        }

        private LocationRef _defaultHomeLocation;

        [ApiMember(Name = "OriginDefaultHomeLocation", DataType = "object", IsRequired = false)]
        [DataMember(Name = "OriginDefaultHomeLocation")]
        public LocationRef DefaultHomeLocation
        {
            get
            {
                _defaultHomeLocation = setPropertyValue(_defaultHomeLocation, PropertyIds.OriginDefaultHomeLocation);
                return _defaultHomeLocation;
            }
            set { _defaultHomeLocation = value; }
        }

        private LocationRef _defaultOwnerLocation;

        [ApiMember(Name = "OriginDefaultOwnerLocation", DataType = "object", IsRequired = false)]
        [DataMember(Name = "OriginDefaultOwnerLocation")]
        public LocationRef DefaultOwnerLocation
        {
            get
            {
                _defaultOwnerLocation = setPropertyValue(_defaultOwnerLocation, PropertyIds.OriginDefaultOwnerLocation);
                return _defaultOwnerLocation;
            }
            set { _defaultOwnerLocation = value; }
        }

        private RecordTypeRef _defaultRecordType;

        /// <summary>
        /// Marked IsRequired = true, one of only two required members; Name is the other. The flag
        /// is documentation metadata, and nothing in this getter or setter rejects a null value.
        /// </summary>
        [ApiMember(Name = "OriginDefaultRecordType", DataType = "object", IsRequired = true)]
        [DataMember(Name = "OriginDefaultRecordType")]
        public RecordTypeRef DefaultRecordType
        {
            get
            {
                _defaultRecordType = setPropertyValue(_defaultRecordType, PropertyIds.OriginDefaultRecordType);
                return _defaultRecordType;
            }
            set { _defaultRecordType = value; }
        }

        private ScheduleRef _defaultSchedule;

        [ApiMember(Name = "OriginDefaultSchedule", DataType = "object", IsRequired = false)]
        [DataMember(Name = "OriginDefaultSchedule")]
        public ScheduleRef DefaultSchedule
        {
            get
            {
                _defaultSchedule = setPropertyValue(_defaultSchedule, PropertyIds.OriginDefaultSchedule);
                return _defaultSchedule;
            }
            set { _defaultSchedule = value; }
        }

        private TrimStringProperty _extension;

        /// <summary>
        /// Documented for GET, and stored as a TrimStringProperty like the other string-valued
        /// members.
        /// </summary>
        [ApiMember(Name = "OriginExtension", DataType = "string", IsRequired = false, Verb = "GET")]
        [DataMember(Name = "OriginExtension")]
        public TrimStringProperty Extension
        {
            get
            {
                _extension = setPropertyValue(_extension, PropertyIds.OriginExtension);
                return _extension;
            }
            set { _extension = value; }
        }

        private TrimProperty<Boolean> _keepCheckedOut;

        /// <summary>
        /// A boolean wrapper keyed by PropertyIds.OriginKeepCheckedOut; it follows the same
        /// read-through pattern as AutoStart.
        /// </summary>
        [ApiMember(Name = "OriginKeepCheckedOut", DataType = "boolean", IsRequired = false)]
        [DataMember(Name = "OriginKeepCheckedOut")]
        public TrimProperty<Boolean> KeepCheckedOut
        {
            get
            {
                _keepCheckedOut = setPropertyValue(_keepCheckedOut, PropertyIds.OriginKeepCheckedOut);
                return _keepCheckedOut;
            }
            set { _keepCheckedOut = value; }
        }

        private TrimProperty<LocationMatchType> _locationMatching;

        /// <summary>
        /// Documented as a string limited to the names of LocationMatchType's members, while in
        /// code it is held as a TrimProperty of that enum.
        /// </summary>
        [ApiAllowableValues("OriginLocationMatching", typeof(LocationMatchType))]
        [ApiMember(Name = "OriginLocationMatching", DataType = "string", IsRequired = false)]
        [DataMember(Name = "OriginLocationMatching")]
        public TrimProperty<LocationMatchType> LocationMatching
        {
            get
            {
                _locationMatching = setPropertyValue(_locationMatching, PropertyIds.OriginLocationMatching);
                return _locationMatching;
            }
            set { _locationMatching = value; }
        }

        private TrimProperty<Boolean> _makeNewRevision;

        [ApiMember(Name = "OriginMakeNewRevision", DataType = "boolean", IsRequired = false)]
        [DataMember(Name = "OriginMakeNewRevision")]
        public TrimProperty<Boolean> MakeNewRevision
        {
            get
            {
                _makeNewRevision = setPropertyValue(_makeNewRevision, PropertyIds.OriginMakeNewRevision);
                return _makeNewRevision;
            }
            set { _makeNewRevision = value; }
        }

        private ElectronicStoreRef _manageInPlaceStore;

        /// <summary>
        /// Uses the same ElectronicStoreRef type as Store further down but a different PropertyIds
        /// key, so the two are independent values.
        /// </summary>
        [ApiMember(Name = "OriginManageInPlaceStore", DataType = "object", IsRequired = false)]
        [DataMember(Name = "OriginManageInPlaceStore")]
        public ElectronicStoreRef ManageInPlaceStore
        {
            get
            {
                _manageInPlaceStore = setPropertyValue(_manageInPlaceStore, PropertyIds.OriginManageInPlaceStore);
                return _manageInPlaceStore;
            }
            set { _manageInPlaceStore = value; }
        }

        private TrimStringProperty _name;

        /// <summary>
        /// The second required member. Its wire name OriginName matches the PropertyIds entry
        /// passed to setPropertyValue.
        /// </summary>
        [ApiMember(Name = "OriginName", DataType = "string", IsRequired = true)]
        [DataMember(Name = "OriginName")]
        public TrimStringProperty Name
        {
            get
            {
                _name = setPropertyValue(_name, PropertyIds.OriginName);
                return _name;
            }
            set { _name = value; }
        }

        /// <summary>
        /// An auto-property like EndBatch. It never passes through setPropertyValue, so it stays
        /// null unless the request or a caller sets it. Its documented values are the names of the
        /// NotesUpdateType enum members, and it is stored apart from the Notes text below.
        /// </summary>
        [ApiAllowableValues("NotesUpdateType", typeof(NotesUpdateType))]
        [ApiMember(Name = "NotesUpdateType", DataType = "string", IsRequired = false)]
        [DataMember(Name = "NotesUpdateType")]
        public TrimProperty<NotesUpdateType> NotesUpdateType { get; set; }

        private TrimStringProperty _notes;

        [ApiMember(Name = "OriginNotes", DataType = "string", IsRequired = false)]
        [DataMember(Name = "OriginNotes")]
        public TrimStringProperty Notes
        {
            get
            {
                // The notes text is read through setPropertyValue, unlike NotesUpdateType above,
                // so the two can differ in how their values are settled on read.
                _notes = setPropertyValue(_notes, PropertyIds.OriginNotes);
                return _notes;
            }
            set { _notes = value; }
        }

        private TrimStringProperty _originLocation;

        /// <summary>
        /// The wire name repeats the prefix (OriginOriginLocation) because the PropertyIds entry is
        /// the prefix plus the property name OriginLocation.
        /// </summary>
        [ApiMember(Name = "OriginOriginLocation", DataType = "string", IsRequired = false)]
        [DataMember(Name = "OriginOriginLocation")]
        public TrimStringProperty OriginLocation
        {
            get
            {
                _originLocation = setPropertyValue(_originLocation, PropertyIds.OriginOriginLocation);
                return _originLocation;
            }
            set { _originLocation = value; }
        }

        private TrimStringProperty _runsOnMachine;

        /// <summary>
        /// A free-form string; this class does not check that it names a reachable machine.
        /// </summary>
        [ApiMember(Name = "OriginRunsOnMachine", DataType = "string", IsRequired = false)]
        [DataMember(Name = "OriginRunsOnMachine")]
        public TrimStringProperty RunsOnMachine
        {
            get
            {
                _runsOnMachine = setPropertyValue(_runsOnMachine, PropertyIds.OriginRunsOnMachine);
                return _runsOnMachine;
            }
            set { _runsOnMachine = value; }
        }

        private TrimProperty<Int64> _size;

        /// <summary>
        /// Held as Int64 rather than Int32, unlike the threshold and time members, so it takes
        /// values beyond the 32-bit range. It is documented for GET.
        /// </summary>
        [ApiMember(Name = "OriginSize", DataType = "integer", IsRequired = false, Verb = "GET")]
        [DataMember(Name = "OriginSize")]
        public TrimProperty<Int64> Size
        {
            get
            {
                _size = setPropertyValue(_size, PropertyIds.OriginSize);
                return _size;
            }
            set { _size = value; }
        }

        private ElectronicStoreRef _store;

        /// <summary>
        /// Documented for GET. It shares its type, ElectronicStoreRef, with ManageInPlaceStore but
        /// is read through the separate key PropertyIds.OriginStore.
        /// </summary>
        [ApiMember(Name = "OriginStore", DataType = "object", IsRequired = false, Verb = "GET")]
        [DataMember(Name = "OriginStore")]
        public ElectronicStoreRef Store
        {
            get
            {
                _store = setPropertyValue(_store, PropertyIds.OriginStore);
                return _store;
            }
            set { _store = value; }
        }

        private TrimStringProperty _storeId;

        /// <summary>
        /// A string identifier documented for GET. This class does not tie it to the Store
        /// reference above; each is looked up by its own key.
        /// </summary>
        [ApiMember(Name = "OriginStoreId", DataType = "string", IsRequired = false, Verb = "GET")]
        [DataMember(Name = "OriginStoreId")]
        public TrimStringProperty StoreId
        {
            get
            {
                _storeId = setPropertyValue(_storeId, PropertyIds.OriginStoreId);
                return _storeId;
            }
            set { _storeId = value; }
        }

        private TrimProperty<Int32> _timeFrom;

        /// <summary>
        /// An Int32 documented as an integer. This class sets no bound on it and no order between
        /// it and TimeTo; both simply pass through setPropertyValue.
        /// </summary>
        [ApiMember(Name = "OriginTimeFrom", DataType = "integer", IsRequired = false)]
        [DataMember(Name = "OriginTimeFrom")]
        public TrimProperty<Int32> TimeFrom
        {
            get
            {
                _timeFrom = setPropertyValue(_timeFrom, PropertyIds.OriginTimeFrom);
                return _timeFrom;
            }
            set { _timeFrom = value; }
        }

        private TrimProperty<Int32> _timeTo;

        /// <summary>
        /// The counterpart of TimeFrom, with the same read-through pattern and no range handling in
        /// this class.
        /// </summary>
        [ApiMember(Name = "OriginTimeTo", DataType = "integer", IsRequired = false)]
        [DataMember(Name = "OriginTimeTo")]
        public TrimProperty<Int32> TimeTo
        {
            get
            {
                _timeTo = setPropertyValue(_timeTo, PropertyIds.OriginTimeTo);
                return _timeTo;
            }
            set { _timeTo = value; }
        }

        private TrimProperty<OriginType> _typeOfOrigin;

        /// <summary>
        /// The last property. It is documented for GET as a string limited to the names of
        /// OriginType's members, and held in a TrimProperty of that enum.
        /// </summary>
        [ApiAllowableValues("OriginTypeOfOrigin", typeof(OriginType))]
        [ApiMember(Name = "OriginTypeOfOrigin", DataType = "string", IsRequired = false, Verb = "GET")]
        [DataMember(Name = "OriginTypeOfOrigin")]
        public TrimProperty<OriginType> TypeOfOrigin
        {
            get
            {
                _typeOfOrigin = setPropertyValue(_typeOfOrigin, PropertyIds.OriginTypeOfOrigin);
                return _typeOfOrigin;
            }
            set { _typeOfOrigin = value; }
        }
    }
}
