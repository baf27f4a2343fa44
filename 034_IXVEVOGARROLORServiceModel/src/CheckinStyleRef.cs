using System;
using System.Runtime.Serialization;

using ServiceStack;

using IXVEVO.GARROLOR.ServiceModel;


#pragma warning disable CS1591
#pragma warning disable CS1573

namespace IXVEVO.GARROLOR.ServiceModel
{
	#region Ref Proxy Class


    /// <summary>
    /// Reference object for CheckinStyle : S031
    /// </summary>
	[DataContract]
    public class CheckinStyleRef : TrimMainObjectRef
	{
		#region Fields
		/// <summary>
		/// Each field caches the wrapper for one server property. A field stays null until its
		/// getter runs or a caller assigns it, and the getter passes that current content to
		/// setPropertyValue.
		/// </summary>
		private TrimStringObject _action;
		private TrimStringObject _addressee;
		private TrimStringObject _alternativeContainer;
		private TrimStringObject _assignee;
		private TrimProperty<bool> _autoRender;
		private TrimStringObject _classification;
		private TrimStringObject _container;
		private TrimProperty<bool> _containerCreation;
		private TrimProperty<DateIntervalSing> _containerDateInterval;
		private TrimProperty<bool> _containerHasDateRange;
		private TrimProperty<bool> _containerPerOwner;
		private TrimStringObject _containerPerUserField;
		private TrimProperty<int> _containerSizeThreshold;
		private TrimStringProperty _containerTitleTemplate;
		private TrimProperty<bool> _containerTitleUsesDefault;
		private TrimStringObject _containerType;
		private TrimStringProperty _description;
		private TrimProperty<bool> _finalizeOnSave;
		private TrimStringProperty _gpsLocation;
		private TrimStringObject _initiateWorkflow;
		private TrimProperty<bool> _isMatterSubfolder;
		private TrimProperty<bool> _isMatterTemplate;
		private TrimStringObject _jurisdiction;
		private TrimProperty<bool> _mailAttachmentsOnly;
		private TrimProperty<MailPersistence> _mailCleanupStyle;
		private TrimProperty<bool> _makePrivate;
		private TrimStringObject _matter;
		private TrimStringProperty _name;
		private TrimStringObject _recordType;
		private TrimStringObject _retentionSchedule;
		private TrimStringProperty _security;
		private TrimProperty<SetAuthorOptions> _setAuthorOption;
		private TrimProperty<bool> _showDataEntryForm;
		private TrimStringObject _specificAuthor;
		private TrimStringObject _styleOwner;
		private TrimStringObject _subFolderRecordType;
		private TrimProperty<bool> _suitableForMobileApp;
		private TrimProperty<bool> _useForServerMailCalendar;
		private TrimProperty<bool> _useForServerMailConversationHistory;
		private TrimProperty<bool> _useForServerMailFolders;
		private TrimProperty<bool> _useForServerMailSentItems;
		#endregion

		#region Inherited methods
		/// <summary>
		/// Supplies the object type the shared reference base works with, so every property below
		/// is resolved against check-in style property ids. Returning a different type here would
		/// make all the property ids below refer to the wrong kind of object.
		/// </summary>
		protected override BaseObjectTypes getTrimType()
		{
			return BaseObjectTypes.CheckinStyle; 
		}
		
		#endregion

		#region Properties 
		
		/// <summary>
		/// Gets or sets the value of the 'Action' field.<br/>
        /// The action to perform on the checkin style
        /// </summary>
		[DataMember(Name = "CheckinStyleAction")]
		[ApiMember(Name = "CheckinStyleAction", DataType = "string", IsRequired = false )]
  		public TrimStringObject Action
  		{
  			// Every getter in this class follows the same two steps. It passes the cached field
  			// and the matching PropertyIds value to setPropertyValue, stores the result back into
  			// the field, and then returns the field. Because the result is stored, a later read
  			// starts from what the previous read produced rather than from the original content.
  			get
            {
                // The PropertyIds value must be the one named after this property. Copying the
                // pattern to a new member with a mismatched id would quietly fill it from another
                // setting of the style.
                _action = setPropertyValue(_action, PropertyIds.CheckinStyleAction);
                return _action;
            }
  			// The setter only stores the wrapper. It never consults the server values, so a value
  			// set here is what the next read hands to setPropertyValue.
  			set { _action = value; }
		}

