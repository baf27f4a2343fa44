/*
 * Models one history entry as a service DTO whose public properties are wrapper values (strings,
 * dates, longs, booleans or enums), each sent under a "History"-prefixed wire name. Each getter
 * passes its backing field and a PropertyIds.History key to the inherited setPropertyValue, stores
 * the result back in the field and returns it. Because of this, every read goes through the base
 * class and may replace what was stored, while setters only store. The getTrimType override gives
 * the base class BaseObjectTypes.History. The ApiMember attributes feed ServiceStack's metadata,
 * and all but one of them name GET as their verb.
 */
using System.Runtime.Serialization;
using ServiceStack;
using ServiceStack.DataAnnotations;
using ServiceStack.Web;

namespace IXVEVO.GARROLOR.ServiceModel
{
	/// <summary>
	/// DataContract makes serialization opt-in, so only members marked DataMember reach the wire,
	/// under the names given there; the private backing fields are left out.
	/// </summary>
	[DataContract]
	public class HistoryRef : TrimMainObjectRef
	{
		/// <summary>
		/// Returns the fixed object type for this reference; every property below reads through a
		/// key from the matching History group of PropertyIds.
		/// </summary>
		protected override BaseObjectTypes getTrimType()
		{
			return BaseObjectTypes.History;
		}

		/// <summary>
		/// Starts as null; the Activity getter overwrites it with setPropertyValue's result on
		/// every read.
		/// </summary>
		private TrimStringObject _activity;
		/// <summary>
		/// The wire name "HistoryActivity" differs from the C# name Activity, so clients see only
		/// the prefixed name; renaming the C# property keeps the contract, but changing Name breaks
		/// it.
		/// </summary>
		[DataMember(Name="HistoryActivity")]
		[ApiMember(Name="HistoryActivity", DataType="string", IsRequired=false, Verb="GET")]
		public TrimStringObject Activity
		{
			// Reading calls setPropertyValue with the current field and the HistoryActivity key
			// and caches the result, so the getter has a side effect: a second read passes in
			// whatever the first one stored.
			get
			{
				_activity = this.setPropertyValue(_activity, PropertyIds.HistoryActivity);
				return _activity;
			}
			// Stores the value as given without calling setPropertyValue; the next get still
			// passes it through that method and may replace it.
			set
			{
				_activity = value;
			}
		}

		/// <summary>
		/// ClientIPAddress and ConnectionIPAddress have separate fields and separate keys, so a
		/// value set on one is never seen through the other.
		/// </summary>
		private TrimStringProperty _clientIPAddress;
		[DataMember(Name="HistoryClientIPAddress")]
		[ApiMember(Name="HistoryClientIPAddress", DataType="string", IsRequired=false, Verb="GET")]
		public TrimStringProperty ClientIPAddress
		{
			get
			{
				_clientIPAddress = this.setPropertyValue(_clientIPAddress, PropertyIds.HistoryClientIPAddress);
				return _clientIPAddress;
			}
			set
			{
				_clientIPAddress = value;
			}
		}

		private TrimStringProperty _connectionIPAddress;
		[DataMember(Name="HistoryConnectionIPAddress")]
		[ApiMember(Name="HistoryConnectionIPAddress", DataType="string", IsRequired=false, Verb="GET")]
		public TrimStringProperty ConnectionIPAddress
		{
			get
			{
				_connectionIPAddress = this.setPropertyValue(_connectionIPAddress, PropertyIds.HistoryConnectionIPAddress);
				return _connectionIPAddress;
			}
			set
			{
				_connectionIPAddress = value;
			}
		}

		/// <summary>
		/// ContentRecord, like Activity, Record, Location and Workflow, is a TrimStringObject
		/// rather than a TrimStringProperty, yet its ApiMember still documents it as DataType
		/// "string".
		/// </summary>
		private TrimStringObject _contentRecord;
		[DataMember(Name="HistoryContentRecord")]
		[ApiMember(Name="HistoryContentRecord", DataType="string", IsRequired=false, Verb="GET")]
		public TrimStringObject ContentRecord
		{
			get
			{
				_contentRecord = this.setPropertyValue(_contentRecord, PropertyIds.HistoryContentRecord);
				return _contentRecord;
			}
			set
			{
				_contentRecord = value;
			}
		}

