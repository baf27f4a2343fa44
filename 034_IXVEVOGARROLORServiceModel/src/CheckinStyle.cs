/*
 * Defines the request body that is posted to the "/CheckinStyle" route, and through IReturn it
 * declares CheckinStylesResponse as the reply type. Each public property pairs a private backing
 * field with a getter. The getter passes the field and a property key to the inherited
 * setPropertyValue helper, or to setPropertyValueByVal for the one nullable bool, then writes the
 * returned value back into the field and returns it. Reading a property therefore also reassigns
 * its field, so serializing the object calls that helper once per member, while the setters only
 * store what they are given. Because the class is a data contract, only DataMember members go on
 * the wire, and most of them use names prefixed with "CheckinStyle" that the C# names leave out.
 */
using ServiceStack;
using System;
using System.Runtime.Serialization;

namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Update a <see cref="CheckinStyle"/> object.
    /// </summary>
    [ServiceStack.Route("/CheckinStyle", "POST")]
    [Api("Update a CheckinStyle object.", BodyParameter = 0)]
    [DataContract]
    public class CheckinStyle : TrimMainObject, IReturn<CheckinStylesResponse>
    {
        /// <summary>
        /// Holds whatever the setter last assigned or the getter last received back from
        /// setPropertyValue. Like every backing field here, it has no DataMember, so it is
        /// serialized only through its property.
        /// </summary>
        private DataEntryForm _recordDataEntryForm;
        /// <summary>
        /// Unlike the later members, this one is serialized under its bare property name and
        /// carries no ApiMember attribute, so no data type or required flag is declared for it.
        /// </summary>
        [DataMember(Name = "RecordDataEntryForm")]
        public DataEntryForm RecordDataEntryForm
        {
            // The lookup key is the literal string "RecordDataEntryForm" rather than a PropertyIds
            // member. Nothing ties this string to the property name, so renaming the property
            // leaves the key unchanged unless it is edited too.
            get { _recordDataEntryForm = this.setPropertyValue(_recordDataEntryForm, "RecordDataEntryForm"); return _recordDataEntryForm; }
            set { _recordDataEntryForm = value; }
        }
        /// <summary>
        /// Stored as a plain bool? rather than wrapped in TrimProperty, so the absence of a value
        /// is shown by null on the field itself.
        /// </summary>
        private bool? _needsDataEntryForm;
        [DataMember(Name = "NeedsDataEntryForm")]
        public bool? NeedsDataEntryForm
        {
            // Uses the by-value variant with bool as its type argument, to match the nullable
            // field. As with every getter here, the result replaces the field before it is
            // returned, so one read can change what the next read sees.
            get { _needsDataEntryForm = this.setPropertyValueByVal<bool>(_needsDataEntryForm, "NeedsDataEntryForm"); return _needsDataEntryForm; }
            set { _needsDataEntryForm = value; }
        }

        /// <summary>
        /// Overrides the base-class hook so that inherited code gets BaseObjectTypes.CheckinStyle
        /// for this class; a subclass that must report a different type would have to override it
        /// again.
        /// </summary>
        protected override BaseObjectTypes getTrimType() { return BaseObjectTypes.CheckinStyle; }

        private ActionDefRef _action;

        /// <summary>
        /// Clients must use the wire name CheckinStyleAction, not the C# name Action; renaming the
        /// property leaves the payload shape unchanged as long as this Name stays.
        /// </summary>
        [DataMember(Name = "CheckinStyleAction"), ApiMember(Name = "CheckinStyleAction", DataType = "object", IsRequired = false)]
        public ActionDefRef Action
        {
            // Keyed by PropertyIds.CheckinStyleAction, whose suffix matches the wire name. Every
            // later getter follows the same pattern with its own PropertyIds member, so a new
            // member of this form needs its own id there.
            get { _action = this.setPropertyValue(_action, PropertyIds.CheckinStyleAction); return _action; }
            // Assignment bypasses setPropertyValue, so a value set by a client or by
            // deserialization sits in the field unchanged until the next read passes it through
            // the helper.
            set { _action = value; }
        }


        private LocationRef _addressee;

        /// <summary>
        /// DataType "object" documents this reference as a nested object. Every *Ref-typed member
        /// in the class is declared the same way, whereas wrapped scalars use "boolean", "integer"
        /// or "string".
        /// </summary>
        [DataMember(Name = "CheckinStyleAddressee"), ApiMember(Name = "CheckinStyleAddressee", DataType = "object", IsRequired = false)]
        public LocationRef Addressee
        {
            get { _addressee = this.setPropertyValue(_addressee, PropertyIds.CheckinStyleAddressee); return _addressee; }
            set { _addressee = value; }
        }


        private RecordRef _alternativeContainer;

        /// <summary>
        /// A second RecordRef, kept apart from Container below, with its own field, wire name and
        /// PropertyIds key.
        /// </summary>
        [DataMember(Name = "CheckinStyleAlternativeContainer"), ApiMember(Name = "CheckinStyleAlternativeContainer", DataType = "object", IsRequired = false)]
        public RecordRef AlternativeContainer
        {
            get { _alternativeContainer = this.setPropertyValue(_alternativeContainer, PropertyIds.CheckinStyleAlternativeContainer); return _alternativeContainer; }
            set { _alternativeContainer = value; }
        }


        private LocationRef _assignee;

        [DataMember(Name = "CheckinStyleAssignee"), ApiMember(Name = "CheckinStyleAssignee", DataType = "object", IsRequired = false)]
        public LocationRef Assignee
        {
            get { _assignee = this.setPropertyValue(_assignee, PropertyIds.CheckinStyleAssignee); return _assignee; }
            set { _assignee = value; }
        }


        private TrimProperty<bool> _autoRender;

        /// <summary>
        /// Wrapped in TrimProperty rather than held as a bare bool, unlike NeedsDataEntryForm. The
        /// "boolean" data type describes the carried value, not the wrapper.
        /// </summary>
        [DataMember(Name = "CheckinStyleAutoRender"), ApiMember(Name = "CheckinStyleAutoRender", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> AutoRender
        {
            get { _autoRender = this.setPropertyValue(_autoRender, PropertyIds.CheckinStyleAutoRender); return _autoRender; }
            set { _autoRender = value; }
        }


        private ClassificationRef _classification;

        [DataMember(Name = "CheckinStyleClassification"), ApiMember(Name = "CheckinStyleClassification", DataType = "object", IsRequired = false)]
        public ClassificationRef Classification
        {
            get { _classification = this.setPropertyValue(_classification, PropertyIds.CheckinStyleClassification); return _classification; }
            set { _classification = value; }
        }


        private RecordRef _container;

        /// <summary>
        /// The primary container reference. AlternativeContainer above is a separate member, and
        /// this class never reads one when setting the other.
        /// </summary>
        [DataMember(Name = "CheckinStyleContainer"), ApiMember(Name = "CheckinStyleContainer", DataType = "object", IsRequired = false)]
        public RecordRef Container
        {
            get { _container = this.setPropertyValue(_container, PropertyIds.CheckinStyleContainer); return _container; }
            set { _container = value; }
        }


        private TrimProperty<bool> _containerCreation;

        [DataMember(Name = "CheckinStyleContainerCreation"), ApiMember(Name = "CheckinStyleContainerCreation", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> ContainerCreation
        {
            get { _containerCreation = this.setPropertyValue(_containerCreation, PropertyIds.CheckinStyleContainerCreation); return _containerCreation; }
            set { _containerCreation = value; }
        }


        private TrimProperty<DateIntervalSing> _containerDateInterval;

        /// <summary>
        /// The enum DateIntervalSing travels as a string, as the DataType states, and
        /// ApiAllowableValues lists that enum's names as the permitted values in the API metadata.
        /// </summary>
        [DataMember(Name = "CheckinStyleContainerDateInterval"), ApiMember(Name = "CheckinStyleContainerDateInterval", DataType = "string", IsRequired = false)]
        [ApiAllowableValues("CheckinStyleContainerDateInterval", typeof(DateIntervalSing))]
        public TrimProperty<DateIntervalSing> ContainerDateInterval
        {
            get { _containerDateInterval = this.setPropertyValue(_containerDateInterval, PropertyIds.CheckinStyleContainerDateInterval); return _containerDateInterval; }
            set { _containerDateInterval = value; }
        }


        private TrimProperty<bool> _containerHasDateRange;

        [DataMember(Name = "CheckinStyleContainerHasDateRange"), ApiMember(Name = "CheckinStyleContainerHasDateRange", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> ContainerHasDateRange
        {
            get { _containerHasDateRange = this.setPropertyValue(_containerHasDateRange, PropertyIds.CheckinStyleContainerHasDateRange); return _containerHasDateRange; }
            set { _containerHasDateRange = value; }
        }


        private TrimProperty<bool> _containerPerOwner;

        /// <summary>
        /// A flag stored independently of ContainerPerUserField below; the class places no
        /// condition linking the two.
        /// </summary>
        [DataMember(Name = "CheckinStyleContainerPerOwner"), ApiMember(Name = "CheckinStyleContainerPerOwner", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> ContainerPerOwner
        {
            get { _containerPerOwner = this.setPropertyValue(_containerPerOwner, PropertyIds.CheckinStyleContainerPerOwner); return _containerPerOwner; }
            set { _containerPerOwner = value; }
        }


        private FieldDefinitionRef _containerPerUserField;

        [DataMember(Name = "CheckinStyleContainerPerUserField"), ApiMember(Name = "CheckinStyleContainerPerUserField", DataType = "object", IsRequired = false)]
        public FieldDefinitionRef ContainerPerUserField
        {
            get { _containerPerUserField = this.setPropertyValue(_containerPerUserField, PropertyIds.CheckinStyleContainerPerUserField); return _containerPerUserField; }
            set { _containerPerUserField = value; }
        }


        private TrimProperty<int> _containerSizeThreshold;

        /// <summary>
        /// Documented as an integer, but no range is checked in this class; the setter stores any
        /// int wrapper a client sends, including zero or negative values.
        /// </summary>
        [DataMember(Name = "CheckinStyleContainerSizeThreshold"), ApiMember(Name = "CheckinStyleContainerSizeThreshold", DataType = "integer", IsRequired = false)]
        public TrimProperty<int> ContainerSizeThreshold
        {
            get { _containerSizeThreshold = this.setPropertyValue(_containerSizeThreshold, PropertyIds.CheckinStyleContainerSizeThreshold); return _containerSizeThreshold; }
            set { _containerSizeThreshold = value; }
        }


        private TrimStringProperty _containerTitleTemplate;

        /// <summary>
        /// Strings use TrimStringProperty rather than TrimProperty&lt;string&gt;, and are still
        /// documented with DataType "string".
        /// </summary>
        [DataMember(Name = "CheckinStyleContainerTitleTemplate"), ApiMember(Name = "CheckinStyleContainerTitleTemplate", DataType = "string", IsRequired = false)]
        public TrimStringProperty ContainerTitleTemplate
        {
            get { _containerTitleTemplate = this.setPropertyValue(_containerTitleTemplate, PropertyIds.CheckinStyleContainerTitleTemplate); return _containerTitleTemplate; }
            set { _containerTitleTemplate = value; }
        }


        private TrimProperty<bool> _containerTitleUsesDefault;

        /// <summary>
        /// Verb = "GET" ties this member's ApiMember description to GET. Serialization is
        /// unaffected, because DataMember alone puts the member on the wire.
        /// </summary>
        [DataMember(Name = "CheckinStyleContainerTitleUsesDefault"), ApiMember(Name = "CheckinStyleContainerTitleUsesDefault", DataType = "boolean", Verb = "GET", IsRequired = false)]
        public TrimProperty<bool> ContainerTitleUsesDefault
        {
            get { _containerTitleUsesDefault = this.setPropertyValue(_containerTitleUsesDefault, PropertyIds.CheckinStyleContainerTitleUsesDefault); return _containerTitleUsesDefault; }
            set { _containerTitleUsesDefault = value; }
        }


        private RecordTypeRef _containerType;

        /// <summary>
        /// One of three RecordTypeRef members, together with RecordType and SubFolderRecordType,
        /// each with its own backing field and PropertyIds key.
        /// </summary>
        [DataMember(Name = "CheckinStyleContainerType"), ApiMember(Name = "CheckinStyleContainerType", DataType = "object", IsRequired = false)]
        public RecordTypeRef ContainerType
        {
            get { _containerType = this.setPropertyValue(_containerType, PropertyIds.CheckinStyleContainerType); return _containerType; }
            set { _containerType = value; }
        }


        private TrimStringProperty _description;

        /// <summary>
        /// Also marked Verb = "GET" in its ApiMember metadata, like ContainerTitleUsesDefault
        /// above.
        /// </summary>
        [DataMember(Name = "CheckinStyleDescription"), ApiMember(Name = "CheckinStyleDescription", DataType = "string", Verb = "GET", IsRequired = false)]
        public TrimStringProperty Description
        {
            get { _description = this.setPropertyValue(_description, PropertyIds.CheckinStyleDescription); return _description; }
            set { _description = value; }
        }


        private TrimProperty<bool> _finalizeOnSave;

        [DataMember(Name = "CheckinStyleFinalizeOnSave"), ApiMember(Name = "CheckinStyleFinalizeOnSave", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> FinalizeOnSave
        {
            get { _finalizeOnSave = this.setPropertyValue(_finalizeOnSave, PropertyIds.CheckinStyleFinalizeOnSave); return _finalizeOnSave; }
            set { _finalizeOnSave = value; }
        }


        private TrimStringProperty _gpsLocation;

        /// <summary>
        /// Carried as free text in a TrimStringProperty; this class does not parse it or check its
        /// format.
        /// </summary>
        [DataMember(Name = "CheckinStyleGpsLocation"), ApiMember(Name = "CheckinStyleGpsLocation", DataType = "string", IsRequired = false)]
        public TrimStringProperty GpsLocation
        {
            get { _gpsLocation = this.setPropertyValue(_gpsLocation, PropertyIds.CheckinStyleGpsLocation); return _gpsLocation; }
            set { _gpsLocation = value; }
        }


        private WorkflowTemplateRef _initiateWorkflow;

        /// <summary>
        /// A reference to a workflow template, documented as an object like the other *Ref members
        /// and routed through setPropertyValue on every read.
        /// </summary>
        [DataMember(Name = "CheckinStyleInitiateWorkflow"), ApiMember(Name = "CheckinStyleInitiateWorkflow", DataType = "object", IsRequired = false)]
        public WorkflowTemplateRef InitiateWorkflow
        {
            get { _initiateWorkflow = this.setPropertyValue(_initiateWorkflow, PropertyIds.CheckinStyleInitiateWorkflow); return _initiateWorkflow; }
            set { _initiateWorkflow = value; }
        }


        private TrimProperty<bool> _isMatterSubfolder;

        /// <summary>
        /// This and the three members IsMatterTemplate, Matter and Description are the other places
        /// where ApiMember carries Verb = "GET"; the rest of the members declare no verb.
        /// </summary>
        [DataMember(Name = "CheckinStyleIsMatterSubfolder"), ApiMember(Name = "CheckinStyleIsMatterSubfolder", DataType = "boolean", Verb = "GET", IsRequired = false)]
        public TrimProperty<bool> IsMatterSubfolder
        {
            get { _isMatterSubfolder = this.setPropertyValue(_isMatterSubfolder, PropertyIds.CheckinStyleIsMatterSubfolder); return _isMatterSubfolder; }
            set { _isMatterSubfolder = value; }
        }


        private TrimProperty<bool> _isMatterTemplate;

        [DataMember(Name = "CheckinStyleIsMatterTemplate"), ApiMember(Name = "CheckinStyleIsMatterTemplate", DataType = "boolean", Verb = "GET", IsRequired = false)]
        public TrimProperty<bool> IsMatterTemplate
        {
            get { _isMatterTemplate = this.setPropertyValue(_isMatterTemplate, PropertyIds.CheckinStyleIsMatterTemplate); return _isMatterTemplate; }
            set { _isMatterTemplate = value; }
        }


        private JurisdictionRef _jurisdiction;

        /// <summary>
        /// Resolved through PropertyIds.CheckinStyleJurisdiction; the field holds whatever that
        /// call last returned, which may differ from what was assigned.
        /// </summary>
        [DataMember(Name = "CheckinStyleJurisdiction"), ApiMember(Name = "CheckinStyleJurisdiction", DataType = "object", IsRequired = false)]
        public JurisdictionRef Jurisdiction
        {
            get { _jurisdiction = this.setPropertyValue(_jurisdiction, PropertyIds.CheckinStyleJurisdiction); return _jurisdiction; }
            set { _jurisdiction = value; }
        }


        private TrimProperty<bool> _mailAttachmentsOnly;

        /// <summary>
        /// Stored separately from MailCleanupStyle below; setting one leaves the other untouched in
        /// this class.
        /// </summary>
        [DataMember(Name = "CheckinStyleMailAttachmentsOnly"), ApiMember(Name = "CheckinStyleMailAttachmentsOnly", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> MailAttachmentsOnly
        {
            get { _mailAttachmentsOnly = this.setPropertyValue(_mailAttachmentsOnly, PropertyIds.CheckinStyleMailAttachmentsOnly); return _mailAttachmentsOnly; }
            set { _mailAttachmentsOnly = value; }
        }

        /// <summary>
        /// Holds a MailPersistence enum inside a TrimProperty. Like ContainerDateInterval, it is
        /// exchanged as a string whose permitted values are that enum's names.
        /// </summary>
        private TrimProperty<MailPersistence> _mailCleanupStyle;

        /// <remarks>
        /// Allowable Values: CheckinStyleMailCleanupStyle
        /// </remarks>
        [DataMember(Name = "CheckinStyleMailCleanupStyle"), ApiMember(Name = "CheckinStyleMailCleanupStyle", DataType = "string", IsRequired = false)]
        [ApiAllowableValues("CheckinStyleMailCleanupStyle", typeof(MailPersistence))]
        public TrimProperty<MailPersistence> MailCleanupStyle
        {
            get { _mailCleanupStyle = this.setPropertyValue(_mailCleanupStyle, PropertyIds.CheckinStyleMailCleanupStyle); return _mailCleanupStyle; }
            set { _mailCleanupStyle = value; }
        }


        private TrimProperty<bool> _makePrivate;

        [DataMember(Name = "CheckinStyleMakePrivate"), ApiMember(Name = "CheckinStyleMakePrivate", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> MakePrivate
        {
            get { _makePrivate = this.setPropertyValue(_makePrivate, PropertyIds.CheckinStyleMakePrivate); return _makePrivate; }
            set { _makePrivate = value; }
        }


        private RecordRef _matter;

        /// <summary>
        /// A RecordRef documented only for GET, unlike the two container RecordRef members above,
        /// which declare no verb.
        /// </summary>
        [DataMember(Name = "CheckinStyleMatter"), ApiMember(Name = "CheckinStyleMatter", DataType = "object", Verb = "GET", IsRequired = false)]
        public RecordRef Matter
        {
            get { _matter = this.setPropertyValue(_matter, PropertyIds.CheckinStyleMatter); return _matter; }
            set { _matter = value; }
        }


        private TrimStringProperty _name;

        /// <summary>
        /// One of two members flagged IsRequired, the other being StyleOwner. The flag is API
        /// metadata only; nothing in this class checks that a Name was supplied before the object
        /// is used.
        /// </summary>
        [DataMember(Name = "CheckinStyleName"), ApiMember(Name = "CheckinStyleName", DataType = "string", IsRequired = true)]
        public TrimStringProperty Name
        {
            get { _name = this.setPropertyValue(_name, PropertyIds.CheckinStyleName); return _name; }
            set { _name = value; }
        }


        private RecordTypeRef _recordType;

        /// <summary>
        /// The record type, distinct from ContainerType and SubFolderRecordType; each of the three
        /// is read and written through its own key.
        /// </summary>
        [DataMember(Name = "CheckinStyleRecordType"), ApiMember(Name = "CheckinStyleRecordType", DataType = "object", IsRequired = false)]
        public RecordTypeRef RecordType
        {
            get { _recordType = this.setPropertyValue(_recordType, PropertyIds.CheckinStyleRecordType); return _recordType; }
            set { _recordType = value; }
        }


        private ScheduleRef _retentionSchedule;

        /// <summary>
        /// A schedule reference documented as an object and kept in its own field like every other
        /// reference here.
        /// </summary>
        [DataMember(Name = "CheckinStyleRetentionSchedule"), ApiMember(Name = "CheckinStyleRetentionSchedule", DataType = "object", IsRequired = false)]
        public ScheduleRef RetentionSchedule
        {
            get { _retentionSchedule = this.setPropertyValue(_retentionSchedule, PropertyIds.CheckinStyleRetentionSchedule); return _retentionSchedule; }
            set { _retentionSchedule = value; }
        }


        private TrimStringProperty _security;

        /// <summary>
        /// Security is carried as a string property rather than a reference type, so any structure
        /// inside it is not visible at this level.
        /// </summary>
        [DataMember(Name = "CheckinStyleSecurity"), ApiMember(Name = "CheckinStyleSecurity", DataType = "string", IsRequired = false)]
        public TrimStringProperty Security
        {
            get { _security = this.setPropertyValue(_security, PropertyIds.CheckinStyleSecurity); return _security; }
            set { _security = value; }
        }

        /// <summary>
        /// Holds a SetAuthorOptions enum and is exchanged as a string. SpecificAuthor below is a
        /// separate member, and this class stores both independently without reading one when the
        /// other is set.
        /// </summary>
        private TrimProperty<SetAuthorOptions> _setAuthorOption;

        /// <remarks>
        /// Allowable Values: CheckinStyleSetAuthorOption
        /// </remarks>
        [DataMember(Name = "CheckinStyleSetAuthorOption"), ApiMember(Name = "CheckinStyleSetAuthorOption", DataType = "string", IsRequired = false)]
        [ApiAllowableValues("CheckinStyleSetAuthorOption", typeof(SetAuthorOptions))]
        public TrimProperty<SetAuthorOptions> SetAuthorOption
        {
            get { _setAuthorOption = this.setPropertyValue(_setAuthorOption, PropertyIds.CheckinStyleSetAuthorOption); return _setAuthorOption; }
            set { _setAuthorOption = value; }
        }


        private TrimProperty<bool> _showDataEntryForm;

        /// <summary>
        /// Serialized as CheckinStyleShowDataEntryForm and keyed by PropertyIds, unlike the two
        /// data-entry-form members at the top of the class, which use bare names and string keys.
        /// </summary>
        [DataMember(Name = "CheckinStyleShowDataEntryForm"), ApiMember(Name = "CheckinStyleShowDataEntryForm", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> ShowDataEntryForm
        {
            get { _showDataEntryForm = this.setPropertyValue(_showDataEntryForm, PropertyIds.CheckinStyleShowDataEntryForm); return _showDataEntryForm; }
            set { _showDataEntryForm = value; }
        }


        private LocationRef _specificAuthor;

        [DataMember(Name = "CheckinStyleSpecificAuthor"), ApiMember(Name = "CheckinStyleSpecificAuthor", DataType = "object", IsRequired = false)]
        public LocationRef SpecificAuthor
        {
            get { _specificAuthor = this.setPropertyValue(_specificAuthor, PropertyIds.CheckinStyleSpecificAuthor); return _specificAuthor; }
            set { _specificAuthor = value; }
        }


        private LocationRef _styleOwner;

        /// <summary>
        /// Required in the API metadata alongside Name. It is a LocationRef, the same type as
        /// Addressee, Assignee and SpecificAuthor, and is kept in its own field and key.
        /// </summary>
        [DataMember(Name = "CheckinStyleStyleOwner"), ApiMember(Name = "CheckinStyleStyleOwner", DataType = "object", IsRequired = true)]
        public LocationRef StyleOwner
        {
            get { _styleOwner = this.setPropertyValue(_styleOwner, PropertyIds.CheckinStyleStyleOwner); return _styleOwner; }
            set { _styleOwner = value; }
        }


        private RecordTypeRef _subFolderRecordType;

        [DataMember(Name = "CheckinStyleSubFolderRecordType"), ApiMember(Name = "CheckinStyleSubFolderRecordType", DataType = "object", IsRequired = false)]
        public RecordTypeRef SubFolderRecordType
        {
            get { _subFolderRecordType = this.setPropertyValue(_subFolderRecordType, PropertyIds.CheckinStyleSubFolderRecordType); return _subFolderRecordType; }
            set { _subFolderRecordType = value; }
        }


        private TrimProperty<bool> _suitableForMobileApp;

        /// <summary>
        /// A plain flag wrapped in TrimProperty; when no value is held, the getter returns whatever
        /// setPropertyValue hands back for the null field.
        /// </summary>
        [DataMember(Name = "CheckinStyleSuitableForMobileApp"), ApiMember(Name = "CheckinStyleSuitableForMobileApp", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> SuitableForMobileApp
        {
            get { _suitableForMobileApp = this.setPropertyValue(_suitableForMobileApp, PropertyIds.CheckinStyleSuitableForMobileApp); return _suitableForMobileApp; }
            set { _suitableForMobileApp = value; }
        }


        private TrimProperty<bool> _useForServerMailCalendar;

        /// <summary>
        /// This is the first of four UseForServerMail* flags. Each has its own field and key, and
        /// the class places no rule on how many of them may be set together.
        /// </summary>
        [DataMember(Name = "CheckinStyleUseForServerMailCalendar"), ApiMember(Name = "CheckinStyleUseForServerMailCalendar", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> UseForServerMailCalendar
        {
            get { _useForServerMailCalendar = this.setPropertyValue(_useForServerMailCalendar, PropertyIds.CheckinStyleUseForServerMailCalendar); return _useForServerMailCalendar; }
            set { _useForServerMailCalendar = value; }
        }


        private TrimProperty<bool> _useForServerMailConversationHistory;

        [DataMember(Name = "CheckinStyleUseForServerMailConversationHistory"), ApiMember(Name = "CheckinStyleUseForServerMailConversationHistory", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> UseForServerMailConversationHistory
        {
            get { _useForServerMailConversationHistory = this.setPropertyValue(_useForServerMailConversationHistory, PropertyIds.CheckinStyleUseForServerMailConversationHistory); return _useForServerMailConversationHistory; }
            set { _useForServerMailConversationHistory = value; }
        }


        private TrimProperty<bool> _useForServerMailFolders;

        [DataMember(Name = "CheckinStyleUseForServerMailFolders"), ApiMember(Name = "CheckinStyleUseForServerMailFolders", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> UseForServerMailFolders
        {
            get { _useForServerMailFolders = this.setPropertyValue(_useForServerMailFolders, PropertyIds.CheckinStyleUseForServerMailFolders); return _useForServerMailFolders; }
            set { _useForServerMailFolders = value; }
        }


        private TrimProperty<bool> _useForServerMailSentItems;

        [DataMember(Name = "CheckinStyleUseForServerMailSentItems"), ApiMember(Name = "CheckinStyleUseForServerMailSentItems", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> UseForServerMailSentItems
        {
            // The last serialized member. A new member added after it needs the same parts: a
            // private field, a property with DataMember and ApiMember attributes, and a getter
            // routed through setPropertyValue with a matching PropertyIds key.
            get { _useForServerMailSentItems = this.setPropertyValue(_useForServerMailSentItems, PropertyIds.CheckinStyleUseForServerMailSentItems); return _useForServerMailSentItems; }
            set { _useForServerMailSentItems = value; }
        }
    }
}