		/// <summary>
		/// Gets or sets the value of the 'Addressee' field.<br/>
        /// Prospective owner of new records
        /// </summary>
		[DataMember(Name = "CheckinStyleAddressee")]
		[ApiMember(Name = "CheckinStyleAddressee", DataType = "string", IsRequired = false )]
  		public TrimStringObject Addressee
  		{
  			get
            {
                _addressee = setPropertyValue(_addressee, PropertyIds.CheckinStyleAddressee);
                return _addressee;
            }
  			set { _addressee = value; }
		}

		/// <summary>
		/// Gets or sets the value of the 'AlternativeContainer' field.<br/>
        /// The secondary container for the folder structure.
        /// </summary>
		[DataMember(Name = "CheckinStyleAlternativeContainer")]
		[ApiMember(Name = "CheckinStyleAlternativeContainer", DataType = "string", IsRequired = false )]
  		public TrimStringObject AlternativeContainer
  		{
  			get
            {
                _alternativeContainer = setPropertyValue(_alternativeContainer, PropertyIds.CheckinStyleAlternativeContainer);
                return _alternativeContainer;
            }
  			set { _alternativeContainer = value; }
		}

		/// <summary>
		/// Gets or sets the value of the 'Assignee' field.<br/>
        /// User the record is assigned to
        /// </summary>
		[DataMember(Name = "CheckinStyleAssignee")]
		[ApiMember(Name = "CheckinStyleAssignee", DataType = "string", IsRequired = false )]
  		public TrimStringObject Assignee
  		{
  			get
            {
                _assignee = setPropertyValue(_assignee, PropertyIds.CheckinStyleAssignee);
                return _assignee;
            }
  			set { _assignee = value; }
		}

		/// <summary>
		/// Gets or sets the value of the 'AutoRender' field.<br/>
        /// When editing a file, specifies whether the electronic record should be rendered automatically at checkin, or if the user will be prompted first.
        /// </summary>
		[DataMember(Name = "CheckinStyleAutoRender")]
		[ApiMember(Name = "CheckinStyleAutoRender", DataType = "boolean", IsRequired = false )]
  		public TrimProperty<bool> AutoRender
  		{
  			// DataType is boolean in the API metadata, but the member still travels as a
  			// TrimProperty wrapper rather than a bare bool.
  			get
            {
                _autoRender = setPropertyValue(_autoRender, PropertyIds.CheckinStyleAutoRender);
                return _autoRender;
            }
  			set { _autoRender = value; }
		}

		/// <summary>
		/// Gets or sets the value of the 'Classification' field.<br/>
        /// Class operator for new records
        /// </summary>
		[DataMember(Name = "CheckinStyleClassification")]
		[ApiMember(Name = "CheckinStyleClassification", DataType = "string", IsRequired = false )]
  		public TrimStringObject Classification
  		{
  			get
            {
                _classification = setPropertyValue(_classification, PropertyIds.CheckinStyleClassification);
                return _classification;
            }
  			set { _classification = value; }
		}

		/// <summary>
		/// Gets or sets the value of the 'Container' field.<br/>
        /// Default container that electronic copy is checked in to
        /// </summary>
		[DataMember(Name = "CheckinStyleContainer")]
		[ApiMember(Name = "CheckinStyleContainer", DataType = "string", IsRequired = false )]
  		public TrimStringObject Container
  		{
  			get
            {
                _container = setPropertyValue(_container, PropertyIds.CheckinStyleContainer);
                return _container;
            }
  			set { _container = value; }
		}

