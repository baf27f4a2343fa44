using System.Runtime.Serialization;
using ServiceStack;
namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Represents an external workflow type.
    /// </summary>
    [Route("/ExternalWorkflowType", Verbs = "POST")]
    [Api("Update a ExternalWorkflowType object.", BodyParameter = 0)]
    [DataContract]
    public class ExternalWorkflowType : TrimMainObject, IReturn<ExternalWorkflowTypesResponse>, ITrimCustomIcon
    {
        /// <summary>
        /// Returns the object type tag the base class works with; it must stay ExternalWorkflowType
        /// or the request is handled as another kind of object.
        /// </summary>
        protected override BaseObjectTypes getTrimType()
        {
            return BaseObjectTypes.ExternalWorkflowType;
        }

        /// <summary>
        /// Every property below follows one pattern: a private backing field that the getter passes
        /// through setPropertyValue with its own PropertyIds key.
        /// </summary>
        private TrimProperty<bool> _autoInitiate;

        /// <summary>
        /// Specifies whether or not the external workflow type should be launched automatically.
        /// </summary>
		[DataMember(Name = "ExternalWorkflowTypeAutoInitiate")]
		[ApiMember(Name = "ExternalWorkflowTypeAutoInitiate", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool> AutoInitiate
        {
            // The getter overwrites the backing field with whatever setPropertyValue returns, so
            // every read can replace a value set earlier; only the key passed in ties the field to
            // this property.
            get
            {
				_autoInitiate = this.setPropertyValue(_autoInitiate, PropertyIds.ExternalWorkflowTypeAutoInitiate);
				return _autoInitiate;
            }
            // The setter stores the value as given and never calls setPropertyValue, so
            // deserialized input is kept until the next read.
            set { _autoInitiate = value; }
        }

        /// <summary>
        /// Marked IsRequired in the published API; clients that build this request without it are
        /// out of step with that documentation.
        /// </summary>
        private RecordTypeRef _caseRecordType;

        /// <summary>
        /// The object record type used to wrap the external workflow type process.
        /// </summary>
		[DataMember(Name = "ExternalWorkflowTypeCaseRecordType")]
		[ApiMember(Name = "ExternalWorkflowTypeCaseRecordType", DataType="object", IsRequired=true)]
        public RecordTypeRef CaseRecordType
        {
            get
            {
				// The key must match the DataMember name; pairing it with another PropertyIds
				// entry would load a different attribute into this property without any compile
				// error.
				_caseRecordType = this.setPropertyValue(_caseRecordType, PropertyIds.ExternalWorkflowTypeCaseRecordType);
				return _caseRecordType;
            }
            set { _caseRecordType = value; }
        }

        private RecordRef _container;

        /// <summary>
        /// Capturing this property will cause any records spawned from the record selected for external 
        /// workflow to be stored inside the container.
        /// </summary>
		[DataMember(Name = "ExternalWorkflowTypeContainer")]
		[ApiMember(Name = "ExternalWorkflowTypeContainer", DataType="object", IsRequired=false)]
        public RecordRef Container
        {
            get
            {
				_container = this.setPropertyValue(_container, PropertyIds.ExternalWorkflowTypeContainer);
				return _container;
            }
            set { _container = value; }
        }

        private RecordTypeRef _documentRecordType;

        /// <summary>
        /// The object record type used to attach document as evidence during the external workflow 
        /// process. If this is not indicated, then the record type of the record (if any) provided as 
        /// the content for the V4 external workflow will be used.
        /// </summary>
		[DataMember(Name = "ExternalWorkflowTypeDocumentRecordType")]
		[ApiMember(Name = "ExternalWorkflowTypeDocumentRecordType", DataType="object", IsRequired=false)]
        public RecordTypeRef DocumentRecordType
        {
            get
            {
				_documentRecordType = this.setPropertyValue(_documentRecordType, PropertyIds.ExternalWorkflowTypeDocumentRecordType);
				return _documentRecordType;
            }
            set { _documentRecordType = value; }
        }

        /// <summary>
        /// The DataMember and ApiMember names are the wire names clients send and read; changing
        /// either breaks existing callers even if the C# property name stays the same.
        /// </summary>
        private TrimStringProperty _hostId;

        /// <summary>
        /// This specifies an ID where the host is IXVEVO TRIM Entity Manager (CM); this is the ID that uniquely 
        /// identifies the logical process flow (since each step of the flow is a separate external 
        /// workflow step).
        /// </summary>
		[DataMember(Name = "ExternalWorkflowTypeHostId")]
		[ApiMember(Name = "ExternalWorkflowTypeHostId", DataType="string", IsRequired=false)]
        public TrimStringProperty HostId
        {
            get
            {
				_hostId = this.setPropertyValue(_hostId, PropertyIds.ExternalWorkflowTypeHostId);
				return _hostId;
            }
            set { _hostId = value; }
        }

        /// <summary>
        /// ApiAllowableValues lists the Icons enum members as the accepted values, and the DataType
        /// is "string" because the enum travels by name.
        /// </summary>
        private TrimProperty<Icons> _iconId;

        /// <summary>
        /// The icon to be used for external workflow processes generated by this external workflow type.
        /// </summary>
		[DataMember(Name = "ExternalWorkflowTypeIconId")]
        [ApiAllowableValues("ExternalWorkflowTypeIconId", typeof(Icons))]
		[ApiMember(Name = "ExternalWorkflowTypeIconId", DataType="string", IsRequired=false)]
        public TrimProperty<Icons> IconId
        {
            get
            {
				_iconId = this.setPropertyValue(_iconId, PropertyIds.ExternalWorkflowTypeIconId);
				return _iconId;
            }
            set { _iconId = value; }
        }

        /// <summary>
        /// Id and Name are the other two properties published as required for this type.
        /// </summary>
        private TrimStringProperty _id;

        /// <summary>
        /// Each external workflow type has a unique ID that is used by the Web Client and the workflow agent to 
        /// launch external workflow processes.
        /// </summary>
		[DataMember(Name = "ExternalWorkflowTypeId")]
		[ApiMember(Name = "ExternalWorkflowTypeId", DataType="string", IsRequired=true)]
        public TrimStringProperty Id
        {
            get
            {
				_id = this.setPropertyValue(_id, PropertyIds.ExternalWorkflowTypeId);
				return _id;
            }
            set { _id = value; }
        }

        private RecordTypeRef _initiatingRecordType;

        /// <summary>
        /// The object record type that the user must select in order to initiate an external 
        /// workflow using this external workflow type.
        /// </summary>
		[DataMember(Name = "ExternalWorkflowTypeInitiatingRecordType")]
		[ApiMember(Name = "ExternalWorkflowTypeInitiatingRecordType", DataType="object", IsRequired=false)]
        public RecordTypeRef InitiatingRecordType
        {
            get
            {
				_initiatingRecordType = this.setPropertyValue(_initiatingRecordType, PropertyIds.ExternalWorkflowTypeInitiatingRecordType);
				return _initiatingRecordType;
            }
            set { _initiatingRecordType = value; }
        }

        /// <summary>
        /// The three launch URLs and LaunchURLWithRecord are plain strings here; the placeholder
        /// formats in their summaries are not checked by this class.
        /// </summary>
        private TrimStringProperty _launchURL;

        /// <summary>
        /// The URL that is used to initiate the external workflow process. If no record is 
        /// provided, this URL should use the {action}-_-_-{hostid} mechanism to provide a CM.
        /// </summary>
		[DataMember(Name = "ExternalWorkflowTypeLaunchURL")]
		[ApiMember(Name = "ExternalWorkflowTypeLaunchURL", DataType="string", IsRequired=false)]
        public TrimStringProperty LaunchURL
        {
            get
            {
				_launchURL = this.setPropertyValue(_launchURL, PropertyIds.ExternalWorkflowTypeLaunchURL);
				return _launchURL;
            }
            set { _launchURL = value; }
        }

        private TrimStringProperty _launchURLForDetails;

        /// <summary>
        /// The URL that is used to view the details of an in process external workflow process. If 
        /// no record is provided, this URL should use the {action}-_-_-{hostid} mechanism to provide a CM.
        /// </summary>
		[DataMember(Name = "ExternalWorkflowTypeLaunchURLForDetails")]
		[ApiMember(Name = "ExternalWorkflowTypeLaunchURLForDetails", DataType="string", IsRequired=false)]
        public TrimStringProperty LaunchURLForDetails
        {
            get
            {
				_launchURLForDetails = this.setPropertyValue(_launchURLForDetails, PropertyIds.ExternalWorkflowTypeLaunchURLForDetails);
				return _launchURLForDetails;
            }
            set { _launchURLForDetails = value; }
        }

        private TrimStringProperty _launchURLForTaskDetails;

        /// <summary>
        /// The URL that is used to view the task details of an in process external workflow 
        /// process. If no record is provided, this URL should use the {action}-_-_-{hostid} mechanism to provide a CM.
        /// </summary>
		[DataMember(Name = "ExternalWorkflowTypeLaunchURLForTaskDetails")]
		[ApiMember(Name = "ExternalWorkflowTypeLaunchURLForTaskDetails", DataType="string", IsRequired=false)]
        public TrimStringProperty LaunchURLForTaskDetails
        {
            get
            {
				_launchURLForTaskDetails = this.setPropertyValue(_launchURLForTaskDetails, PropertyIds.ExternalWorkflowTypeLaunchURLForTaskDetails);
				return _launchURLForTaskDetails;
            }
            set { _launchURLForTaskDetails = value; }
        }

        private TrimStringProperty _launchURLWithRecord;

        /// <summary>
        /// The URL that is used to initiate the external workflow process when a record is 
        /// provided using the {action}-_-_-{hostid}-_-_-uri mechanism to provide a CM.
        /// </summary>
		[DataMember(Name = "ExternalWorkflowTypeLaunchURLWithRecord")]
		[ApiMember(Name = "ExternalWorkflowTypeLaunchURLWithRecord", DataType="string", IsRequired=false)]
        public TrimStringProperty LaunchURLWithRecord
        {
            get
            {
				_launchURLWithRecord = this.setPropertyValue(_launchURLWithRecord, PropertyIds.ExternalWorkflowTypeLaunchURLWithRecord);
				return _launchURLWithRecord;
            }
            set { _launchURLWithRecord = value; }
        }

        private TrimStringProperty _name;

        /// <summary>
        /// The name of the external workflow type that is displayed to the user when they 
        /// initiate an external workflow.
        /// </summary>
		[DataMember(Name = "ExternalWorkflowTypeName")]
		[ApiMember(Name = "ExternalWorkflowTypeName", DataType="string", IsRequired=true)]
        public TrimStringProperty Name
        {
            get
            {
				_name = this.setPropertyValue(_name, PropertyIds.ExternalWorkflowTypeName);
				return _name;
            }
            set { _name = value; }
        }

        /// <summary>
        /// A TrimProperty of bool, not a bare bool, so an unset flag can be told apart from an
        /// explicit False on the wire.
        /// </summary>
        private TrimProperty<bool> _needsInitiatingRecord;

        /// <summary>
        /// Specifies whether this workflow requires an initiating record in 
        /// order to proceed. <b>NOTE:</b> In general you don’t want this, since the 
        /// V4 framework is designed to allow in process cases to have no content 
        /// and so you should always set this property as False.
        /// </summary>
		[DataMember(Name = "ExternalWorkflowTypeNeedsInitiatingRecord")]
		[ApiMember(Name = "ExternalWorkflowTypeNeedsInitiatingRecord", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool> NeedsInitiatingRecord
        {
            get
            {
				_needsInitiatingRecord = this.setPropertyValue(_needsInitiatingRecord, PropertyIds.ExternalWorkflowTypeNeedsInitiatingRecord);
				return _needsInitiatingRecord;
            }
            set { _needsInitiatingRecord = value; }
        }
    }
}
