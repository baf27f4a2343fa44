/*
 * Defines eight request DTOs for workflow activity data. Each class carries a ServiceStack Route
 * attribute that binds it to a POST path named after the class, and each is serialized through
 * DataContract, so only members marked DataMember go on the wire, under the DataMember name rather
 * than the C# name. Every class derives from TrimChildObject and overrides getTrimType to return
 * the BaseObjectTypes member named after itself. Almost every property pairs a private field with
 * a getter that passes the field and a PropertyIds entry to the inherited setPropertyValue, stores
 * the result back in the field and then returns it, while the setter assigns the field directly.
 * ApiMember and ApiAllowableValues only feed ServiceStack's metadata pages.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using ServiceStack;
using ServiceStack.DataAnnotations;
using System.Diagnostics.CodeAnalysis;

namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Represents a "history of last execution", i.e. how far we are in the schedule.
    /// </summary>
    [Route("/ScheduledTaskHistory", "POST")]
    [Api("Update a ScheduledTaskHistory object.", BodyParameter = 0)]
    [DataContract]
    public class ScheduledTaskHistory : TrimChildObject
    {
        #region datamembers
        #region datamembers backing
        /// <summary>
        /// NotesUpdateType is the one auto-property in this file. It has no private field, no
        /// PropertyIds entry and no setPropertyValue call, so a read returns exactly what was last
        /// assigned or deserialized, with nothing from the base class in between.
        /// ApiAllowableValues makes the metadata list the names of the NotesUpdateType enum as the
        /// accepted values. DataType "string" documents the value as text even though the C# type
        /// is a TrimProperty wrapper. The property, the enum, the ApiMember name and the DataMember
        /// name all share one spelling, so renaming any of them means checking the other three.
        /// </summary>
        [ApiMember(Name = "NotesUpdateType", DataType = "string", IsRequired = false)]
        [ApiAllowableValues("NotesUpdateType", typeof(NotesUpdateType))]
        [DataMember(Name = "NotesUpdateType")]
        public TrimProperty<NotesUpdateType> NotesUpdateType { get; set; }
        #endregion
        #region normal

        // ScheduledTaskDetails
        private TrimStringProperty _details;
        /// <summary>
        /// Details regarding the history
        /// </summary>
        [ApiMember(Name = "ScheduledTaskHistoryDetails", DataType = "string", IsRequired = false)]
        [DataMember(Name = "ScheduledTaskHistoryDetails")]
        public TrimStringProperty Details { get { _details = setPropertyValue<TrimStringProperty>(_details, PropertyIds.ScheduledTaskHistoryDetails); return _details; } set { _details = value; } }

        // ScheduledTaskHistoryActionDate
        private TrimDateTime _actionDate;
        /// <summary>
        /// Date action was taken
        /// </summary>
        [ApiMember(Name = "ScheduledTaskHistoryActionDate", DataType = "object", IsRequired = false)]
        [DataMember(Name = "ScheduledTaskHistoryActionDate")]
        public TrimDateTime ActionDate { get { _actionDate = setPropertyValue<TrimDateTime>(_actionDate, PropertyIds.ScheduledTaskHistoryActionDate); return _actionDate; } set { _actionDate = value; } }

        // ScheduledTaskHistoryActionedBy
        private LocationRef _actionedBy;
        /// <summary>
        /// The person performing the action
        /// </summary>
        [ApiMember(Name = "ScheduledTaskHistoryActionedBy", DataType = "object", IsRequired = false)]
        [DataMember(Name = "ScheduledTaskHistoryActionedBy")]
        public LocationRef ActionedBy { get { _actionedBy = setPropertyValue<LocationRef>(_actionedBy, PropertyIds.ScheduledTaskHistoryActionedBy); return _actionedBy; } set { _actionedBy = value; } }

        // ScheduledTaskHistoryDueDate
        private TrimDateTime _dueDate;
        /// <summary>
        /// Date action was due
        /// </summary>
        [ApiMember(Name = "ScheduledTaskHistoryDueDate", DataType = "object", IsRequired = false)]
        [DataMember(Name = "ScheduledTaskHistoryDueDate")]
        public TrimDateTime DueDate { get { _dueDate = setPropertyValue<TrimDateTime>(_dueDate, PropertyIds.ScheduledTaskHistoryDueDate); return _dueDate; } set { _dueDate = value; } }
        #endregion
        #endregion
        #region methods

        /// <summary>
        /// In ScheduledTaskHistory, a read of Details, ActionDate, ActionedBy or DueDate first
        /// overwrites that property's field with what setPropertyValue returns for its own
        /// PropertyIds entry. A plain read can therefore change stored state. Each getter must pass
        /// the id that matches its property: for example, ActionDate must pass
        /// ScheduledTaskHistoryActionDate, not ScheduledTaskHistoryDueDate, or the two dates get
        /// crossed. The override returns BaseObjectTypes.ScheduledTaskHistory. When this class is
        /// copied as a template for a new type, both the returned member and every PropertyIds
        /// entry have to change together.
        /// </summary>
        protected override BaseObjectTypes getTrimType() { return BaseObjectTypes.ScheduledTaskHistory; }
        #endregion
    }

    /// <summary>
    /// Represents an authorization for a given activity.
    /// </summary>
    [Route("/ActivityAuthorization", "POST")]
    [Api("Update a ActivityAuthorization object.", BodyParameter = 0)]
    [DataContract]
    public class ActivityAuthorization : TrimChildObject
    {
        #region datamembers
        #region datamembers backing
        #endregion
        #region normal

        // ActivityAuthorizationAuthorizedBy
        private LocationRef _authorizedBy;
        /// <summary>
        /// The person authorizing
        /// </summary>
        [ApiMember(Name = "ActivityAuthorizationAuthorizedBy", DataType = "object", IsRequired = true, Verb = "GET")]
        [DataMember(Name = "ActivityAuthorizationAuthorizedBy")]
        public LocationRef AuthorizedBy { get { _authorizedBy = setPropertyValue<LocationRef>(_authorizedBy, PropertyIds.ActivityAuthorizationAuthorizedBy); return _authorizedBy; } set { _authorizedBy = value; } }

        // ActivityAuthorizationAuthorizedOn
        private TrimDateTime _authorizedOn;
        /// <summary>
        /// The date the authorization was given
        /// </summary>
        [ApiMember(Name = "ActivityAuthorizationAuthorizedOn", DataType = "object", IsRequired = false, Verb = "GET")]
        [DataMember(Name = "ActivityAuthorizationAuthorizedOn")]
        public TrimDateTime AuthorizedOn { get { _authorizedOn = setPropertyValue<TrimDateTime>(_authorizedOn, PropertyIds.ActivityAuthorizationAuthorizedOn); return _authorizedOn; } set { _authorizedOn = value; } }
        #endregion
        #endregion
        #region methods

        /// <summary>
        /// ActivityAuthorization has two members. AuthorizedBy is marked IsRequired in the
        /// metadata, while AuthorizedOn is not, and ApiMember Verb limits both to GET in the
        /// generated documentation. The IsRequired flag only describes the API. Nothing in this
        /// class checks that AuthorizedBy is set before the object is posted, and the getter still
        /// routes through setPropertyValue whether or not a value was sent. The override returns
        /// BaseObjectTypes.ActivityAuthorization, so any caller of getTrimType on this object gets
        /// that member.
        /// </summary>
        protected override BaseObjectTypes getTrimType() { return BaseObjectTypes.ActivityAuthorization; }
        #endregion
    }

    /// <summary>
    /// Represents a document association for a particular activity within a workflow.
    /// </summary>
    [Route("/ActivityDocument", "POST")]
    [Api("Update a ActivityDocument object.", BodyParameter = 0)]
    [DataContract]
    public class ActivityDocument : TrimChildObject
    {
        #region datamembers
        #region datamembers backing
        #endregion
        #region normal

        // Action
        private TrimProperty<ActivityDocumentAction> _action;
        /// <summary>
        /// The action associated with this document
        /// </summary>
        [ApiMember(Name = "ActivityDocumentAction", DataType = "string", IsRequired = false, Verb = "GET")]
        [ApiAllowableValues("ActivityDocumentAction", typeof(ActivityDocumentAction))]
        [DataMember(Name = "ActivityDocumentAction")]
        public TrimProperty<ActivityDocumentAction> Action { get { _action = setPropertyValue<TrimProperty<ActivityDocumentAction>>(_action, PropertyIds.ActivityDocumentAction); return _action; } set { _action = value; } }

        // DefaultContainer
        private RecordRef _defaultContainer;
        /// <summary>
        /// The default container
        /// </summary>
        [ApiMember(Name = "ActivityDocumentDefaultContainer", DataType = "object", IsRequired = false)]
        [DataMember(Name = "ActivityDocumentDefaultContainer")]
        public RecordRef DefaultContainer { get { _defaultContainer = setPropertyValue<RecordRef>(_defaultContainer, PropertyIds.ActivityDocumentDefaultContainer); return _defaultContainer; } set { _defaultContainer = value; } }

        // ActivityDocumentDocumentId
        private TrimStringProperty _documentId;
        /// <summary>
        /// DocumentId of the document.
        /// </summary>
        [ApiMember(Name = "ActivityDocumentDocumentId", DataType = "string", IsRequired = false, Verb = "GET")]
        [DataMember(Name = "ActivityDocumentDocumentId")]
        public TrimStringProperty DocumentId { get { _documentId = setPropertyValue<TrimStringProperty>(_documentId, PropertyIds.ActivityDocumentDocumentId); return _documentId; } set { _documentId = value; } }

        // Mandatory
        private TrimProperty<bool> _mandatory;
        /// <summary>
        /// Whether this document is mandatory.
        /// </summary>
        [ApiMember(Name = "ActivityDocumentMandatory", DataType = "boolean", IsRequired = false)]
        [DataMember(Name = "ActivityDocumentMandatory")]
        public TrimProperty<bool> Mandatory { get { _mandatory = setPropertyValue<TrimProperty<bool>>(_mandatory, PropertyIds.ActivityDocumentMandatory); return _mandatory; } set { _mandatory = value; } }

        // Origin
        private TrimProperty<ActivityDocumentOrigin> _origin;
        /// <summary>
        /// Where the definition originated from.
        /// </summary>
        [ApiMember(Name = "ActivityDocumentOrigin", DataType = "string", IsRequired = false, Verb = "GET")]
        [ApiAllowableValues("ActivityDocumentOrigin", typeof(ActivityDocumentOrigin))]
        [DataMember(Name = "ActivityDocumentOrigin")]
        public TrimProperty<ActivityDocumentOrigin> Origin { get { _origin = setPropertyValue<TrimProperty<ActivityDocumentOrigin>>(_origin, PropertyIds.ActivityDocumentOrigin); return _origin; } set { _origin = value; } }

        // OriginatingActivityId
        private TrimProperty<int> _originatingActivityId;
        /// <summary>
        /// This is the only property in ActivityDocument without an XML summary, so its DataMember
        /// name, ActivityDocumentOriginatingActivityId, is the only description the code gives. It
        /// is typed TrimProperty&lt;int&gt; and documented as DataType "integer". Like its
        /// neighbours, a read first replaces the field through setPropertyValue with
        /// PropertyIds.ActivityDocumentOriginatingActivityId, and a write goes straight to the
        /// field. Verb "GET" confines the member to GET in the metadata, just as it does for
        /// Action, DocumentId, Origin, Status and Usage.
        /// </summary>
        [ApiMember(Name = "ActivityDocumentOriginatingActivityId", DataType = "integer", IsRequired = false, Verb = "GET")]
        [DataMember(Name = "ActivityDocumentOriginatingActivityId")]
        public TrimProperty<int> OriginatingActivityId { get { _originatingActivityId = setPropertyValue<TrimProperty<int>>(_originatingActivityId, PropertyIds.ActivityDocumentOriginatingActivityId); return _originatingActivityId; } set { _originatingActivityId = value; } }

        // Record (URI)
        private RecordRef _record;
        /// <summary>
        /// Record reference.
        /// </summary>
        [ApiMember(Name = "ActivityDocumentRecord", DataType = "object", IsRequired = false)]
        [DataMember(Name = "ActivityDocumentRecord")]
        public RecordRef Record { get { _record = setPropertyValue<RecordRef>(_record, PropertyIds.ActivityDocumentRecord); return _record; } set { _record = value; } }

        // RecordType
        private RecordTypeRef _recordType;
        /// <summary>
        /// Record type description.
        /// </summary>
        [ApiMember(Name = "ActivityDocumentRecordType", DataType = "object", IsRequired = false)]
        [DataMember(Name = "ActivityDocumentRecordType")]
        public RecordTypeRef RecordType { get { _recordType = setPropertyValue<RecordTypeRef>(_recordType, PropertyIds.ActivityDocumentRecordType); return _recordType; } set { _recordType = value; } }

        // Status
        private TrimProperty<ActivityDocumentStatus> _status;
        /// <summary>
        /// What state is the object.
        /// </summary>
        [ApiMember(Name = "ActivityDocumentStatus", DataType = "string", IsRequired = false, Verb = "GET")]
        [ApiAllowableValues("ActivityDocumentStatus", typeof(ActivityDocumentStatus))]
        [DataMember(Name = "ActivityDocumentStatus")]
        public TrimProperty<ActivityDocumentStatus> Status { get { _status = setPropertyValue<TrimProperty<ActivityDocumentStatus>>(_status, PropertyIds.ActivityDocumentStatus); return _status; } set { _status = value; } }

        // Supercopy
        private RecordRef _supercopy;
        /// <summary>
        /// Supercopy record.
        /// </summary>
        [ApiMember(Name = "ActivityDocumentSupercopy", DataType = "object", IsRequired = false)]
        [DataMember(Name = "ActivityDocumentSupercopy")]
        public RecordRef Supercopy { get { _supercopy = setPropertyValue<RecordRef>(_supercopy, PropertyIds.ActivityDocumentSupercopy); return _supercopy; } set { _supercopy = value; } }

        // Title
        private TrimStringProperty _title;
        /// <summary>
        /// Title specification of resultant document.
        /// </summary>
        [ApiMember(Name = "ActivityDocumentTitle", DataType = "string", IsRequired = true)]
        [DataMember(Name = "ActivityDocumentTitle")]
        public TrimStringProperty Title { get { _title = setPropertyValue<TrimStringProperty>(_title, PropertyIds.ActivityDocumentTitle); return _title; } set { _title = value; } }

        // Usage
        private TrimProperty<ActivityDocumentUsage> _usage;
        /// <summary>
        /// Purpose of this definition
        /// </summary>
        [ApiMember(Name = "ActivityDocumentUsage", DataType = "string", IsRequired = false, Verb = "GET")]
        [ApiAllowableValues("ActivityDocumentUsage", typeof(ActivityDocumentUsage))]
        [DataMember(Name = "ActivityDocumentUsage")]
        public TrimProperty<ActivityDocumentUsage> Usage { get { _usage = setPropertyValue<TrimProperty<ActivityDocumentUsage>>(_usage, PropertyIds.ActivityDocumentUsage); return _usage; } set { _usage = value; } }
        #endregion
        #endregion
        #region methods

        /// <summary>
        /// ActivityDocument has twelve properties, and Title is the only one marked IsRequired.
        /// Four of them, Action, Origin, Status and Usage, wrap enums and carry ApiAllowableValues,
        /// so the metadata lists each enum's names. Record, DefaultContainer and Supercopy are all
        /// RecordRef but use separate PropertyIds entries. Swapping an id between two of them would
        /// compile but cross-wire the values, so their ids must be kept distinct. The override
        /// returns BaseObjectTypes.ActivityDocument.
        /// </summary>
        protected override BaseObjectTypes getTrimType() { return BaseObjectTypes.ActivityDocument; }
        #endregion
    }

    /// <summary>
    /// Represents a document association within a workflow.
    /// </summary>
    [Route("/WorkflowDocument", "POST")]
    [Api("Update a WorkflowDocument object.", BodyParameter = 0)]
    [DataContract]
    public class WorkflowDocument : TrimChildObject
    {
        #region datamembers
        #region datamembers backing
        #endregion
        #region normal

        // DocumentId
        private TrimStringProperty _documentId;
        /// <summary>
        /// DocumentId property value.
        /// </summary>
        [ApiMember(Name = "WorkflowDocumentDocumentId", DataType = "string", IsRequired = false, Verb = "GET")]
        [DataMember(Name = "WorkflowDocumentDocumentId")]
        public TrimStringProperty DocumentId { get { _documentId = setPropertyValue<TrimStringProperty>(_documentId, PropertyIds.WorkflowDocumentDocumentId); return _documentId; } set { _documentId = value; } }

        // Placeholder Type
        private TrimProperty<WorkflowDocumentPlaceholderType> _placeholderType;
        /// <summary>
        /// Placeholder type (read-only).
        /// </summary>
        [ApiMember(Name = "WorkflowDocumentPlaceholderType", DataType = "string", IsRequired = false, Verb = "GET")]
        [ApiAllowableValues("WorkflowDocumentPlaceholderType", typeof(WorkflowDocumentPlaceholderType))]
        [DataMember(Name = "WorkflowDocumentPlaceholderType")]
        public TrimProperty<WorkflowDocumentPlaceholderType> PlaceholderType { get { _placeholderType = setPropertyValue<TrimProperty<WorkflowDocumentPlaceholderType>>(_placeholderType, PropertyIds.WorkflowDocumentPlaceholderType); return _placeholderType; } set { _placeholderType = value; } }

        // Record
        private RecordRef _record;
        /// <summary>
        /// Record attachment.        
        /// </summary>
        [ApiMember(Name = "WorkflowDocumentRecord", DataType = "object", IsRequired = false, Verb = "GET")]
        [DataMember(Name = "WorkflowDocumentRecord")]
        public RecordRef Record { get { _record = setPropertyValue<RecordRef>(_record, PropertyIds.WorkflowDocumentRecord); return _record; } set { _record = value; } }

        // Title
        private TrimStringProperty _title;
        /// <summary>
        /// Title specification.
        /// </summary>
        [ApiMember(Name = "WorkflowDocumentTitle", DataType = "string", IsRequired = true)]
        [DataMember(Name = "WorkflowDocumentTitle")]
        public TrimStringProperty Title { get { _title = setPropertyValue<TrimStringProperty>(_title, PropertyIds.WorkflowDocumentTitle); return _title; } set { _title = value; } }
        #endregion
        #endregion
        #region methods

        /// <summary>
        /// WorkflowDocument has four members: DocumentId, PlaceholderType, Record and Title. Title
        /// is the only one marked IsRequired, and it is also the only one without Verb "GET".
        /// PlaceholderType lists the WorkflowDocumentPlaceholderType enum as its allowable values.
        /// That same enum is used by WorkflowTemplateDocument, so changing the enum affects both
        /// classes. The override returns BaseObjectTypes.WorkflowDocument. WorkflowTemplateDocument
        /// keeps the same member set under different DataMember names and PropertyIds, so a member
        /// added here is not added there.
        /// </summary>
        protected override BaseObjectTypes getTrimType() { return BaseObjectTypes.WorkflowDocument; }
        #endregion
    }

    /// <summary>
    /// Represents an email recipient for an activity.
    /// </summary>
    [Route("/ActivityEmailRecipient", "POST")]
    [Api("Update a ActivityEmailRecipient object.", BodyParameter = 0)]
    [DataContract]
    public class ActivityEmailRecipient : TrimChildObject
    {
        #region datamembers
        #region datamembers backing
        #endregion
        #region normal

        // ActivityEmailRecipientCcTo
        private LocationRef _ccTo;
        /// <summary>
        /// The CC involved in this configuration
        /// </summary>
        [ApiMember(Name = "ActivityEmailRecipientCcTo", DataType = "object", IsRequired = true, Verb = "GET")]
        [DataMember(Name = "ActivityEmailRecipientCcTo")]
        public LocationRef CcTo { get { _ccTo = setPropertyValue<LocationRef>(_ccTo, PropertyIds.ActivityEmailRecipientCcTo); return _ccTo; } set { _ccTo = value; } }

        // ActivityEmailRecipientMessageTypes
        private TrimStringProperty _messageTypes;
        /// <summary>
        /// Message types for this recipient.
        /// </summary>
        [ApiMember(Name = "ActivityEmailRecipientMessageTypes", DataType = "string", IsRequired = false)]
        [DataMember(Name = "ActivityEmailRecipientMessageTypes")]
        public TrimStringProperty MessageTypes { get { _messageTypes = setPropertyValue<TrimStringProperty>(_messageTypes, PropertyIds.ActivityEmailRecipientMessageTypes); return _messageTypes; } set { _messageTypes = value; } }
        #endregion
        #endregion
        #region methods

        /// <summary>
        /// ActivityEmailRecipient pairs a LocationRef, CcTo, with MessageTypes. CcTo is marked
        /// IsRequired and shown for GET only. MessageTypes is a plain TrimStringProperty rather
        /// than an enum wrapper, so it has no ApiAllowableValues, and the metadata cannot list
        /// which message types are accepted. Both getters follow the shared pattern of replacing
        /// the field through setPropertyValue before returning it. The override returns
        /// BaseObjectTypes.ActivityEmailRecipient.
        /// </summary>
        protected override BaseObjectTypes getTrimType() { return BaseObjectTypes.ActivityEmailRecipient; }
        #endregion
    }

    /// <summary>
    /// Represents an escalation that can occur when an activity is incomplete.
    /// </summary>
    [Route("/ActivityEscalation", "POST")]
    [Api("Update a ActivityEscalation object.", BodyParameter = 0)]
    [DataContract]
    public class ActivityEscalation : TrimChildObject
    {
        #region datamembers
        #region datamembers backing
        #endregion
        #region normal

        // ActivityEscalationDateEscalationDue
        private TrimDateTime _dateEscalationDue;
        /// <summary>
        /// Date the escalation is due
        /// </summary>
        [ApiMember(Name = "ActivityEscalationDateEscalationDue", DataType = "object", IsRequired = false, Verb = "GET")]
        [DataMember(Name = "ActivityEscalationDateEscalationDue")]
        public TrimDateTime DateEscalationDue { get { _dateEscalationDue = setPropertyValue<TrimDateTime>(_dateEscalationDue, PropertyIds.ActivityEscalationDateEscalationDue); return _dateEscalationDue; } set { _dateEscalationDue = value; } }

        // ActivityEscalationDescription
        private TrimStringProperty _description;
        /// <summary>
        /// Description of the escalation
        /// </summary>
        [ApiMember(Name = "ActivityEscalationDescription", DataType = "string", IsRequired = false, Verb = "GET")]
        [DataMember(Name = "ActivityEscalationDescription")]
        public TrimStringProperty Description { get { _description = setPropertyValue<TrimStringProperty>(_description, PropertyIds.ActivityEscalationDescription); return _description; } set { _description = value; } }

        // ActivityEscalationEscalateTo
        private LocationRef _escalateTo;
        /// <summary>
        /// Who will handle the escalation
        /// </summary>
        [ApiMember(Name = "ActivityEscalationEscalateTo", DataType = "object", IsRequired = true)]
        [DataMember(Name = "ActivityEscalationEscalateTo")]
        public LocationRef EscalateTo { get { _escalateTo = setPropertyValue<LocationRef>(_escalateTo, PropertyIds.ActivityEscalationEscalateTo); return _escalateTo; } set { _escalateTo = value; } }

        // ActivityEscalationWaitingPeriod
        private TrimProperty<long> _waitingPeriod;
        /// <summary>
        /// How long to wait before escalating
        /// </summary>
        [ApiMember(Name = "ActivityEscalationWaitingPeriod", DataType = "integer", IsRequired = true)]
        [DataMember(Name = "ActivityEscalationWaitingPeriod")]
        public TrimProperty<long> WaitingPeriod { get { _waitingPeriod = setPropertyValue<TrimProperty<long>>(_waitingPeriod, PropertyIds.ActivityEscalationWaitingPeriod); return _waitingPeriod; } set { _waitingPeriod = value; } }
        #endregion
        #endregion
        #region methods

        /// <summary>
        /// ActivityEscalation is the only class in this file with a TrimProperty&lt;long&gt;,
        /// WaitingPeriod, which is documented as DataType "integer". Changing it to int would alter
        /// the generic argument passed to setPropertyValue. EscalateTo and WaitingPeriod are both
        /// marked IsRequired, while DateEscalationDue and Description are optional and shown for
        /// GET only. The override returns BaseObjectTypes.ActivityEscalation.
        /// </summary>
        protected override BaseObjectTypes getTrimType() { return BaseObjectTypes.ActivityEscalation; }
        #endregion
    }

    /// <summary>
    /// Represents the result of an activity.
    /// </summary>
    [Route("/ActivityResult", "POST")]
    [Api("Update a ActivityResult object.", BodyParameter = 0)]
    [DataContract]
    public class ActivityResult : TrimChildObject
    {
        #region datamembers
        #region datamembers backing
        #endregion
        #region normal

        // ActivityResultDescription
        private TrimStringProperty _description;
        /// <summary>
        /// Description of activity result
        /// </summary>
        [ApiMember(Name = "ActivityResultDescription", DataType = "string", IsRequired = false)]
        [DataMember(Name = "ActivityResultDescription")]
        public TrimStringProperty Description { get { _description = setPropertyValue<TrimStringProperty>(_description, PropertyIds.ActivityResultDescription); return _description; } set { _description = value; } }

        // ActivityResultName
        private TrimStringProperty _name;
        /// <summary>
        /// What is the result
        /// </summary>
        [ApiMember(Name = "ActivityResultName", DataType = "string", IsRequired = true)]
        [DataMember(Name = "ActivityResultName")]
        public TrimStringProperty Name { get { _name = setPropertyValue<TrimStringProperty>(_name, PropertyIds.ActivityResultName); return _name; } set { _name = value; } }

        // ActivityResultPositions
        private TrimStringProperty _positions;
        /// <summary>
        /// Positions of this result
        /// </summary>
        [ApiMember(Name = "ActivityResultPositions", DataType = "string", IsRequired = false)]
        [DataMember(Name = "ActivityResultPositions")]
        public TrimStringProperty Positions { get { _positions = setPropertyValue<TrimStringProperty>(_positions, PropertyIds.ActivityResultPositions); return _positions; } set { _positions = value; } }

        // ActivityResultRollbackToId
        private TrimProperty<int> _rollbackToId;
        /// <summary>
        /// Results in rollback to the specified activity
        /// </summary>
        [ApiMember(Name = "ActivityResultRollbackToId", DataType = "integer", IsRequired = false)]
        [DataMember(Name = "ActivityResultRollbackToId")]
        public TrimProperty<int> RollbackToId { get { _rollbackToId = setPropertyValue<TrimProperty<int>>(_rollbackToId, PropertyIds.ActivityResultRollbackToId); return _rollbackToId; } set { _rollbackToId = value; } }

        // ActivityResultSendMail
        private TrimProperty<bool> _sendMail;
        /// <summary>
        /// Whether or not to send a mail notification
        /// </summary>
        [ApiMember(Name = "ActivityResultSendMail", DataType = "boolean", IsRequired = false)]
        [DataMember(Name = "ActivityResultSendMail")]
        public TrimProperty<bool> SendMail { get { _sendMail = setPropertyValue<TrimProperty<bool>>(_sendMail, PropertyIds.ActivityResultSendMail); return _sendMail; } set { _sendMail = value; } }

        // ActivityResultWasReached
        private TrimProperty<bool> _wasReached;
        /// <summary>
        /// Whether or not the activity result was reached
        /// </summary>
        [ApiMember(Name = "ActivityResultWasReached", DataType = "boolean", IsRequired = false)]
        [DataMember(Name = "ActivityResultWasReached")]
        public TrimProperty<bool> WasReached { get { _wasReached = setPropertyValue<TrimProperty<bool>>(_wasReached, PropertyIds.ActivityResultWasReached); return _wasReached; } set { _wasReached = value; } }
        #endregion
        #endregion
        #region methods

        /// <summary>
        /// ActivityResult has six members, and Name is the only one marked IsRequired. RollbackToId
        /// is a TrimProperty&lt;int&gt; read through PropertyIds.ActivityResultRollbackToId.
        /// SendMail and WasReached are boolean wrappers documented as DataType "boolean". Positions
        /// is a free string with no allowable values listed. None of the members is limited by
        /// Verb, so all six appear for every verb in the metadata. The override returns
        /// BaseObjectTypes.ActivityResult.
        /// </summary>
        protected override BaseObjectTypes getTrimType() { return BaseObjectTypes.ActivityResult; }
        #endregion
    }

    /// <summary>
    /// Represents the list of previous activities that have to happen prior to this activity taking place.
    /// </summary>
    [Route("/ActivityStartCondition", "POST")]
    [Api("Update a ActivityStartCondition object.", BodyParameter = 0)]
    [DataContract]
    public class ActivityStartCondition : TrimChildObject
    {
        #region datamembers
        #region datamembers backing
        #endregion
        #region normal

        // ActivityStartConditionDescription
        private TrimStringProperty _description;
        /// <summary>
        /// Description of this transition
        /// </summary>
        [ApiMember(Name = "ActivityStartConditionDescription", DataType = "string", IsRequired = false, Verb = "GET")]
        [DataMember(Name = "ActivityStartConditionDescription")]
        public TrimStringProperty Description { get { _description = setPropertyValue<TrimStringProperty>(_description, PropertyIds.ActivityStartConditionDescription); return _description; } set { _description = value; } }

        // ActivityStartConditionIsMandatory
        private TrimProperty<bool> _isMandatory;
        /// <summary>
        /// Whether this start condition is mandatory
        /// </summary>
        [ApiMember(Name = "ActivityStartConditionIsMandatory", DataType = "boolean", IsRequired = false)]
        [DataMember(Name = "ActivityStartConditionIsMandatory")]
        public TrimProperty<bool> IsMandatory { get { _isMandatory = setPropertyValue<TrimProperty<bool>>(_isMandatory, PropertyIds.ActivityStartConditionIsMandatory); return _isMandatory; } set { _isMandatory = value; } }

        // ActivityStartConditionLinePositions
        private TrimStringProperty _linePositions;
        /// <summary>
        /// The alignment for layout purposes
        /// </summary>
        [ApiMember(Name = "ActivityStartConditionLinePositions", DataType = "string", IsRequired = false)]
        [DataMember(Name = "ActivityStartConditionLinePositions")]
        public TrimStringProperty LinePositions { get { _linePositions = setPropertyValue<TrimStringProperty>(_linePositions, PropertyIds.ActivityStartConditionLinePositions); return _linePositions; } set { _linePositions = value; } }

        // ActivityStartConditionNormalLinePositionFixed
        private TrimProperty<bool> _normalLinePositionFixed;
        /// <summary>
        /// Whether or not the normal line positions are fixed
        /// </summary>
        [ApiMember(Name = "ActivityStartConditionNormalLinePositionFixed", DataType = "boolean", IsRequired = false)]
        [DataMember(Name = "ActivityStartConditionNormalLinePositionFixed")]
        public TrimProperty<bool> NormalLinePositionFixed { get { _normalLinePositionFixed = setPropertyValue<TrimProperty<bool>>(_normalLinePositionFixed, PropertyIds.ActivityStartConditionNormalLinePositionFixed); return _normalLinePositionFixed; } set { _normalLinePositionFixed = value; } }

        // ActivityStartConditionOutlineLinePositionFixed
        private TrimProperty<bool> _outlineLinePositionFixed;
        /// <summary>
        /// Whether or not the outline line positions are fixed
        /// </summary>
        [ApiMember(Name = "ActivityStartConditionOutlineLinePositionFixed", DataType = "boolean", IsRequired = false)]
        [DataMember(Name = "ActivityStartConditionOutlineLinePositionFixed")]
        public TrimProperty<bool> OutlineLinePositionFixed { get { _outlineLinePositionFixed = setPropertyValue<TrimProperty<bool>>(_outlineLinePositionFixed, PropertyIds.ActivityStartConditionOutlineLinePositionFixed); return _outlineLinePositionFixed; } set { _outlineLinePositionFixed = value; } }

        // ActivityStartConditionPredecessorId
        private TrimProperty<int> _predecessorId;
        /// <summary>
        /// Predecessor activity id
        /// </summary>
        [ApiMember(Name = "ActivityStartConditionPredecessorId", DataType = "integer", IsRequired = false, Verb = "GET")]
        [DataMember(Name = "ActivityStartConditionPredecessorId")]
        public TrimProperty<int> PredecessorId { get { _predecessorId = setPropertyValue<TrimProperty<int>>(_predecessorId, PropertyIds.ActivityStartConditionPredecessorId); return _predecessorId; } set { _predecessorId = value; } }

        // ActivityStartConditionPredecessorResult
        private TrimStringProperty _predecessorResult;
        /// <summary>
        /// The predecessor result that this start condition is based on
        /// </summary>
        [ApiMember(Name = "ActivityStartConditionPredecessorResult", DataType = "string", IsRequired = false, Verb = "GET")]
        [DataMember(Name = "ActivityStartConditionPredecessorResult")]
        public TrimStringProperty PredecessorResult { get { _predecessorResult = setPropertyValue<TrimStringProperty>(_predecessorResult, PropertyIds.ActivityStartConditionPredecessorResult); return _predecessorResult; } set { _predecessorResult = value; } }
        #endregion
        #endregion
        #region methods

        /// <summary>
        /// ActivityStartCondition has seven members. PredecessorId, an int, and PredecessorResult,
        /// a string, are shown for GET only. LinePositions is a string, paired with two boolean
        /// flags, NormalLinePositionFixed and OutlineLinePositionFixed, each read through its own
        /// PropertyIds entry. Because the two flags share a type and nearly the same name, swapping
        /// their ids would compile cleanly but exchange their values. No member here is marked
        /// IsRequired. The override returns BaseObjectTypes.ActivityStartCondition.
        /// </summary>
        protected override BaseObjectTypes getTrimType() { return BaseObjectTypes.ActivityStartCondition; }
        #endregion
    }

}