		/// <summary>
		/// Gets or sets the value of the 'ContainerCreation' field.<br/>
        /// Whether to create the container automatically. In such case we need a container type.
        /// </summary>
		[DataMember(Name = "CheckinStyleContainerCreation")]
		[ApiMember(Name = "CheckinStyleContainerCreation", DataType = "boolean", IsRequired = false )]
  		public TrimProperty<bool> ContainerCreation
  		{
  			// ContainerType is needed whenever this is true. Nothing in this class enforces that
  			// pairing, so callers that enable creation must also supply a container type.
  			get
            {
                _containerCreation = setPropertyValue(_containerCreation, PropertyIds.CheckinStyleContainerCreation);
                return _containerCreation;
            }
  			set { _containerCreation = value; }
		}

		/// <summary>
		/// Gets or sets the value of the 'ContainerDateInterval' field.<br/>
        /// Date interval to indicate the period that containers will be generated for. Only applies when container creation is enabled and date range captured.
        /// </summary>
		[DataMember(Name = "CheckinStyleContainerDateInterval")]
        [ApiAllowableValues( "CheckinStyleContainerDateInterval", typeof( DateIntervalSing ) )]
		[ApiMember(Name = "CheckinStyleContainerDateInterval", DataType = "string", IsRequired = false )]
  		public TrimProperty<DateIntervalSing> ContainerDateInterval
  		{
  			// The ApiAllowableValues attribute lists the DateIntervalSing members, so the API
  			// metadata shows this enum as a string with a fixed set of names. The setting only has
  			// meaning when ContainerCreation is enabled and ContainerHasDateRange is true.
  			get
            {
                _containerDateInterval = setPropertyValue(_containerDateInterval, PropertyIds.CheckinStyleContainerDateInterval);
                return _containerDateInterval;
            }
  			set { _containerDateInterval = value; }
		}

		/// <summary>
		/// Gets or sets the value of the 'ContainerHasDateRange' field.<br/>
        /// Determines whether the container has a date range that the records are placed in
        /// </summary>
		[DataMember(Name = "CheckinStyleContainerHasDateRange")]
		[ApiMember(Name = "CheckinStyleContainerHasDateRange", DataType = "boolean", IsRequired = false )]
  		public TrimProperty<bool> ContainerHasDateRange
  		{
  			get
            {
                _containerHasDateRange = setPropertyValue(_containerHasDateRange, PropertyIds.CheckinStyleContainerHasDateRange);
                return _containerHasDateRange;
            }
  			set { _containerHasDateRange = value; }
		}

		/// <summary>
		/// Gets or sets the value of the 'ContainerPerOwner' field.<br/>
        /// Whether to have different containers for each owner (when container creation is enabled)
        /// </summary>
		[DataMember(Name = "CheckinStyleContainerPerOwner")]
		[ApiMember(Name = "CheckinStyleContainerPerOwner", DataType = "boolean", IsRequired = false )]
  		public TrimProperty<bool> ContainerPerOwner
  		{
  			// This setting only has an effect when ContainerCreation is enabled.
  			get
            {
                _containerPerOwner = setPropertyValue(_containerPerOwner, PropertyIds.CheckinStyleContainerPerOwner);
                return _containerPerOwner;
            }
  			set { _containerPerOwner = value; }
		}

		/// <summary>
		/// Gets or sets the value of the 'ContainerPerUserField' field.<br/>
        /// Different containers are created for the users in the specified group (powertools, territory, department).
        /// </summary>
		[DataMember(Name = "CheckinStyleContainerPerUserField")]
		[ApiMember(Name = "CheckinStyleContainerPerUserField", DataType = "string", IsRequired = false )]
  		public TrimStringObject ContainerPerUserField
  		{
  			get
            {
                _containerPerUserField = setPropertyValue(_containerPerUserField, PropertyIds.CheckinStyleContainerPerUserField);
                return _containerPerUserField;
            }
  			set { _containerPerUserField = value; }
		}

