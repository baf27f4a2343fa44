using System.Runtime.Serialization;
using ServiceStack;

namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// POST to /History with the object as the request body; ServiceStack clients get a
    /// HistoryCollectionResponse back, as IReturn declares.
    /// </summary>
    [Route("/History", Verbs = "POST")]
    [Api("Update a History object.", BodyParameter = 0)]
    [DataContract]
    public class History : TrimMainObject, IReturn<HistoryCollectionResponse>
    {
        /// <summary>
        /// Returns the History object type tag the base class works with; it must stay in step with
        /// the class or requests resolve to the wrong object kind.
        /// </summary>
        protected override BaseObjectTypes getTrimType()
        {
            return BaseObjectTypes.History;
        }

        /// <summary>
        /// Almost every History property is documented with Verb = "GET", so the published API
        /// shows them only on reads; the setters are still public for deserialization.
        /// </summary>
        private ActivityRef _activity;

        /// <summary>
        /// The activity associated with the history item.
        /// </summary>
		[DataMember(Name = "HistoryActivity")]
		[ApiMember(Name = "HistoryActivity", DataType="object", IsRequired=false, Verb = "GET")]
        public ActivityRef Activity
        {
            get
            {
				_activity = this.setPropertyValue(_activity, PropertyIds.HistoryActivity);
				return _activity;
            }
            set { _activity = value; }
        }

        /// <summary>
        /// Same load pattern as the other properties: the getter replaces the backing field with
        /// the result of setPropertyValue for this key.
        /// </summary>
        private TrimStringProperty _clientIPAddress;

        /// <summary>
        /// The client IP address, where the workgroup server is different to the client e.g. when using the Web Client.
        /// </summary>
		[DataMember(Name = "HistoryClientIPAddress")]
		[ApiMember(Name = "HistoryClientIPAddress", DataType="string", IsRequired=false, Verb = "GET")]
        public TrimStringProperty ClientIPAddress
        {
            get
            {
				_clientIPAddress = this.setPropertyValue(_clientIPAddress, PropertyIds.HistoryClientIPAddress);
				return _clientIPAddress;
            }
            set { _clientIPAddress = value; }
        }

        private TrimStringProperty _connectionIPAddress;

        /// <summary>
        /// The IP address of the machine that was connected to when this item was created.
        /// </summary>
		[DataMember(Name = "HistoryConnectionIPAddress")]
		[ApiMember(Name = "HistoryConnectionIPAddress", DataType="string", IsRequired=false, Verb = "GET")]
        public TrimStringProperty ConnectionIPAddress
        {
            get
            {
				_connectionIPAddress = this.setPropertyValue(_connectionIPAddress, PropertyIds.HistoryConnectionIPAddress);
				return _connectionIPAddress;
            }
            set { _connectionIPAddress = value; }
        }

        private RecordRef _contentRecord;

        /// <summary>
        /// The record that this history item is referring to
        /// </summary>
		[DataMember(Name = "HistoryContentRecord")]
		[ApiMember(Name = "HistoryContentRecord", DataType="object", IsRequired=false, Verb = "GET")]
        public RecordRef ContentRecord
        {
            get
            {
				_contentRecord = this.setPropertyValue(_contentRecord, PropertyIds.HistoryContentRecord);
				return _contentRecord;
            }
            set { _contentRecord = value; }
        }

        /// <summary>
        /// DoneOn, DoneOnGMT and DoneOnLocal are three separate keys and three separate fields;
        /// reading one never fills the others.
        /// </summary>
        private TrimDateTime _doneOn;

        /// <summary>
        /// The date and time that this event occurred
        /// </summary>
		[DataMember(Name = "HistoryDoneOn")]
		[ApiMember(Name = "HistoryDoneOn", DataType="object", IsRequired=false, Verb = "GET")]
        public TrimDateTime DoneOn
        {
            get
            {
				_doneOn = this.setPropertyValue(_doneOn, PropertyIds.HistoryDoneOn);
				return _doneOn;
            }
            set { _doneOn = value; }
        }

        private TrimDateTime _doneOnGMT;

        /// <summary>
        /// The date and time that this event occurred, in GMT
        /// </summary>
		[DataMember(Name = "HistoryDoneOnGMT")]
		[ApiMember(Name = "HistoryDoneOnGMT", DataType="object", IsRequired=false, Verb = "GET")]
        public TrimDateTime DoneOnGMT
        {
            get
            {
				_doneOnGMT = this.setPropertyValue(_doneOnGMT, PropertyIds.HistoryDoneOnGMT);
				return _doneOnGMT;
            }
            set { _doneOnGMT = value; }
        }

        private TrimDateTime _doneOnLocal;

        /// <summary>
        /// The date and time that this event occurred in the local zone of the client 
        /// (e.g. for the Web Client, where the client logs in from a different time zone).
        /// </summary>
		[DataMember(Name = "HistoryDoneOnLocal")]
		[ApiMember(Name = "HistoryDoneOnLocal", DataType="object", IsRequired=false, Verb = "GET")]
        public TrimDateTime DoneOnLocal
        {
            get
            {
				_doneOnLocal = this.setPropertyValue(_doneOnLocal, PropertyIds.HistoryDoneOnLocal);
				return _doneOnLocal;
            }
            set { _doneOnLocal = value; }
        }

        private TrimStringProperty _doneOnMachine;

        /// <summary>
        /// The workgroup server that handled the entity doing the event 
        /// e.g. for the Web Client, this will be the IIS server and not the Workgroup Server.
        /// </summary>
		[DataMember(Name = "HistoryDoneOnMachine")]
		[ApiMember(Name = "HistoryDoneOnMachine", DataType="string", IsRequired=false, Verb = "GET")]
        public TrimStringProperty DoneOnMachine
        {
            get
            {
				_doneOnMachine = this.setPropertyValue(_doneOnMachine, PropertyIds.HistoryDoneOnMachine);
				return _doneOnMachine;
            }
            set { _doneOnMachine = value; }
        }

        private TrimStringProperty _eventDescription;

        /// <summary>
        /// The text that frequently appears in history descriptions to identify the object or record 
        /// being acted upon . This property can be made to return empty, or return record titles instead as required.
        /// </summary>
		[DataMember(Name = "HistoryEventDescription")]
		[ApiMember(Name = "HistoryEventDescription", DataType="string", IsRequired=false, Verb = "GET")]
        public TrimStringProperty EventDescription
        {
            get
            {
				_eventDescription = this.setPropertyValue(_eventDescription, PropertyIds.HistoryEventDescription);
				return _eventDescription;
            }
            set { _eventDescription = value; }
        }

        /// <summary>
        /// Published as "integer" and held as a long, so 64-bit URIs fit without truncation.
        /// </summary>
        private TrimProperty<long> _eventObject;

        /// <summary>
        /// For events that reference another object in the database, this field contains the unique 
        /// record number (URI) of idenfitying that object. This is the URI of the user or the permission.
        /// </summary>
		[DataMember(Name = "HistoryEventObject")]
		[ApiMember(Name = "HistoryEventObject", DataType="integer", IsRequired=false, Verb = "GET")]
        public TrimProperty<long> EventObject
        {
            get
            {
				_eventObject = this.setPropertyValue(_eventObject, PropertyIds.HistoryEventObject);
				return _eventObject;
            }
            set { _eventObject = value; }
        }

        /// <summary>
        /// The accepted values are the Events enum names, sent as strings.
        /// </summary>
        private TrimProperty<Events> _eventType;

        /// <summary>
        /// The action that occurred.
        /// </summary>
		[DataMember(Name = "HistoryEventType")]
        [ApiAllowableValues("HistoryEventType", typeof(Events))]
		[ApiMember(Name = "HistoryEventType", DataType="string", IsRequired=false, Verb = "GET")]
        public TrimProperty<Events> EventType
        {
            get
            {
				_eventType = this.setPropertyValue(_eventType, PropertyIds.HistoryEventType);
				return _eventType;
            }
            set { _eventType = value; }
        }

        /// <summary>
        /// ForObjectType and ForObjectUri are separate properties; a caller needs both to identify
        /// the object the entry is about.
        /// </summary>
        private TrimProperty<BaseObjectTypes> _forObjectType;

        /// <summary>
        /// The type of object that the History item relates to, eg settings, sql query
        /// </summary>
		[DataMember(Name = "HistoryForObjectType")]
        [ApiAllowableValues("HistoryForObjectType", typeof(BaseObjectTypes))]
		[ApiMember(Name = "HistoryForObjectType", DataType="string", IsRequired=false, Verb = "GET")]
        public TrimProperty<BaseObjectTypes> ForObjectType
        {
            get
            {
				_forObjectType = this.setPropertyValue(_forObjectType, PropertyIds.HistoryForObjectType);
				return _forObjectType;
            }
            set { _forObjectType = value; }
        }

        /// <summary>
        /// Held as a long, matching the other URI fields in this class.
        /// </summary>
        private TrimProperty<long> _forObjectUri;

        /// <summary>
        /// The URI of the ObjectType that the History item relates to, eg settings, sql query
        /// </summary>
		[DataMember(Name = "HistoryForObjectUri")]
		[ApiMember(Name = "HistoryForObjectUri", DataType="integer", IsRequired=false, Verb = "GET")]
        public TrimProperty<long> ForObjectUri
        {
            get
            {
				_forObjectUri = this.setPropertyValue(_forObjectUri, PropertyIds.HistoryForObjectUri);
				return _forObjectUri;
            }
            set { _forObjectUri = value; }
        }

        private TrimProperty<bool> _isSearch;

        /// <summary>
        /// Indicates whether or not the History event involved a search
        /// </summary>
		[DataMember(Name = "HistoryIsSearch")]
		[ApiMember(Name = "HistoryIsSearch", DataType="boolean", IsRequired=false, Verb = "GET")]
        public TrimProperty<bool> IsSearch
        {
            get
            {
				_isSearch = this.setPropertyValue(_isSearch, PropertyIds.HistoryIsSearch);
				return _isSearch;
            }
            set { _isSearch = value; }
        }

        private TrimProperty<bool> _isSecurityViolation;

        /// <summary>
        /// Indicates whether or not a security violation has occured as a result of the history event
        /// </summary>
		[DataMember(Name = "HistoryIsSecurityViolation")]
		[ApiMember(Name = "HistoryIsSecurityViolation", DataType="boolean", IsRequired=false, Verb = "GET")]
        public TrimProperty<bool> IsSecurityViolation
        {
            get
            {
				_isSecurityViolation = this.setPropertyValue(_isSecurityViolation, PropertyIds.HistoryIsSecurityViolation);
				return _isSecurityViolation;
            }
            set { _isSecurityViolation = value; }
        }

        private LocationRef _location;

        /// <summary>
        /// This is the location (if any) of the Physical that the record being recorded is physical and has a location.
        /// </summary>
		[DataMember(Name = "HistoryLocation")]
		[ApiMember(Name = "HistoryLocation", DataType="object", IsRequired=false, Verb = "GET")]
        public LocationRef Location
        {
            get
            {
				_location = this.setPropertyValue(_location, PropertyIds.HistoryLocation);
				return _location;
            }
            set { _location = value; }
        }

        private TrimStringProperty _login;

        /// <summary>
        /// User name of the person logged in. This stores the UserName, and not the UserId.
        /// </summary>
		[DataMember(Name = "HistoryLogin")]
		[ApiMember(Name = "HistoryLogin", DataType="string", IsRequired=false, Verb = "GET")]
        public TrimStringProperty Login
        {
            get
            {
				_login = this.setPropertyValue(_login, PropertyIds.HistoryLogin);
				return _login;
            }
            set { _login = value; }
        }

        private LocationRef _loginLocation;

        /// <summary>
        /// This is the location (if any) of the location for the person recorded as the actor who has a location (if any).
        /// </summary>
		[DataMember(Name = "HistoryLoginLocation")]
		[ApiMember(Name = "HistoryLoginLocation", DataType="object", IsRequired=false, Verb = "GET")]
        public LocationRef LoginLocation
        {
            get
            {
				_loginLocation = this.setPropertyValue(_loginLocation, PropertyIds.HistoryLoginLocation);
				return _loginLocation;
            }
            set { _loginLocation = value; }
        }

        private LocationRef _movementLocation;

        /// <summary>
        /// This is the location (if any) that has been recorded from the activity for Move-External activities.
        /// </summary>
		[DataMember(Name = "HistoryMovementLocation")]
		[ApiMember(Name = "HistoryMovementLocation", DataType="object", IsRequired=false, Verb = "GET")]
        public LocationRef MovementLocation
        {
            get
            {
				_movementLocation = this.setPropertyValue(_movementLocation, PropertyIds.HistoryMovementLocation);
				return _movementLocation;
            }
            set { _movementLocation = value; }
        }

        /// <summary>
        /// RecordTitle below is documented as a duplicate of this value; both are still exposed
        /// under their own wire names for callers that read either one.
        /// </summary>
        private TrimStringProperty _rawEventDescription;

        /// <summary>
        /// The description of the event that occurred, which will frequently be populated by metadata from related objects that 
        /// may or may not be directly referenced in the History event object. This description will not change over time. 
        /// This can also be populated with metadata about the event that occurred. For example, a metadata profile to report 
        /// statistics of all record types used. All non-ASCII characters may be returned as “?”.
        /// </summary>
		[DataMember(Name = "HistoryRawEventDescription")]
		[ApiMember(Name = "HistoryRawEventDescription", DataType="string", IsRequired=false, Verb = "GET")]
        public TrimStringProperty RawEventDescription
        {
            get
            {
				_rawEventDescription = this.setPropertyValue(_rawEventDescription, PropertyIds.HistoryRawEventDescription);
				return _rawEventDescription;
            }
            set { _rawEventDescription = value; }
        }

        private RecordRef _record;

        /// <summary>
        /// The record (if applicable) that the history item refers to.
        /// </summary>
		[DataMember(Name = "HistoryRecord")]
		[ApiMember(Name = "HistoryRecord", DataType="object", IsRequired=false, Verb = "GET")]
        public RecordRef Record
        {
            get
            {
				_record = this.setPropertyValue(_record, PropertyIds.HistoryRecord);
				return _record;
            }
            set { _record = value; }
        }

        /// <summary>
        /// Kept under its own wire name so clients that read HistoryRecordTitle keep working.
        /// </summary>
        private TrimStringProperty _recordTitle;

        /// <summary>
        /// Same as RawEventDescription; kept for legacy purposes.
        /// </summary>
		[DataMember(Name = "HistoryRecordTitle")]
		[ApiMember(Name = "HistoryRecordTitle", DataType="string", IsRequired=false, Verb = "GET")]
        public TrimStringProperty RecordTitle
        {
            get
            {
				_recordTitle = this.setPropertyValue(_recordTitle, PropertyIds.HistoryRecordTitle);
				return _recordTitle;
            }
            set { _recordTitle = value; }
        }

        private TrimStringProperty _relatedObject;

        /// <summary>
        /// The name of the related object.
        /// </summary>
		[DataMember(Name = "HistoryRelatedObject")]
		[ApiMember(Name = "HistoryRelatedObject", DataType="string", IsRequired=false, Verb = "GET")]
        public TrimStringProperty RelatedObject
        {
            get
            {
				_relatedObject = this.setPropertyValue(_relatedObject, PropertyIds.HistoryRelatedObject);
				return _relatedObject;
            }
            set { _relatedObject = value; }
        }

        /// <summary>
        /// Unlike its neighbours this ApiMember has no Verb, so the published documentation lists
        /// it for every verb.
        /// </summary>
        private TrimProperty<BaseObjectTypes> _relatedObjectType;

        /// <summary>
        /// The type of object that the URI refers to. If this is not available, it will return 'unknown'.
        /// This does not always refer to a TRIM Object. e.g. related object may be a notify event, a tru-element etc.
        /// </summary>
		[DataMember(Name = "HistoryRelatedObjectType")]
        [ApiAllowableValues("HistoryRelatedObjectType", typeof(BaseObjectTypes))]
		[ApiMember(Name = "HistoryRelatedObjectType", DataType="string", IsRequired=false)]
        public TrimProperty<BaseObjectTypes> RelatedObjectType
        {
            get
            {
				_relatedObjectType = this.setPropertyValue(_relatedObjectType, PropertyIds.HistoryRelatedObjectType);
				return _relatedObjectType;
            }
            set { _relatedObjectType = value; }
        }

        /// <summary>
        /// Paired with RelatedObjectType; the URI alone does not say which kind of object it points
        /// at.
        /// </summary>
        private TrimProperty<long> _relatedObjectUri;

        /// <summary>
        /// The URI of the related object.
        /// </summary>
		[DataMember(Name = "HistoryRelatedObjectUri")]
		[ApiMember(Name = "HistoryRelatedObjectUri", DataType="integer", IsRequired=false, Verb = "GET")]
        public TrimProperty<long> RelatedObjectUri
        {
            get
            {
				_relatedObjectUri = this.setPropertyValue(_relatedObjectUri, PropertyIds.HistoryRelatedObjectUri);
				return _relatedObjectUri;
            }
            set { _relatedObjectUri = value; }
        }

        private TrimStringProperty _searchTitle;

        /// <summary>
        /// Title of the search that was run
        /// </summary>
		[DataMember(Name = "HistorySearchTitle")]
		[ApiMember(Name = "HistorySearchTitle", DataType="string", IsRequired=false, Verb = "GET")]
        public TrimStringProperty SearchTitle
        {
            get
            {
				_searchTitle = this.setPropertyValue(_searchTitle, PropertyIds.HistorySearchTitle);
				return _searchTitle;
            }
            set { _searchTitle = value; }
        }

        private TrimStringProperty _textSummary;

        /// <summary>
        /// Text summary of the event
        /// </summary>
		[DataMember(Name = "HistoryTextSummary")]
		[ApiMember(Name = "HistoryTextSummary", DataType="string", IsRequired=false, Verb = "GET")]
        public TrimStringProperty TextSummary
        {
            get
            {
				_textSummary = this.setPropertyValue(_textSummary, PropertyIds.HistoryTextSummary);
				return _textSummary;
            }
            set { _textSummary = value; }
        }

        private TrimStringProperty _updateComments;

        /// <summary>
        /// When a record is updated, this will store the reason for the update and match the notes in the Note tab in the record
        /// </summary>
		[DataMember(Name = "HistoryUpdateComments")]
		[ApiMember(Name = "HistoryUpdateComments", DataType="string", IsRequired=false, Verb = "GET")]
        public TrimStringProperty UpdateComments
        {
            get
            {
				_updateComments = this.setPropertyValue(_updateComments, PropertyIds.HistoryUpdateComments);
				return _updateComments;
            }
            set { _updateComments = value; }
        }

        private WorkflowRef _workflow;

        /// <summary>
        /// For Workflow oriented history records, this is the workflow that this event is associated with
        /// </summary>
		[DataMember(Name = "HistoryWorkflow")]
		[ApiMember(Name = "HistoryWorkflow", DataType="object", IsRequired=false, Verb = "GET")]
        public WorkflowRef Workflow
        {
            get
            {
				_workflow = this.setPropertyValue(_workflow, PropertyIds.HistoryWorkflow);
				return _workflow;
            }
            set { _workflow = value; }
        }

        private TrimStringProperty _workgroupServer;

        /// <summary>
        /// The workgroup server associated with the event.
        /// </summary>
		[DataMember(Name = "HistoryWorkgroupServer")]
		[ApiMember(Name = "HistoryWorkgroupServer", DataType="string", IsRequired=false, Verb = "GET")]
        public TrimStringProperty WorkgroupServer
        {
            get
            {
				_workgroupServer = this.setPropertyValue(_workgroupServer, PropertyIds.HistoryWorkgroupServer);
				return _workgroupServer;
            }
            set { _workgroupServer = value; }
        }

        private TrimStringProperty _xmlSummary;

        /// <summary>
        /// Used by TRIM to store extended summary of events - where data is related to records that can be 
        /// referenced in the string e.g. dates, Tru-Content, report output templates etc.
        /// </summary>
		[DataMember(Name = "HistoryXmlSummary")]
		[ApiMember(Name = "HistoryXmlSummary", DataType="string", IsRequired=false, Verb = "GET")]
        public TrimStringProperty XmlSummary
        {
            get
            {
				_xmlSummary = this.setPropertyValue(_xmlSummary, PropertyIds.HistoryXmlSummary);
				return _xmlSummary;
            }
            set { _xmlSummary = value; }
        }

        /// <summary>
        /// Search is keyed by the literal string "Search" rather than a PropertyIds entry, and it
        /// has no ApiMember, so it is serialized but left out of the published member list.
        /// </summary>
        private TrimMainObjectSearch _search;
        [DataMember(Name = "Search")]
        public TrimMainObjectSearch Search 
        { 
            get
            {
				// The string key must stay "Search" to match the DataMember name; the overload
				// taking a string is the one used here.
				_search = this.setPropertyValue(_search, "Search");
				return _search;
            }
            set { _search = value; }
        }
    }
}