		/// <summary>
		/// DoneOn, DoneOnGMT and DoneOnLocal are three independent TrimDateTime fields read through
		/// three different keys; nothing in this class converts one into another.
		/// </summary>
		private TrimDateTime _doneOn;
		/// <summary>
		/// Date members are documented with DataType "object" rather than "string" in the ApiMember
		/// metadata.
		/// </summary>
		[DataMember(Name="HistoryDoneOn")]
		[ApiMember(Name="HistoryDoneOn", DataType="object", IsRequired=false, Verb="GET")]
		public TrimDateTime DoneOn
		{
			get
			{
				_doneOn = this.setPropertyValue(_doneOn, PropertyIds.HistoryDoneOn);
				return _doneOn;
			}
			set
			{
				_doneOn = value;
			}
		}

		private TrimDateTime _doneOnGMT;
		[DataMember(Name="HistoryDoneOnGMT")]
		[ApiMember(Name="HistoryDoneOnGMT", DataType="object", IsRequired=false, Verb="GET")]
		public TrimDateTime DoneOnGMT
		{
			get
			{
				_doneOnGMT = this.setPropertyValue(_doneOnGMT, PropertyIds.HistoryDoneOnGMT);
				return _doneOnGMT;
			}
			set
			{
				_doneOnGMT = value;
			}
		}

		private TrimDateTime _doneOnLocal;
		[DataMember(Name="HistoryDoneOnLocal")]
		[ApiMember(Name="HistoryDoneOnLocal", DataType="object", IsRequired=false, Verb="GET")]
		public TrimDateTime DoneOnLocal
		{
			get
			{
				_doneOnLocal = this.setPropertyValue(_doneOnLocal, PropertyIds.HistoryDoneOnLocal);
				return _doneOnLocal;
			}
			set
			{
				_doneOnLocal = value;
			}
		}

		private TrimStringProperty _doneOnMachine;
		[DataMember(Name="HistoryDoneOnMachine")]
		[ApiMember(Name="HistoryDoneOnMachine", DataType="string", IsRequired=false, Verb="GET")]
		public TrimStringProperty DoneOnMachine
		{
			get
			{
				_doneOnMachine = this.setPropertyValue(_doneOnMachine, PropertyIds.HistoryDoneOnMachine);
				return _doneOnMachine;
			}
			set
			{
				_doneOnMachine = value;
			}
		}

		/// <summary>
		/// EventDescription and RawEventDescription are kept apart, each with its own key; neither
		/// getter derives its value from the other.
		/// </summary>
		private TrimStringProperty _eventDescription;
		[DataMember(Name="HistoryEventDescription")]
		[ApiMember(Name="HistoryEventDescription", DataType="string", IsRequired=false, Verb="GET")]
		public TrimStringProperty EventDescription
		{
			get
			{
				_eventDescription = this.setPropertyValue(_eventDescription, PropertyIds.HistoryEventDescription);
				return _eventDescription;
			}
			set
			{
				_eventDescription = value;
			}
		}

		/// <summary>
		/// Held as a long wrapper, which matches the "integer" DataType in its ApiMember entry.
		/// </summary>
		private TrimProperty<long> _eventObject;
		[DataMember(Name="HistoryEventObject")]
		[ApiMember(Name="HistoryEventObject", DataType="integer", IsRequired=false, Verb="GET")]
		public TrimProperty<long> EventObject
		{
			get
			{
				_eventObject = this.setPropertyValue(_eventObject, PropertyIds.HistoryEventObject);
				return _eventObject;
			}
			set
			{
				_eventObject = value;
			}
		}