		/// <summary>
		/// Gets or sets the value of the 'ContainerSizeThreshold' field.<br/>
        /// Sets the threshold at which new containers should be created once the current container has reached the specified size. If 0, no threshold is applied.
        /// </summary>
		[DataMember(Name = "CheckinStyleContainerSizeThreshold")]
		[ApiMember(Name = "CheckinStyleContainerSizeThreshold", DataType = "integer", IsRequired = false )]
  		public TrimProperty<int> ContainerSizeThreshold
  		{
  			// A value of 0 means no size threshold is applied, so 0 is a valid setting and not an
  			// unset marker. For example, with 500 a new container is started once the current one
  			// reaches 500.
  			get
            {
                _containerSizeThreshold = setPropertyValue(_containerSizeThreshold, PropertyIds.CheckinStyleContainerSizeThreshold);
                return _containerSizeThreshold;
            }
  			set { _containerSizeThreshold = value; }
		}

		/// <summary>
		/// Gets or sets the value of the 'ContainerTitleTemplate' field.<br/>
        /// Optional template (using fields in &lt;&lt;&gt;&gt;) to use when forming names for generated containers
        /// </summary>
		[DataMember(Name = "CheckinStyleContainerTitleTemplate")]
		[ApiMember(Name = "CheckinStyleContainerTitleTemplate", DataType = "string", IsRequired = false )]
  		public TrimStringProperty ContainerTitleTemplate
  		{
  			// The template places field names between << and >>. The summary escapes these as
  			// &lt;&lt; and &gt;&gt; so the XML documentation stays well formed.
  			get
            {
                _containerTitleTemplate = setPropertyValue(_containerTitleTemplate, PropertyIds.CheckinStyleContainerTitleTemplate);
                return _containerTitleTemplate;
            }
  			set { _containerTitleTemplate = value; }
		}

		/// <summary>
		/// Gets or sets the value of the 'ContainerTitleUsesDefault' field.<br/>
        /// Whether to use the default container name (when using date range container / alternative folder creation)
        /// </summary>
		[DataMember(Name = "CheckinStyleContainerTitleUsesDefault")]
		[ApiMember(Name = "CheckinStyleContainerTitleUsesDefault", DataType = "boolean", IsRequired = false , Verb = "GET" )]
  		public TrimProperty<bool> ContainerTitleUsesDefault
  		{
  			// Verb = "GET" limits where this member is listed in the API metadata to GET requests.
  			// Only its documentation changes; the getter and setter behave the same for every
  			// verb.
  			get
            {
                _containerTitleUsesDefault = setPropertyValue(_containerTitleUsesDefault, PropertyIds.CheckinStyleContainerTitleUsesDefault);
                return _containerTitleUsesDefault;
            }
  			set { _containerTitleUsesDefault = value; }
		}

		/// <summary>
		/// Gets or sets the value of the 'ContainerType' field.<br/>
        /// Desired type of container
        /// </summary>
		[DataMember(Name = "CheckinStyleContainerType")]
		[ApiMember(Name = "CheckinStyleContainerType", DataType = "string", IsRequired = false )]
  		public TrimStringObject ContainerType
  		{
  			get
            {
                _containerType = setPropertyValue(_containerType, PropertyIds.CheckinStyleContainerType);
                return _containerType;
            }
  			set { _containerType = value; }
		}

		/// <summary>
		/// Gets or sets the value of the 'Description' field.<br/>
        /// Brief description of style
        /// </summary>
		[DataMember(Name = "CheckinStyleDescription")]
		[ApiMember(Name = "CheckinStyleDescription", DataType = "string", IsRequired = false , Verb = "GET" )]
  		public TrimStringProperty Description
  		{
  			// Description is documented for GET requests only, like ContainerTitleUsesDefault,
  			// Matter and the two matter flags.
  			get
            {
                _description = setPropertyValue(_description, PropertyIds.CheckinStyleDescription);
                return _description;
            }
  			set { _description = value; }
		}

		/// <summary>
		/// Gets or sets the value of the 'FinalizeOnSave' field.<br/>
        /// predefined finalize setting
        /// </summary>
		[DataMember(Name = "CheckinStyleFinalizeOnSave")]
		[ApiMember(Name = "CheckinStyleFinalizeOnSave", DataType = "boolean", IsRequired = false )]
  		public TrimProperty<bool> FinalizeOnSave
  		{
  			get
            {
                _finalizeOnSave = setPropertyValue(_finalizeOnSave, PropertyIds.CheckinStyleFinalizeOnSave);
                return _finalizeOnSave;
            }
  			set { _finalizeOnSave = value; }
		}

