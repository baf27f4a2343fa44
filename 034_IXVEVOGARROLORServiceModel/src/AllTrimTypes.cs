/*
 * Declares three ServiceStack data-contract types: WorkingCopy, ZipCode and ActionDefRef. Each
 * names its object kind by overriding getTrimType with a BaseObjectTypes value, and keeps one
 * private field per property. Every property getter passes its field and a matching PropertyIds
 * value to the inherited setPropertyValue, writes the result back into the field and returns it,
 * so the field holds whatever the last read produced. Setters store the given value directly and
 * never call setPropertyValue. WorkingCopy and ZipCode are routed POST request bodies whose
 * IReturn declarations name their response types, while ActionDefRef has no route of its own.
 */
using System.Runtime.Serialization;
using ServiceStack;

namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// A client posting this body to /WorkingCopy gets back a WorkingCopysResponse, as typed by
    /// IReturn.
    /// </summary>
    [Route("/WorkingCopy", "POST")]
    [Api(Description = "Update a WorkingCopy object.", BodyParameter = 0)]
    [DataContract]
    public class WorkingCopy : TrimMainObject, IReturn<WorkingCopysResponse>
    {
        /// <summary>
        /// Each backing field starts null and is filled either by a setter or by the first getter
        /// call through setPropertyValue.
        /// </summary>
        private LocationRef _author;
        private TrimDateTime _dateModified;
        private TrimStringProperty _extension;
        private TrimStringProperty _fullFileName;
        private TrimDateTime _lockExpiryDate;
        private TrimStringProperty _lockString;
        private RecordRef _record;
        private TrimProperty<long> _recordUri;
        private TrimProperty<int> _revision;
        private TrimProperty<long> _size;
        private ElectronicStoreRef _store;
        private TrimStringProperty _storeId;
        private TrimStringProperty _title;

        /// <summary>
        /// The inherited code reads the object kind from this override, not from the class name.
        /// </summary>
        protected override BaseObjectTypes getTrimType() => BaseObjectTypes.WorkingCopy;
        /// <summary>
        /// The DataMember name prefixes the type name, so the serialized key is WorkingCopyAuthor
        /// rather than Author, and clients must use that key.
        /// </summary>
        [DataMember(Name = "WorkingCopyAuthor")]
        [ApiMember(Name = "WorkingCopyAuthor", Verb = "GET", DataType = "object", IsRequired = false)]
        public LocationRef Author 
        { 
            get 
            {
                // Passing the current field in lets setPropertyValue return the value already
                // held; reassigning the field keeps the result for later reads and for
                // serialization.
                _author = setPropertyValue(_author, PropertyIds.WorkingCopyAuthor);
                return _author; 
            } 
            // Setting bypasses setPropertyValue, so a later get passes this value back through it
            // before returning.
            set { _author = value; } 
        }

        [DataMember(Name = "WorkingCopyDateModified")]
        [ApiMember(Name = "WorkingCopyDateModified", Verb = "GET", DataType = "object", IsRequired = false)]
        public TrimDateTime DateModified 
        { 
            get 
            {
                _dateModified = setPropertyValue(_dateModified, PropertyIds.WorkingCopyDateModified);
                return _dateModified; 
            } 
            set { _dateModified = value; } 
        }

        [DataMember(Name = "WorkingCopyExtension")]
        [ApiMember(Name = "WorkingCopyExtension", Verb = "GET", DataType = "string", IsRequired = false)]
        public TrimStringProperty Extension 
        { 
            get 
            {
                _extension = setPropertyValue(_extension, PropertyIds.WorkingCopyExtension);
                return _extension; 
            } 
            set { _extension = value; } 
        }

        [DataMember(Name = "WorkingCopyFullFileName")]
        [ApiMember(Name = "WorkingCopyFullFileName", Verb = "GET", DataType = "string", IsRequired = false)]
        public TrimStringProperty FullFileName 
        { 
            get 
            {
                _fullFileName = setPropertyValue(_fullFileName, PropertyIds.WorkingCopyFullFileName);
                return _fullFileName; 
            } 
            set { _fullFileName = value; } 
        }

        /// <summary>
        /// Unlike most WorkingCopy members, this attribute sets no Verb, so the member is not
        /// limited to GET in the API metadata.
        /// </summary>
        [DataMember(Name = "WorkingCopyLockExpiryDate")]
        [ApiMember(Name = "WorkingCopyLockExpiryDate", DataType = "object", IsRequired = false)]
        public TrimDateTime LockExpiryDate 
        { 
            get 
            {
                _lockExpiryDate = setPropertyValue(_lockExpiryDate, PropertyIds.WorkingCopyLockExpiryDate);
                return _lockExpiryDate; 
            } 
            set { _lockExpiryDate = value; } 
        }

        /// <summary>
        /// Like LockExpiryDate, this lock member carries no Verb restriction, unlike the other
        /// WorkingCopy members.
        /// </summary>
        [DataMember(Name = "WorkingCopyLockString")]
        [ApiMember(Name = "WorkingCopyLockString", DataType = "string", IsRequired = false)]
        public TrimStringProperty LockString 
        { 
            get 
            {
                _lockString = setPropertyValue(_lockString, PropertyIds.WorkingCopyLockString);
                return _lockString; 
            } 
            set { _lockString = value; } 
        }

        /// <summary>
        /// Record holds a reference object, while RecordUri below exposes a long through its own
        /// property id.
        /// </summary>
        [DataMember(Name = "WorkingCopyRecord")]
        [ApiMember(Name = "WorkingCopyRecord", Verb = "GET", DataType = "object", IsRequired = false)]
        public RecordRef Record 
        { 
            get 
            {
                _record = setPropertyValue(_record, PropertyIds.WorkingCopyRecord);
                return _record; 
            } 
            set { _record = value; } 
        }

        [DataMember(Name = "WorkingCopyRecordUri")]
        [ApiMember(Name = "WorkingCopyRecordUri", Verb = "GET", DataType = "integer", IsRequired = false)]
        public TrimProperty<long> RecordUri 
        { 
            get 
            {
                // Each getter pairs its field with its own PropertyIds member, so copying a
                // property block means changing both the field and the id.
                _recordUri = setPropertyValue(_recordUri, PropertyIds.WorkingCopyRecordUri);
                return _recordUri; 
            } 
            set { _recordUri = value; } 
        }

        [DataMember(Name = "WorkingCopyRevision")]
        [ApiMember(Name = "WorkingCopyRevision", Verb = "GET", DataType = "integer", IsRequired = false)]
        public TrimProperty<int> Revision 
        { 
            get 
            {
                _revision = setPropertyValue(_revision, PropertyIds.WorkingCopyRevision);
                return _revision; 
            } 
            set { _revision = value; } 
        }

        /// <summary>
        /// Size is typed long, like RecordUri, while Revision uses int.
        /// </summary>
        [DataMember(Name = "WorkingCopySize")]
        [ApiMember(Name = "WorkingCopySize", Verb = "GET", DataType = "integer", IsRequired = false)]
        public TrimProperty<long> Size 
        { 
            get 
            {
                _size = setPropertyValue(_size, PropertyIds.WorkingCopySize);
                return _size; 
            } 
            set { _size = value; } 
        }

        [DataMember(Name = "WorkingCopyStore")]
        [ApiMember(Name = "WorkingCopyStore", Verb = "GET", DataType = "object", IsRequired = false)]
        public ElectronicStoreRef Store 
        { 
            get 
            {
                _store = setPropertyValue(_store, PropertyIds.WorkingCopyStore);
                return _store; 
            } 
            set { _store = value; } 
        }

        [DataMember(Name = "WorkingCopyStoreId")]
        [ApiMember(Name = "WorkingCopyStoreId", Verb = "GET", DataType = "string", IsRequired = false)]
        public TrimStringProperty StoreId 
        { 
            get 
            {
                _storeId = setPropertyValue(_storeId, PropertyIds.WorkingCopyStoreId);
                return _storeId; 
            } 
            set { _storeId = value; } 
        }

        /// <summary>
        /// Title is the only WorkingCopy member marked IsRequired in the API metadata.
        /// </summary>
        [DataMember(Name = "WorkingCopyTitle")]
        [ApiMember(Name = "WorkingCopyTitle", Verb = "GET", DataType = "string", IsRequired = true)]
        public TrimStringProperty Title 
        { 
            get 
            {
                // DataContract serialization reads these getters, so serializing the object calls
                // setPropertyValue once for each member.
                _title = setPropertyValue(_title, PropertyIds.WorkingCopyTitle);
                return _title; 
            } 
            set { _title = value; } 
        }


    } //eof class

    /// <summary>
    /// ZipCode is the only type here that implements INewCopy, which adds the NewType flag below.
    /// </summary>
    [Route("/ZipCode", "POST")]
    [Api(Description = "Update a ZipCode object.", BodyParameter = 0)]
    [DataContract]
    public class ZipCode : TrimMainObject, IReturn<ZipCodesResponse>, INewCopy
    {
        private TrimStringProperty _city;
        private TrimStringProperty _country;
        private TrimStringProperty _postcode;
        private TrimStringProperty _region;
        private TrimStringProperty _state;

        /// <summary>
        /// Returns BaseObjectTypes.ZipCode so the inherited code treats this body as that kind of
        /// object.
        /// </summary>
        protected override BaseObjectTypes getTrimType() => BaseObjectTypes.ZipCode;

        /// <summary>
        /// Whether saving a new Copy or Default record.
        /// </summary>
        [DataMember(Name = "ZipCodeNewType")]
        [ApiAllowableValues("ZipCodeNewType", new string[] { "Default", "Copy" })]
        [ApiMember(Name = "ZipCodeNewType", DataType = "string", IsRequired = false, Description = "Leave as Default unless creating a New Copy.", Verb = "POST")]
        public NewType? NewType { get; set; }

        /// <summary>
        /// City and Postcode are the two ZipCode members marked IsRequired; the other three are
        /// optional.
        /// </summary>
        [DataMember(Name = "ZipCodeCity")]
        [ApiMember(Name = "ZipCodeCity", DataType = "string", IsRequired = true)]
        public TrimStringProperty City 
        { 
            get 
            {
                // Same read-through pattern as in WorkingCopy: the field is replaced by the
                // setPropertyValue result on every read.
                _city = setPropertyValue(_city,PropertyIds.ZipCodeCity);
                return _city; 
            } 
            set { _city = value; } 
        }

        /// <summary>
        /// No ZipCode member sets a Verb, so each one is documented for all verbs.
        /// </summary>
        [DataMember(Name = "ZipCodeCountry")]
        [ApiMember(Name = "ZipCodeCountry", DataType = "string", IsRequired = false)]
        public TrimStringProperty Country 
        { 
            get 
            {
                _country = setPropertyValue(_country,PropertyIds.ZipCodeCountry);
                return _country; 
            } 
            set { _country = value; } 
        }

        [DataMember(Name = "ZipCodePostcode")]
        [ApiMember(Name = "ZipCodePostcode", DataType = "string", IsRequired = true)]
        public TrimStringProperty Postcode 
        { 
            get 
            {
                _postcode = setPropertyValue(_postcode,PropertyIds.ZipCodePostcode);
                return _postcode; 
            } 
            set { _postcode = value; } 
        }

        [DataMember(Name = "ZipCodeRegion")]
        [ApiMember(Name = "ZipCodeRegion", DataType = "string", IsRequired = false)]
        public TrimStringProperty Region 
        { 
            get 
            {
                // Region and State are separate properties, each with its own field and
                // PropertyIds value.
                _region = setPropertyValue(_region,PropertyIds.ZipCodeRegion);
                return _region; 
            } 
            set { _region = value; } 
        }

        [DataMember(Name = "ZipCodeState")]
        [ApiMember(Name = "ZipCodeState", DataType = "string", IsRequired = false)]
        public TrimStringProperty State 
        { 
            get 
            {
                // A value assigned through the setter is kept in _state and passed back through
                // setPropertyValue on the next read.
                _state = setPropertyValue(_state,PropertyIds.ZipCodeState);
                return _state; 
            } 
            set { _state = value; } 
        }

    } //eof class

    /// <summary>
    /// ActionDefRef has no Route or IReturn, so it is not a request body itself; it derives from
    /// TrimMainObjectRef rather than TrimMainObject.
    /// </summary>
    [DataContract]
    public class ActionDefRef : TrimMainObjectRef
    {
        private TrimStringProperty _actionName;
        private TrimProperty<bool> _assignable;
        /// <summary>
        /// _assignee is a TrimStringObject, while the other text fields are TrimStringProperty, so
        /// the Assignee getter calls a different setPropertyValue type.
        /// </summary>
        private TrimStringObject _assignee;
        private TrimProperty<decimal> _cost;
        private TrimProperty<int> _days;
        private TrimProperty<int> _hours;
        private TrimProperty<bool> _isProcedure;
        private TrimProperty<int> _minutes;
        private TrimStringProperty _notes;

        /// <summary>
        /// Reports ActionDef, not ActionDefRef, as the object kind.
        /// </summary>
        protected override BaseObjectTypes getTrimType() => BaseObjectTypes.ActionDef;

        /// <summary>
        /// ActionName is the only required member of ActionDefRef.
        /// </summary>
        [DataMember(Name = "ActionDefActionName")]
        [ApiMember(Name = "ActionDefActionName", DataType = "string", IsRequired = true)]
        public TrimStringProperty ActionName 
        { 
            get 
            {
                _actionName = setPropertyValue(_actionName, PropertyIds.ActionDefActionName);
                return _actionName; 
            } 
            set { _actionName = value; } 
        }

        [DataMember(Name = "ActionDefAssignable")]
        [ApiMember(Name = "ActionDefAssignable", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> Assignable 
        { 
            get 
            {
                _assignable = setPropertyValue(_assignable, PropertyIds.ActionDefAssignable);
                return _assignable; 
            } 
            set { _assignable = value; } 
        }

        [DataMember(Name = "ActionDefAssignee")]
        [ApiMember(Name = "ActionDefAssignee", DataType = "string", IsRequired = false)]
        public TrimStringObject Assignee 
        { 
            get 
            {
                _assignee = setPropertyValue(_assignee, PropertyIds.ActionDefAssignee);
                return _assignee; 
            } 
            set { _assignee = value; } 
        }

        /// <summary>
        /// Cost is typed decimal and documented as a number, while the Days, Hours and Minutes
        /// fields below are ints documented as integers.
        /// </summary>
        [DataMember(Name = "ActionDefCost")]
        [ApiMember(Name = "ActionDefCost", DataType = "number", IsRequired = false)]
        public TrimProperty<decimal> Cost 
        { 
            get 
            {
                _cost = setPropertyValue(_cost, PropertyIds.ActionDefCost);
                return _cost; 
            } 
            set { _cost = value; } 
        }

        /// <summary>
        /// Days, Hours and Minutes are stored in three separate properties, and nothing in this
        /// class combines them or checks their ranges.
        /// </summary>
        [DataMember(Name = "ActionDefDays")]
        [ApiMember(Name = "ActionDefDays", DataType = "integer", IsRequired = false)]
        public TrimProperty<int> Days 
        { 
            get 
            {
                _days = setPropertyValue(_days, PropertyIds.ActionDefDays);
                return _days; 
            } 
            set { _days = value; } 
        }

        [DataMember(Name = "ActionDefHours")]
        [ApiMember(Name = "ActionDefHours", DataType = "integer", IsRequired = false)]
        public TrimProperty<int> Hours 
        { 
            get 
            {
                _hours = setPropertyValue(_hours, PropertyIds.ActionDefHours);
                return _hours; 
            } 
            set { _hours = value; } 
        }

        /// <summary>
        /// IsProcedure is the only ActionDefRef member restricted to GET in its ApiMember
        /// attribute.
        /// </summary>
        [DataMember(Name = "ActionDefIsProcedure")]
        [ApiMember(Name = "ActionDefIsProcedure", DataType = "boolean", IsRequired = false, Verb = "GET")]
        public TrimProperty<bool> IsProcedure 
        { 
            get 
            {
                _isProcedure = setPropertyValue(_isProcedure, PropertyIds.ActionDefIsProcedure);
                return _isProcedure; 
            } 
            set { _isProcedure = value; } 
        }

        [DataMember(Name = "ActionDefMinutes")]
        [ApiMember(Name = "ActionDefMinutes", DataType = "integer", IsRequired = false)]
        public TrimProperty<int> Minutes 
        { 
            get 
            {
                // As in every getter here, a null field is still passed to setPropertyValue, and
                // its result, null or not, is what the caller receives.
                _minutes = setPropertyValue(_minutes, PropertyIds.ActionDefMinutes);
                return _minutes; 
            } 
            set { _minutes = value; } 
        }

        [DataMember(Name = "ActionDefNotes")]
        [ApiMember(Name = "ActionDefNotes", DataType = "string", IsRequired = false)]
        public TrimStringProperty Notes 
        { 
            get 
            {
                // Notes follows the same pattern: the result of setPropertyValue replaces _notes
                // before it is returned.
                _notes = setPropertyValue(_notes, PropertyIds.ActionDefNotes);
                return _notes; 
            } 
            set { _notes = value; } 
        }

    } //eof class

} //eof namespace