		/// <summary>
		/// ApiAllowableValues lists the names of the Events enum as the documented values, so
		/// adding or renaming an Events member changes what the API metadata shows.
		/// </summary>
		private TrimProperty<Events> _eventType;
		[DataMember(Name="HistoryEventType")]
		[ApiMember(Name="HistoryEventType", DataType="string", IsRequired=false, Verb="GET")]
		[ApiAllowableValues("HistoryEventType", typeof(Events))]
		public TrimProperty<Events> EventType
		{
			get
			{
				_eventType = this.setPropertyValue(_eventType, PropertyIds.HistoryEventType);
				return _eventType;
			}
			set
			{
				_eventType = value;
			}
		}

		/// <summary>
		/// Pairs with ForObjectUri below: one holds a BaseObjectTypes value and the other a long,
		/// each read through its own key; setting one does not update the other.
		/// </summary>
		private TrimProperty<BaseObjectTypes> _forObjectType;
		[DataMember(Name="HistoryForObjectType")]
		[ApiMember(Name="HistoryForObjectType", DataType="string", IsRequired=false, Verb="GET")]
		[ApiAllowableValues("HistoryForObjectType", typeof(BaseObjectTypes))]
		public TrimProperty<BaseObjectTypes> ForObjectType
		{
			get
			{
				_forObjectType = this.setPropertyValue(_forObjectType, PropertyIds.HistoryForObjectType);
				return _forObjectType;
			}
			set
			{
				_forObjectType = value;
			}
		}

		private TrimProperty<long> _forObjectUri;
		[DataMember(Name="HistoryForObjectUri")]
		[ApiMember(Name="HistoryForObjectUri", DataType="integer", IsRequired=false, Verb="GET")]
		public TrimProperty<long> ForObjectUri
		{
			get
			{
				_forObjectUri = this.setPropertyValue(_forObjectUri, PropertyIds.HistoryForObjectUri);
				return _forObjectUri;
			}
			set
			{
				_forObjectUri = value;
			}
		}

		/// <summary>
		/// IsSearch and IsSecurityViolation are bool wrappers documented as DataType "boolean";
		/// each one's value is whatever setPropertyValue returns for its key.
		/// </summary>
		private TrimProperty<bool> _isSearch;
		[DataMember(Name="HistoryIsSearch")]
		[ApiMember(Name="HistoryIsSearch", DataType="boolean", IsRequired=false, Verb="GET")]
		public TrimProperty<bool> IsSearch
		{
			get
			{
				_isSearch = this.setPropertyValue(_isSearch, PropertyIds.HistoryIsSearch);
				return _isSearch;
			}
			set
			{
				_isSearch = value;
			}
		}

		private TrimProperty<bool> _isSecurityViolation;
		[DataMember(Name="HistoryIsSecurityViolation")]
		[ApiMember(Name="HistoryIsSecurityViolation", DataType="boolean", IsRequired=false, Verb="GET")]
		public TrimProperty<bool> IsSecurityViolation
		{
			get
			{
				_isSecurityViolation = this.setPropertyValue(_isSecurityViolation, PropertyIds.HistoryIsSecurityViolation);
				return _isSecurityViolation;
			}
			set
			{
				_isSecurityViolation = value;
			}
		}

		/// <summary>
		/// Location, LoginLocation and MovementLocation are three separate object wrappers under
		/// three keys; setting one leaves the others untouched.
		/// </summary>
		private TrimStringObject _location;
		[DataMember(Name="HistoryLocation")]
		[ApiMember(Name="HistoryLocation", DataType="string", IsRequired=false, Verb="GET")]
		public TrimStringObject Location
		{
			get
			{
				_location = this.setPropertyValue(_location, PropertyIds.HistoryLocation);
				return _location;
			}
			set
			{
				_location = value;
			}
		}

		/// <summary>
		/// Login is a plain string wrapper, unlike LoginLocation, which is an object wrapper.
		/// </summary>
		private TrimStringProperty _login;
		[DataMember(Name="HistoryLogin")]
		[ApiMember(Name="HistoryLogin", DataType="string", IsRequired=false, Verb="GET")]
		public TrimStringProperty Login
		{
			get
			{
				_login = this.setPropertyValue(_login, PropertyIds.HistoryLogin);
				return _login;
			}
			set
			{
				_login = value;
			}
		}