		/// <summary>
		/// Gets or sets the value of the 'GpsLocation' field.<br/>
        /// Location of the mobile device when the corresponding object was created.
        /// </summary>
		[DataMember(Name = "CheckinStyleGpsLocation")]
		[ApiMember(Name = "CheckinStyleGpsLocation", DataType = "string", IsRequired = false )]
  		public TrimStringProperty GpsLocation
  		{
  			get
            {
                _gpsLocation = setPropertyValue(_gpsLocation, PropertyIds.CheckinStyleGpsLocation);
                return _gpsLocation;
            }
  			set { _gpsLocation = value; }
		}

		/// <summary>
		/// Gets or sets the value of the 'InitiateWorkflow' field.<br/>
        /// Workflow to initiate on new records
        /// </summary>
		[DataMember(Name = "CheckinStyleInitiateWorkflow")]
		[ApiMember(Name = "CheckinStyleInitiateWorkflow", DataType = "string", IsRequired = false )]
  		public TrimStringObject InitiateWorkflow
  		{
  			get
            {
                _initiateWorkflow = setPropertyValue(_initiateWorkflow, PropertyIds.CheckinStyleInitiateWorkflow);
                return _initiateWorkflow;
            }
  			set { _initiateWorkflow = value; }
		}

		/// <summary>
		/// Gets or sets the value of the 'IsMatterSubfolder' field.<br/>
        /// Defines whether the location is a matter sub folder.  This setting for  a location cannot be changed in by the application.
        /// </summary>
		[DataMember(Name = "CheckinStyleIsMatterSubfolder")]
		[ApiMember(Name = "CheckinStyleIsMatterSubfolder", DataType = "boolean", IsRequired = false , Verb = "GET" )]
  		public TrimProperty<bool> IsMatterSubfolder
  		{
  			// The summary says the application cannot change this setting. The setter here still
  			// accepts any value, so that limit lies outside this class.
  			get
            {
                _isMatterSubfolder = setPropertyValue(_isMatterSubfolder, PropertyIds.CheckinStyleIsMatterSubfolder);
                return _isMatterSubfolder;
            }
  			set { _isMatterSubfolder = value; }
		}

		/// <summary>
		/// Gets or sets the value of the 'IsMatterTemplate' field.<br/>
        /// Defines whether the location is a matter template. This setting for a location cannot be changed by the application.
        /// </summary>
		[DataMember(Name = "CheckinStyleIsMatterTemplate")]
		[ApiMember(Name = "CheckinStyleIsMatterTemplate", DataType = "boolean", IsRequired = false , Verb = "GET" )]
  		public TrimProperty<bool> IsMatterTemplate
  		{
  			get
            {
                _isMatterTemplate = setPropertyValue(_isMatterTemplate, PropertyIds.CheckinStyleIsMatterTemplate);
                return _isMatterTemplate;
            }
  			set { _isMatterTemplate = value; }
		}

		/// <summary>
		/// Gets or sets the value of the 'Jurisdiction' field.<br/>
        /// Jurisdiction operator for new records
        /// </summary>
		[DataMember(Name = "CheckinStyleJurisdiction")]
		[ApiMember(Name = "CheckinStyleJurisdiction", DataType = "string", IsRequired = false )]
  		public TrimStringObject Jurisdiction
  		{
  			get
            {
                _jurisdiction = setPropertyValue(_jurisdiction, PropertyIds.CheckinStyleJurisdiction);
                return _jurisdiction;
            }
  			set { _jurisdiction = value; }
		}

		/// <summary>
		/// Gets or sets the value of the 'MailAttachmentsOnly' field.<br/>
        /// Whether to only file attachments of email
        /// </summary>
		[DataMember(Name = "CheckinStyleMailAttachmentsOnly")]
		[ApiMember(Name = "CheckinStyleMailAttachmentsOnly", DataType = "boolean", IsRequired = false )]
  		public TrimProperty<bool> MailAttachmentsOnly
  		{
  			get
            {
                _mailAttachmentsOnly = setPropertyValue(_mailAttachmentsOnly, PropertyIds.CheckinStyleMailAttachmentsOnly);
                return _mailAttachmentsOnly;
            }
  			set { _mailAttachmentsOnly = value; }
		}

		/// <summary>
		/// Gets or sets the value of the 'MailCleanupStyle' field.<br/>
        /// For email integration
        /// </summary>
		[DataMember(Name = "CheckinStyleMailCleanupStyle")]
        [ApiAllowableValues( "CheckinStyleMailCleanupStyle", typeof( MailPersistence ) )]
		[ApiMember(Name = "CheckinStyleMailCleanupStyle", DataType = "string", IsRequired = false )]
  		public TrimProperty<MailPersistence> MailCleanupStyle
  		{
  			// The MailPersistence enum is exposed through ApiAllowableValues, so the API metadata
  			// lists its names for this string-typed member.
  			get
            {
                _mailCleanupStyle = setPropertyValue(_mailCleanupStyle, PropertyIds.CheckinStyleMailCleanupStyle);
                return _mailCleanupStyle;
            }
  			set { _mailCleanupStyle = value; }
		}

		/// <summary>
		/// Gets or sets the value of the 'MakePrivate' field.<br/>
        /// Whether to make the records for this checkin style private
        /// </summary>
		[DataMember(Name = "CheckinStyleMakePrivate")]
		[ApiMember(Name = "CheckinStyleMakePrivate", DataType = "boolean", IsRequired = false )]
  		public TrimProperty<bool> MakePrivate
  		{
  			get
            {
                _makePrivate = setPropertyValue(_makePrivate, PropertyIds.CheckinStyleMakePrivate);
                return _makePrivate;
            }
  			set { _makePrivate = value; }
		}

		/// <summary>
		/// Gets or sets the value of the 'Matter' field.<br/>
        /// The matter that the checkin style is associated with.
        /// </summary>
		[DataMember(Name = "CheckinStyleMatter")]
		[ApiMember(Name = "CheckinStyleMatter", DataType = "string", IsRequired = false , Verb = "GET" )]
  		public TrimStringObject Matter
  		{
  			get
            {
                _matter = setPropertyValue(_matter, PropertyIds.CheckinStyleMatter);
                return _matter;
            }
  			set { _matter = value; }
		}

		/// <summary>
		/// Gets or sets the value of the 'Name' field.<br/>
        /// Title of style
        /// </summary>
		[DataMember(Name = "CheckinStyleName")]
		[ApiMember(Name = "CheckinStyleName", DataType = "string", IsRequired = true )]
  		public TrimStringProperty Name
  		{
  			// Name is one of only two members marked IsRequired = true in the API metadata, the
  			// other being StyleOwner. Clients building a new style are expected to send both.
  			get
            {
                _name = setPropertyValue(_name, PropertyIds.CheckinStyleName);
                return _name;
            }
  			set { _name = value; }
		}

		/// <summary>
		/// Gets or sets the value of the 'RecordType' field.<br/>
        /// Records of this type will have this style attached
        /// </summary>
		[DataMember(Name = "CheckinStyleRecordType")]
		[ApiMember(Name = "CheckinStyleRecordType", DataType = "string", IsRequired = false )]
  		public TrimStringObject RecordType
  		{
  			get
            {
                _recordType = setPropertyValue(_recordType, PropertyIds.CheckinStyleRecordType);
                return _recordType;
            }
  			set { _recordType = value; }
		}

		/// <summary>
		/// Gets or sets the value of the 'RetentionSchedule' field.<br/>
        /// Retention Schedule which new checked-in files should have attached
        /// </summary>
		[DataMember(Name = "CheckinStyleRetentionSchedule")]
		[ApiMember(Name = "CheckinStyleRetentionSchedule", DataType = "string", IsRequired = false )]
  		public TrimStringObject RetentionSchedule
  		{
  			get
            {
                _retentionSchedule = setPropertyValue(_retentionSchedule, PropertyIds.CheckinStyleRetentionSchedule);
                return _retentionSchedule;
            }
  			set { _retentionSchedule = value; }
		}