		private TrimStringObject _loginLocation;
		[DataMember(Name="HistoryLoginLocation")]
		[ApiMember(Name="HistoryLoginLocation", DataType="string", IsRequired=false, Verb="GET")]
		public TrimStringObject LoginLocation
		{
			get
			{
				_loginLocation = this.setPropertyValue(_loginLocation, PropertyIds.HistoryLoginLocation);
				return _loginLocation;
			}
			set
			{
				_loginLocation = value;
			}
		}

		private TrimStringObject _movementLocation;
		[DataMember(Name="HistoryMovementLocation")]
		[ApiMember(Name="HistoryMovementLocation", DataType="string", IsRequired=false, Verb="GET")]
		public TrimStringObject MovementLocation
		{
			get
			{
				_movementLocation = this.setPropertyValue(_movementLocation, PropertyIds.HistoryMovementLocation);
				return _movementLocation;
			}
			set
			{
				_movementLocation = value;
			}
		}

		private TrimStringProperty _rawEventDescription;
		[DataMember(Name="HistoryRawEventDescription")]
		[ApiMember(Name="HistoryRawEventDescription", DataType="string", IsRequired=false, Verb="GET")]
		public TrimStringProperty RawEventDescription
		{
			get
			{
				_rawEventDescription = this.setPropertyValue(_rawEventDescription, PropertyIds.HistoryRawEventDescription);
				return _rawEventDescription;
			}
			set
			{
				_rawEventDescription = value;
			}
		}

		/// <summary>
		/// Record and RecordTitle are read independently, so a title set here is not checked
		/// against the record reference.
		/// </summary>
		private TrimStringObject _record;
		[DataMember(Name="HistoryRecord")]
		[ApiMember(Name="HistoryRecord", DataType="string", IsRequired=false, Verb="GET")]
		public TrimStringObject Record
		{
			get
			{
				_record = this.setPropertyValue(_record, PropertyIds.HistoryRecord);
				return _record;
			}
			set
			{
				_record = value;
			}
		}

		private TrimStringProperty _recordTitle;
		[DataMember(Name="HistoryRecordTitle")]
		[ApiMember(Name="HistoryRecordTitle", DataType="string", IsRequired=false, Verb="GET")]
		public TrimStringProperty RecordTitle
		{
			get
			{
				_recordTitle = this.setPropertyValue(_recordTitle, PropertyIds.HistoryRecordTitle);
				return _recordTitle;
			}
			set
			{
				_recordTitle = value;
			}
		}

		private TrimStringProperty _relatedObject;
		[DataMember(Name="HistoryRelatedObject")]
		[ApiMember(Name="HistoryRelatedObject", DataType="string", IsRequired=false, Verb="GET")]
		public TrimStringProperty RelatedObject
		{
			get
			{
				_relatedObject = this.setPropertyValue(_relatedObject, PropertyIds.HistoryRelatedObject);
				return _relatedObject;
			}
			set
			{
				_relatedObject = value;
			}
		}

		/// <summary>
		/// Unlike every other ApiMember in this class, this one sets no Verb, so its metadata entry
		/// is not limited to GET.
		/// </summary>
		private TrimProperty<BaseObjectTypes> _relatedObjectType;
		[DataMember(Name="HistoryRelatedObjectType")]
		[ApiMember(Name="HistoryRelatedObjectType", DataType="string", IsRequired=false)]
		[ApiAllowableValues("HistoryRelatedObjectType", typeof(BaseObjectTypes))]
		public TrimProperty<BaseObjectTypes> RelatedObjectType
		{
			get
			{
				_relatedObjectType = this.setPropertyValue(_relatedObjectType, PropertyIds.HistoryRelatedObjectType);
				return _relatedObjectType;
			}
			set
			{
				_relatedObjectType = value;
			}
		}