		/// <summary>
		/// Gets or sets the value of the 'Security' field.<br/>
        /// Security Level for new records
        /// </summary>
		[DataMember(Name = "CheckinStyleSecurity")]
		[ApiMember(Name = "CheckinStyleSecurity", DataType = "string", IsRequired = false )]
  		public TrimStringProperty Security
  		{
  			get
            {
                _security = setPropertyValue(_security, PropertyIds.CheckinStyleSecurity);
                return _security;
            }
  			set { _security = value; }
		}

		/// <summary>
		/// Gets or sets the value of the 'SetAuthorOption' field.<br/>
        /// The behaviour of the author field.
        /// </summary>
		[DataMember(Name = "CheckinStyleSetAuthorOption")]
        [ApiAllowableValues( "CheckinStyleSetAuthorOption", typeof( SetAuthorOptions ) )]
		[ApiMember(Name = "CheckinStyleSetAuthorOption", DataType = "string", IsRequired = false )]
  		public TrimProperty<SetAuthorOptions> SetAuthorOption
  		{
  			// The allowed names come from SetAuthorOptions. SpecificAuthor supplies the user to
  			// record as author when this option calls for one.
  			get
            {
                _setAuthorOption = setPropertyValue(_setAuthorOption, PropertyIds.CheckinStyleSetAuthorOption);
                return _setAuthorOption;
            }
  			set { _setAuthorOption = value; }
		}

		/// <summary>
		/// Gets or sets the value of the 'ShowDataEntryForm' field.<br/>
        /// when set, checkin opens the record's property sheet
        /// </summary>
		[DataMember(Name = "CheckinStyleShowDataEntryForm")]
		[ApiMember(Name = "CheckinStyleShowDataEntryForm", DataType = "boolean", IsRequired = false )]
  		public TrimProperty<bool> ShowDataEntryForm
  		{
  			get
            {
                _showDataEntryForm = setPropertyValue(_showDataEntryForm, PropertyIds.CheckinStyleShowDataEntryForm);
                return _showDataEntryForm;
            }
  			set { _showDataEntryForm = value; }
		}

		/// <summary>
		/// Gets or sets the value of the 'SpecificAuthor' field.<br/>
        /// Specific User to be recorded as Author/From of new records
        /// </summary>
		[DataMember(Name = "CheckinStyleSpecificAuthor")]
		[ApiMember(Name = "CheckinStyleSpecificAuthor", DataType = "string", IsRequired = false )]
  		public TrimStringObject SpecificAuthor
  		{
  			get
            {
                _specificAuthor = setPropertyValue(_specificAuthor, PropertyIds.CheckinStyleSpecificAuthor);
                return _specificAuthor;
            }
  			set { _specificAuthor = value; }
		}

		/// <summary>
		/// Gets or sets the value of the 'StyleOwner' field.<br/>
        /// This style will only appear in other user's Copy As of Saved Searches
        /// </summary>
		[DataMember(Name = "CheckinStyleStyleOwner")]
		[ApiMember(Name = "CheckinStyleStyleOwner", DataType = "string", IsRequired = true )]
  		public TrimStringObject StyleOwner
  		{
  			// IsRequired = true, like Name. Every other member of this class is optional.
  			get
            {
                _styleOwner = setPropertyValue(_styleOwner, PropertyIds.CheckinStyleStyleOwner);
                return _styleOwner;
            }
  			set { _styleOwner = value; }
		}

		/// <summary>
		/// Gets or sets the value of the 'SubFolderRecordType' field.<br/>
        /// Record type of the sub folder
        /// </summary>
		[DataMember(Name = "CheckinStyleSubFolderRecordType")]
		[ApiMember(Name = "CheckinStyleSubFolderRecordType", DataType = "string", IsRequired = false )]
  		public TrimStringObject SubFolderRecordType
  		{
  			get
            {
                _subFolderRecordType = setPropertyValue(_subFolderRecordType, PropertyIds.CheckinStyleSubFolderRecordType);
                return _subFolderRecordType;
            }
  			set { _subFolderRecordType = value; }
		}

		/// <summary>
		/// Gets or sets the value of the 'SuitableForMobileApp' field.<br/>
        /// Indicates whether this checkin style can be used to create records from mobile applications (e.g. MTGWeb).  This allows a User with full functional access to CM to indicate the checkin style can be used by mobile users to create records.
        /// </summary>
		[DataMember(Name = "CheckinStyleSuitableForMobileApp")]
		[ApiMember(Name = "CheckinStyleSuitableForMobileApp", DataType = "boolean", IsRequired = false )]
  		public TrimProperty<bool> SuitableForMobileApp
  		{
  			// This flag controls whether the style can be used to create records from mobile
  			// applications.
  			get
            {
                _suitableForMobileApp = setPropertyValue(_suitableForMobileApp, PropertyIds.CheckinStyleSuitableForMobileApp);
                return _suitableForMobileApp;
            }
  			set { _suitableForMobileApp = value; }
		}

		/// <summary>
		/// Gets or sets the value of the 'UseForServerMailCalendar' field.<br/>
        /// For email integration
        /// </summary>
		[DataMember(Name = "CheckinStyleUseForServerMailCalendar")]
		[ApiMember(Name = "CheckinStyleUseForServerMailCalendar", DataType = "boolean", IsRequired = false )]
  		public TrimProperty<bool> UseForServerMailCalendar
  		{
  			// The four UseForServerMail flags are independent booleans. Each one is read and
  			// cached on its own, so setting one never changes the others.
  			get
            {
                _useForServerMailCalendar = setPropertyValue(_useForServerMailCalendar, PropertyIds.CheckinStyleUseForServerMailCalendar);
                return _useForServerMailCalendar;
            }
  			set { _useForServerMailCalendar = value; }
		}

		/// <summary>
		/// Gets or sets the value of the 'UseForServerMailConversationHistory' field.<br/>
        /// For email integration
        /// </summary>
		[DataMember(Name = "CheckinStyleUseForServerMailConversationHistory")]
		[ApiMember(Name = "CheckinStyleUseForServerMailConversationHistory", DataType = "boolean", IsRequired = false )]
  		public TrimProperty<bool> UseForServerMailConversationHistory
  		{
  			get
            {
                _useForServerMailConversationHistory = setPropertyValue(_useForServerMailConversationHistory, PropertyIds.CheckinStyleUseForServerMailConversationHistory);
                return _useForServerMailConversationHistory;
            }
  			set { _useForServerMailConversationHistory = value; }
		}

		/// <summary>
		/// Gets or sets the value of the 'UseForServerMailFolders' field.<br/>
        /// For email integration
        /// </summary>
		[DataMember(Name = "CheckinStyleUseForServerMailFolders")]
		[ApiMember(Name = "CheckinStyleUseForServerMailFolders", DataType = "boolean", IsRequired = false )]
  		public TrimProperty<bool> UseForServerMailFolders
  		{
  			get
            {
                _useForServerMailFolders = setPropertyValue(_useForServerMailFolders, PropertyIds.CheckinStyleUseForServerMailFolders);
                return _useForServerMailFolders;
            }
  			set { _useForServerMailFolders = value; }
		}

		/// <summary>
		/// Gets or sets the value of the 'UseForServerMailSentItems' field.<br/>
        /// For email integration
        /// </summary>
		[DataMember(Name = "CheckinStyleUseForServerMailSentItems")]
		[ApiMember(Name = "CheckinStyleUseForServerMailSentItems", DataType = "boolean", IsRequired = false )]
  		public TrimProperty<bool> UseForServerMailSentItems
  		{
  			get
            {
                _useForServerMailSentItems = setPropertyValue(_useForServerMailSentItems, PropertyIds.CheckinStyleUseForServerMailSentItems);
                return _useForServerMailSentItems;
            }
  			set { _useForServerMailSentItems = value; }
		}

		#endregion
	}
	#endregion
}