		/// <summary>
		/// Together with RelatedObject and RelatedObjectType, this describes the related item
		/// through three separately keyed values.
		/// </summary>
		private TrimProperty<long> _relatedObjectUri;
		[DataMember(Name="HistoryRelatedObjectUri")]
		[ApiMember(Name="HistoryRelatedObjectUri", DataType="integer", IsRequired=false, Verb="GET")]
		public TrimProperty<long> RelatedObjectUri
		{
			get
			{
				_relatedObjectUri = this.setPropertyValue(_relatedObjectUri, PropertyIds.HistoryRelatedObjectUri);
				return _relatedObjectUri;
			}
			set
			{
				_relatedObjectUri = value;
			}
		}

		/// <summary>
		/// SearchTitle follows the same read-through pattern as IsSearch, but the two are stored
		/// and fetched independently.
		/// </summary>
		private TrimStringProperty _searchTitle;
		[DataMember(Name="HistorySearchTitle")]
		[ApiMember(Name="HistorySearchTitle", DataType="string", IsRequired=false, Verb="GET")]
		public TrimStringProperty SearchTitle
		{
			get
			{
				_searchTitle = this.setPropertyValue(_searchTitle, PropertyIds.HistorySearchTitle);
				return _searchTitle;
			}
			set
			{
				_searchTitle = value;
			}
		}

		/// <summary>
		/// TextSummary and XmlSummary are both string wrappers under separate keys; neither is
		/// built from the other here.
		/// </summary>
		private TrimStringProperty _textSummary;
		[DataMember(Name="HistoryTextSummary")]
		[ApiMember(Name="HistoryTextSummary", DataType="string", IsRequired=false, Verb="GET")]
		public TrimStringProperty TextSummary
		{
			get
			{
				_textSummary = this.setPropertyValue(_textSummary, PropertyIds.HistoryTextSummary);
				return _textSummary;
			}
			set
			{
				_textSummary = value;
			}
		}

		private TrimStringProperty _updateComments;
		[DataMember(Name="HistoryUpdateComments")]
		[ApiMember(Name="HistoryUpdateComments", DataType="string", IsRequired=false, Verb="GET")]
		public TrimStringProperty UpdateComments
		{
			get
			{
				_updateComments = this.setPropertyValue(_updateComments, PropertyIds.HistoryUpdateComments);
				return _updateComments;
			}
			set
			{
				_updateComments = value;
			}
		}

		/// <summary>
		/// Workflow is another object wrapper with the same getter side effect: each read may
		/// replace the field.
		/// </summary>
		private TrimStringObject _workflow;
		[DataMember(Name="HistoryWorkflow")]
		[ApiMember(Name="HistoryWorkflow", DataType="string", IsRequired=false, Verb="GET")]
		public TrimStringObject Workflow
		{
			get
			{
				_workflow = this.setPropertyValue(_workflow, PropertyIds.HistoryWorkflow);
				return _workflow;
			}
			set
			{
				_workflow = value;
			}
		}

		private TrimStringProperty _workgroupServer;
		[DataMember(Name="HistoryWorkgroupServer")]
		[ApiMember(Name="HistoryWorkgroupServer", DataType="string", IsRequired=false, Verb="GET")]
		public TrimStringProperty WorkgroupServer
		{
			get
			{
				_workgroupServer = this.setPropertyValue(_workgroupServer, PropertyIds.HistoryWorkgroupServer);
				return _workgroupServer;
			}
			set
			{
				_workgroupServer = value;
			}
		}

		/// <summary>
		/// The last History member, with the same pattern: the getter writes setPropertyValue's
		/// result into the field before returning it.
		/// </summary>
		private TrimStringProperty _xmlSummary;
		[DataMember(Name="HistoryXmlSummary")]
		[ApiMember(Name="HistoryXmlSummary", DataType="string", IsRequired=false, Verb="GET")]
		public TrimStringProperty XmlSummary
		{
			get
			{
				_xmlSummary = this.setPropertyValue(_xmlSummary, PropertyIds.HistoryXmlSummary);
				return _xmlSummary;
			}
			set
			{
				_xmlSummary = value;
			}
		}
	}
}
