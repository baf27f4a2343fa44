/*
 * Models a workflow activity as a ServiceStack data transfer object that clients post to
 * /Activity, with ActivitiesResponse as its declared response type. Every non-action property
 * keeps a private backing field. Its getter passes that field and an identifier to the inherited
 * setPropertyValue helper and stores whatever comes back before returning it, while its setter
 * just stores the value. Child lists and the access control members use string identifiers, and
 * the remaining properties use PropertyIds members. Serialization is opt-in through DataMember
 * names, most of them prefixed with "Activity". A trailing group of auto-properties marked
 * MainActionRoute and MainObjectActionProperty holds optional action requests such as
 * CompleteActivity or SuspendActivity.
 */
using ServiceStack;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// ServiceStack maps POST requests on /Activity to this type, and the
    /// IReturn&lt;ActivitiesResponse&gt; interface below tells typed clients which response type to
    /// expect. Because the class carries DataContract, serialization is opt-in: a member without
    /// DataMember is left out of the wire format, so any new property needs its own DataMember to
    /// travel between client and service.
    /// </summary>
    [Route("/Activity", "POST")]
    [Api(Description = "Update a Activity object.", BodyParameter = 0)]
    [DataContract]
    
    public class Activity : TrimMainObject, IReturn<ActivitiesResponse>, ITrimNotes, ITrimAccessControl
    {
        /// <summary>
        /// Supplies the object type tag through a protected override of the base class. The value
        /// is a constant, so every instance reports Activity no matter which properties are filled,
        /// and a class copied from this one for another object type must change the returned
        /// member.
        /// </summary>
        protected override BaseObjectTypes getTrimType()
        {
            // A fixed enum member that is not read from any field, so unlike the properties below
            // it needs no setPropertyValue call and cannot vary between instances.
            return BaseObjectTypes.Activity;
        }

        #region Properties

        /// <summary>
        /// The wire name matches the C# name here, unlike most scalar members further down, which
        /// add an "Activity" prefix. None of the child lists has an ApiMember attribute, so they
        /// carry no description, data type or verb hint of their own.
        /// </summary>
        [DataMember(Name = "ChildAuthorizations")]
        public List<ActivityAuthorization> ChildAuthorizations
        {
            // Each read runs the backing field through setPropertyValue and writes the result back
            // before returning it, so a get is not a plain field read. It can replace the stored
            // list, and the replacement is what later reads and serialization see. The same
            // pattern repeats for every property in this region except NotesUpdateType.
            get
            {
                // The identifier is the literal string "ChildAuthorizations" rather than a
                // PropertyIds member, so renaming the C# property does not rename the key passed
                // to the helper.
                _childAuthorizations =
                    this.setPropertyValue<List<ActivityAuthorization>>(_childAuthorizations,
                        "ChildAuthorizations");
                // Returning the field rather than the helper's result directly keeps the cached
                // value and the returned value the same object, so a caller that edits the
                // returned list is editing what the next get passes back into setPropertyValue.
                return _childAuthorizations;
            }
            // The setter stores the caller's list reference without copying it or calling the
            // helper, so later changes the caller makes to that list are visible here. The next
            // get then passes this list into setPropertyValue.
            set { _childAuthorizations = value; }
        }
        /// <summary>
        /// Starts as null, so a get that comes before any set hands null to setPropertyValue.
        /// </summary>
        private List<ActivityAuthorization> _childAuthorizations;

        [DataMember(Name = "ChildDocuments")]
        public List<ActivityDocument> ChildDocuments
        {
            // Same read path as ChildAuthorizations, keyed by the string "ChildDocuments". Neither
            // accessor inspects the elements, so a null or empty list assigned here is stored
            // exactly as given.
            get
            {
                _childDocuments =
                    this.setPropertyValue<List<ActivityDocument>>(_childDocuments,
                        "ChildDocuments");
                return _childDocuments;
            }
            set { _childDocuments = value; }
        }
        private List<ActivityDocument> _childDocuments;

        [DataMember(Name = "ChildEmailRecipients")]
        public List<ActivityEmailRecipient> ChildEmailRecipients
        {
            get
            {
                // Keyed by "ChildEmailRecipients". As with the other child lists, a recipient that
                // appears twice stays twice, since no accessor checks for duplicates.
                _childEmailRecipients =
                    this.setPropertyValue<List<ActivityEmailRecipient>>(_childEmailRecipients,
                        "ChildEmailRecipients");
                return _childEmailRecipients;
            }
            set { _childEmailRecipients = value; }
        }
        private List<ActivityEmailRecipient> _childEmailRecipients;

        [DataMember(Name = "ChildEscalations")]
        public List<ActivityEscalation> ChildEscalations
        {
            get
            {
                // Keyed by "ChildEscalations", spelled exactly like the property and its wire
                // name. All six child lists follow this convention.
                _childEscalations =
                    this.setPropertyValue<List<ActivityEscalation>>(_childEscalations,
                        "ChildEscalations");
                return _childEscalations;
            }
            set { _childEscalations = value; }
        }
        private List<ActivityEscalation> _childEscalations;

        [DataMember(Name = "ChildResults")]
        public List<ActivityResult> ChildResults
        {
            get
            {
                // Keyed by "ChildResults". This list and the Result string further down are read
                // through separate keys, and neither getter updates the other.
                _childResults =
                    this.setPropertyValue<List<ActivityResult>>(_childResults,
                        "ChildResults");
                return _childResults;
            }
            set { _childResults = value; }
        }
        private List<ActivityResult> _childResults;

        [DataMember(Name = "ChildStartConditions")]
        public List<ActivityStartCondition> ChildStartConditions
        {
            get
            {
                // Keyed by "ChildStartConditions", the last of the six string-keyed child lists.
                // The access control group starts after it.
                _childStartConditions =
                    this.setPropertyValue<List<ActivityStartCondition>>(_childStartConditions,
                        "ChildStartConditions");
                return _childStartConditions;
            }
            set { _childStartConditions = value; }
        }
        private List<ActivityStartCondition> _childStartConditions;

        /// <summary>
        /// Access control comes in three members: a structured list, an array of allowed values and
        /// a string form. Each has its own backing field and key, so setting one does not change
        /// the others within this class.
        /// </summary>
        [DataMember(Name = "AccessControlList")]
        public TrimAccessControlList AccessControlList {
            get
            {
                // Keyed by the string "AccessControlList", which matches both the property name
                // and its wire name.
                _accessControlList =
                    this.setPropertyValue<TrimAccessControlList>(_accessControlList, 
                        "AccessControlList");
                return _accessControlList;
            } 
            set { _accessControlList = value; }
        }
        private TrimAccessControlList _accessControlList;

        [DataMember(Name = "AllowedAccessControls")]
        public String[] AllowedAccessControls {
            get
            {
                // String[] is a fixed-size array. The setter keeps the caller's array reference,
                // so changing its elements afterwards changes what the next get passes to
                // setPropertyValue.
                _allowedAccessControls =
                    this.setPropertyValue<String[]>(_allowedAccessControls, 
                        "AllowedAccessControls");
                return _allowedAccessControls;
            } 
            set { _allowedAccessControls = value; }
        }
        private String[] _allowedAccessControls;

        /// <summary>
        /// The wire name "ActivityAccessControl" differs from the C# name AccessControl, and the
        /// helper key is the string "AccessControl". JSON clients must use the prefixed name, while
        /// the key follows the unprefixed form.
        /// </summary>
        [DataMember(Name = "ActivityAccessControl")]
        public TrimStringProperty AccessControl {
            get
            {
                _accessControl =
                    this.setPropertyValue<TrimStringProperty>(_accessControl, "AccessControl");
                return _accessControl;
            } 
            set { _accessControl = value; }
        }
        private TrimStringProperty _accessControl;

        /// <summary>
        /// The ID for this activity. A copy can also be retrieved from "URI".
        /// </summary>
        [DataMember(Name = "ActivityActivityId")]
        [ApiMember(Name = "ActivityActivityId", 
                   DataType = "integer", 
                   IsRequired = false, 
                   Verb = "GET")]
        public TrimProperty<int> ActivityId {
            // The C# name is ActivityId, but clients see "ActivityActivityId", which is both the
            // DataMember and the ApiMember name, and the key is the PropertyIds member with that
            // same name. Verb = "GET" only shapes the API metadata; the public setter still lets
            // deserialization fill the value from a POST body.
            get
            {
                _activityId =
                    this.setPropertyValue<TrimProperty<int>>(_activityId, PropertyIds.ActivityActivityId);
                return _activityId;
            } 
            set { _activityId = value; }
        }
        private TrimProperty<int> _activityId;

        /// <summary>
        /// The priority of the activity
        /// </summary>
        [DataMember(Name = "ActivityActivityPriority")]
        [ApiMember(Name = "ActivityActivityPriority", 
                   DataType = "string", 
                   IsRequired = false)]
        [ApiAllowableValues("ActivityActivityPriority", typeof(Priority))]
        public TrimProperty<Priority> ActivityPriority {
            // The value is the Priority enum wrapped in TrimProperty, yet the metadata declares
            // DataType "string", and ApiAllowableValues lists the enum's member names as the
            // permitted strings. With no Verb set, this entry applies to every verb.
            get
            {
                _activityPriority =
                    this.setPropertyValue<TrimProperty<Priority>>(_activityPriority, PropertyIds.ActivityActivityPriority);
                return _activityPriority;
            } 
            set { _activityPriority = value; }
        }
        private TrimProperty<Priority> _activityPriority;

        /// <summary>
        /// The actual cost for performing this activity
        /// </summary>
        [DataMember(Name = "ActivityActualCost")]
        [ApiMember(Name = "ActivityActualCost", 
                   DataType = "number", 
                   IsRequired = false)]
        public TrimProperty<decimal> ActualCost {
            // A wrapped decimal documented as "number". Decimal keeps exact base-10 amounts, so
            // 0.10 plus 0.20 gives exactly 0.30, which double arithmetic does not guarantee.
            get
            {
                _actualCost =
                    this.setPropertyValue<TrimProperty<decimal>>(_actualCost, PropertyIds.ActivityActualCost);
                return _actualCost;
            } 
            set { _actualCost = value; }
        }
        private TrimProperty<decimal> _actualCost;

        /// <summary>
        /// The actual duration of this activity
        /// </summary>
        [DataMember(Name = "ActivityActualDuration")]
        [ApiMember(Name = "ActivityActualDuration", 
                   DataType = "integer", 
                   IsRequired = false)]
        public TrimProperty<long> ActualDuration {
            // A long documented as "integer". ActualDuration, EstimatedDuration, ScheduledDuration
            // and TotalSuspensionDuration all use long, while OverdueReminderInterval, whose
            // summary gives seconds, is an int. The class fixes no unit for the long durations.
            get
            {
                _actualDuration =
                    this.setPropertyValue<TrimProperty<long>>(_actualDuration, PropertyIds.ActivityActualDuration);
                return _actualDuration;
            } 
            set { _actualDuration = value; }
        }
        private TrimProperty<long> _actualDuration;

        /// <summary>
        /// The location that assigned this activity
        /// </summary>
        [DataMember(Name = "ActivityAssignedBy")]
        [ApiMember(Name = "ActivityAssignedBy", 
                   DataType = "object", 
                   IsRequired = false, 
                   Verb = "GET")]
        public LocationRef AssignedBy {
            // LocationRef is a reference to another object, documented as DataType "object".
            // AssignedBy is marked GET in the metadata while AssignedTo below has no verb, so the
            // assignee is documented for every verb and the assigner for GET only.
            get
            {
                _assignedBy =
                    this.setPropertyValue<LocationRef>(_assignedBy, PropertyIds.ActivityAssignedBy);
                return _assignedBy;
            } 
            set { _assignedBy = value; }
        }
        private LocationRef _assignedBy;

        /// <summary>
        /// The location to which the activity is assigned to.
        /// </summary>
        [DataMember(Name = "ActivityAssignedTo")]
        [ApiMember(Name = "ActivityAssignedTo", 
                   DataType = "object", 
                   IsRequired = false)]
        public LocationRef AssignedTo {
            // One of two LocationRef members with no Verb, the other being Supervisor. AssignedBy,
            // CompletedBy, EscalatedTo, OriginalAssignee and SuspendedBy are all documented for
            // GET.
            get
            {
                _assignedTo =
                    this.setPropertyValue<LocationRef>(_assignedTo, PropertyIds.ActivityAssignedTo);
                return _assignedTo;
            } 
            set { _assignedTo = value; }
        }
        private LocationRef _assignedTo;

        /// <summary>
        /// Indicates if this activity should be automatically completed when a user action triggers its start condition
        /// </summary>
        [DataMember(Name = "ActivityAutoComplete")]
        [ApiMember(Name = "ActivityAutoComplete", 
                   DataType = "boolean", 
                   IsRequired = false)]
        public TrimProperty<bool> AutoComplete {
            get
            {
                // Read through PropertyIds.ActivityAutoComplete alone. Nothing in this class reads
                // the start conditions or the completion members to decide this flag, so it holds
                // whatever was set or returned by the helper.
                _autoComplete =
                    this.setPropertyValue<TrimProperty<bool>>(_autoComplete, PropertyIds.ActivityAutoComplete);
                return _autoComplete;
            } 
            set { _autoComplete = value; }
        }
        private TrimProperty<bool> _autoComplete;

        /// <summary>
        /// The location that completed this activity
        /// </summary>
        [DataMember(Name = "ActivityCompletedBy")]
        [ApiMember(Name = "ActivityCompletedBy", 
                   DataType = "object", 
                   IsRequired = false, 
                   Verb = "GET")]
        public LocationRef CompletedBy {
            get
            {
                _completedBy =
                    this.setPropertyValue<LocationRef>(_completedBy, PropertyIds.ActivityCompletedBy);
                return _completedBy;
            } 
            set { _completedBy = value; }
        }
        private LocationRef _completedBy;

        /// <summary>
        /// Indicates if this activity completed on schedule
        /// </summary>
        [DataMember(Name = "ActivityCompletedOnTime")]
        [ApiMember(Name = "ActivityCompletedOnTime", 
                   DataType = "boolean", 
                   IsRequired = false, 
                   Verb = "GET")]
        public TrimProperty<bool> CompletedOnTime {
            get
            {
                _completedOnTime =
                    this.setPropertyValue<TrimProperty<bool>>(_completedOnTime, PropertyIds.ActivityCompletedOnTime);
                return _completedOnTime;
            } 
            set { _completedOnTime = value; }
        }
        private TrimProperty<bool> _completedOnTime;

        /// <summary>
        /// Assigned date of this activity
        /// </summary>
        [DataMember(Name = "ActivityDateAssigned")]
        [ApiMember(Name = "ActivityDateAssigned", 
                   DataType = "object", 
                   IsRequired = false, 
                   Verb = "GET")]
        public TrimDateTime DateAssigned {
            // TrimDateTime is documented as DataType "object", so the metadata shows a structure
            // rather than a plain date string. Of the ten date members, only DateCompleted and
            // DateStarted leave out Verb = "GET".
            get
            {
                _dateAssigned =
                    this.setPropertyValue<TrimDateTime>(_dateAssigned, PropertyIds.ActivityDateAssigned);
                return _dateAssigned;
            } 
            set { _dateAssigned = value; }
        }
        private TrimDateTime _dateAssigned;

        /// <summary>
        /// Authorised date of this activity
        /// </summary>
        [DataMember(Name = "ActivityDateAuthorized")]
        [ApiMember(Name = "ActivityDateAuthorized", 
                   DataType = "object", 
                   IsRequired = false, 
                   Verb = "GET")]
        public TrimDateTime DateAuthorized {
            get
            {
                _dateAuthorized =
                    this.setPropertyValue<TrimDateTime>(_dateAuthorized, PropertyIds.ActivityDateAuthorized);
                return _dateAuthorized;
            } 
            set { _dateAuthorized = value; }
        }
        private TrimDateTime _dateAuthorized;

        /// <summary>
        /// Completed date for this activity
        /// </summary>
        [DataMember(Name = "ActivityDateCompleted")]
        [ApiMember(Name = "ActivityDateCompleted", 
                   DataType = "object", 
                   IsRequired = false)]
        public TrimDateTime DateCompleted {
            // Documented with no Verb, as DateStarted is, so both dates are listed for every verb.
            // Each keeps its own field, and nothing here checks that the completed date falls
            // after the started date.
            get
            {
                _dateCompleted =
                    this.setPropertyValue<TrimDateTime>(_dateCompleted, PropertyIds.ActivityDateCompleted);
                return _dateCompleted;
            } 
            set { _dateCompleted = value; }
        }
        private TrimDateTime _dateCompleted;

        /// <summary>
        /// Due date of this activity
        /// </summary>
        [DataMember(Name = "ActivityDateDue")]
        [ApiMember(Name = "ActivityDateDue", 
                   DataType = "object", 
                   IsRequired = false, 
                   Verb = "GET")]
        public TrimDateTime DateDue {
            // IsOverdue is not computed from DateDue in this class; both are read through their
            // own keys.
            get
            {
                _dateDue =
                    this.setPropertyValue<TrimDateTime>(_dateDue, PropertyIds.ActivityDateDue);
                return _dateDue;
            } 
            set { _dateDue = value; }
        }
        private TrimDateTime _dateDue;

        /// <summary>
        /// Earliest date this activity should be started
        /// </summary>
        [DataMember(Name = "ActivityDateEarliestStart")]
        [ApiMember(Name = "ActivityDateEarliestStart", 
                   DataType = "object", 
                   IsRequired = false, 
                   Verb = "GET")]
        public TrimDateTime DateEarliestStart {
            get
            {
                _dateEarliestStart =
                    this.setPropertyValue<TrimDateTime>(_dateEarliestStart, PropertyIds.ActivityDateEarliestStart);
                return _dateEarliestStart;
            } 
            set { _dateEarliestStart = value; }
        }
        private TrimDateTime _dateEarliestStart;

        /// <summary>
        /// Latest date this activity should be started
        /// </summary>
        [DataMember(Name = "ActivityDateLatestStart")]
        [ApiMember(Name = "ActivityDateLatestStart", 
                   DataType = "object", 
                   IsRequired = false, 
                   Verb = "GET")]
        public TrimDateTime DateLatestStart {
            // Earliest and latest start are independent fields with separate keys. No accessor
            // checks that the earliest start comes before the latest, so a reversed pair is stored
            // as given.
            get
            {
                _dateLatestStart =
                    this.setPropertyValue<TrimDateTime>(_dateLatestStart, PropertyIds.ActivityDateLatestStart);
                return _dateLatestStart;
            } 
            set { _dateLatestStart = value; }
        }
        private TrimDateTime _dateLatestStart;

        /// <summary>
        /// Date this activity was skipped
        /// </summary>
        [DataMember(Name = "ActivityDateSkipped")]
        [ApiMember(Name = "ActivityDateSkipped", 
                   DataType = "object", 
                   IsRequired = false, 
                   Verb = "GET")]
        public TrimDateTime DateSkipped {
            // Read through its own key, separate from WasSkipped, and the class does nothing to
            // keep the date and the flag consistent.
            get
            {
                _dateSkipped =
                    this.setPropertyValue<TrimDateTime>(_dateSkipped, PropertyIds.ActivityDateSkipped);
                return _dateSkipped;
            } 
            set { _dateSkipped = value; }
        }
        private TrimDateTime _dateSkipped;

        /// <summary>
        /// Started date for this activity
        /// </summary>
        [DataMember(Name = "ActivityDateStarted")]
        [ApiMember(Name = "ActivityDateStarted", 
                   DataType = "object", 
                   IsRequired = false)]
        public TrimDateTime DateStarted {
            get
            {
                _dateStarted =
                    this.setPropertyValue<TrimDateTime>(_dateStarted, PropertyIds.ActivityDateStarted);
                return _dateStarted;
            } 
            set { _dateStarted = value; }
        }
        private TrimDateTime _dateStarted;

        /// <summary>
        /// Suspension commenced date on for this activity
        /// </summary>
        [DataMember(Name = "ActivityDateSuspended")]
        [ApiMember(Name = "ActivityDateSuspended", 
                   DataType = "object", 
                   IsRequired = false, 
                   Verb = "GET")]
        public TrimDateTime DateSuspended {
            // DateSuspended, DateSuspendedUntil, SuspendedBy, ReasonForSuspension and
            // TotalSuspensionDuration make up the suspension data. All five are documented for
            // GET, and each goes through its own key.
            get
            {
                _dateSuspended =
                    this.setPropertyValue<TrimDateTime>(_dateSuspended, PropertyIds.ActivityDateSuspended);
                return _dateSuspended;
            } 
            set { _dateSuspended = value; }
        }
        private TrimDateTime _dateSuspended;

        /// <summary>
        /// Suspension ended date for this activity
        /// </summary>
        [DataMember(Name = "ActivityDateSuspendedUntil")]
        [ApiMember(Name = "ActivityDateSuspendedUntil", 
                   DataType = "object", 
                   IsRequired = false, 
                   Verb = "GET")]
        public TrimDateTime DateSuspendedUntil {
            get
            {
                _dateSuspendedUntil =
                    this.setPropertyValue<TrimDateTime>(_dateSuspendedUntil, PropertyIds.ActivityDateSuspendedUntil);
                return _dateSuspendedUntil;
            } 
            set { _dateSuspendedUntil = value; }
        }
        private TrimDateTime _dateSuspendedUntil;

        /// <summary>
        /// The template from which this activity and workflow was derived
        /// </summary>
        [DataMember(Name = "ActivityDerivedFromTemplate")]
        [ApiMember(Name = "ActivityDerivedFromTemplate", 
                   DataType = "object", 
                   IsRequired = false, 
                   Verb = "GET")]
        public WorkflowTemplateRef DerivedFromTemplate {
            // DerivedFromTemplate and Template further down hold the same WorkflowTemplateRef
            // type, but under separate keys and fields, so one is never filled from the other.
            get
            {
                _derivedFromTemplate =
                    this.setPropertyValue<WorkflowTemplateRef>(_derivedFromTemplate, PropertyIds.ActivityDerivedFromTemplate);
                return _derivedFromTemplate;
            } 
            set { _derivedFromTemplate = value; }
        }
        private WorkflowTemplateRef _derivedFromTemplate;

        /// <summary>
        /// Send email to person this activity is assigned to if this activity is reassigned due to a user action
        /// </summary>
        [DataMember(Name = "ActivityEmailAssigned")]
        [ApiMember(Name = "ActivityEmailAssigned", 
                   DataType = "boolean", 
                   IsRequired = false)]
        public TrimProperty<bool> EmailAssigned {
            // The first of ten Email flags, each a wrapped bool with its own PropertyIds key and
            // no Verb. None of their accessors reads another member, so every flag has to be set
            // on its own.
            get
            {
                _emailAssigned =
                    this.setPropertyValue<TrimProperty<bool>>(_emailAssigned, PropertyIds.ActivityEmailAssigned);
                return _emailAssigned;
            } 
            set { _emailAssigned = value; }
        }
        private TrimProperty<bool> _emailAssigned;

        /// <summary>
        /// Send email to person this activity is assigned to if this activity is waiting for authorization
        /// </summary>
        [DataMember(Name = "ActivityEmailAuthorizable")]
        [ApiMember(Name = "ActivityEmailAuthorizable", 
                   DataType = "boolean", 
                   IsRequired = false)]
        public TrimProperty<bool> EmailAuthorizable {
            get
            {
                _emailAuthorizable =
                    this.setPropertyValue<TrimProperty<bool>>(_emailAuthorizable, PropertyIds.ActivityEmailAuthorizable);
                return _emailAuthorizable;
            } 
            set { _emailAuthorizable = value; }
        }
        private TrimProperty<bool> _emailAuthorizable;

        /// <summary>
        /// Send email to nominated recipients if this activity is completed
        /// </summary>
        [DataMember(Name = "ActivityEmailCompleted")]
        [ApiMember(Name = "ActivityEmailCompleted", 
                   DataType = "boolean", 
                   IsRequired = false)]
        public TrimProperty<bool> EmailCompleted {
            get
            {
                _emailCompleted =
                    this.setPropertyValue<TrimProperty<bool>>(_emailCompleted, PropertyIds.ActivityEmailCompleted);
                return _emailCompleted;
            } 
            set { _emailCompleted = value; }
        }
        private TrimProperty<bool> _emailCompleted;

        /// <summary>
        /// Send email to nominated recipients if this activity is automatically marked as current
        /// </summary>
        [DataMember(Name = "ActivityEmailCurrent")]
        [ApiMember(Name = "ActivityEmailCurrent", 
                   DataType = "boolean", 
                   IsRequired = false)]
        public TrimProperty<bool> EmailCurrent {
            get
            {
                _emailCurrent =
                    this.setPropertyValue<TrimProperty<bool>>(_emailCurrent, PropertyIds.ActivityEmailCurrent);
                return _emailCurrent;
            } 
            set { _emailCurrent = value; }
        }
        private TrimProperty<bool> _emailCurrent;

        /// <summary>
        /// Send email to nominated recipients if this activity is escalated
        /// </summary>
        [DataMember(Name = "ActivityEmailEscalated")]
        [ApiMember(Name = "ActivityEmailEscalated", 
                   DataType = "boolean", 
                   IsRequired = false)]
        public TrimProperty<bool> EmailEscalated {
            get
            {
                _emailEscalated =
                    this.setPropertyValue<TrimProperty<bool>>(_emailEscalated, PropertyIds.ActivityEmailEscalated);
                return _emailEscalated;
            } 
            set { _emailEscalated = value; }
        }
        private TrimProperty<bool> _emailEscalated;

        /// <summary>
        /// Send email to person this activity is assigned to if notes are changed on this activity
        /// </summary>
        [DataMember(Name = "ActivityEmailNotesChanged")]
        [ApiMember(Name = "ActivityEmailNotesChanged", 
                   DataType = "boolean", 
                   IsRequired = false)]
        public TrimProperty<bool> EmailNotesChanged {
            // Its summary ties it to changes in Notes, but setting Notes here neither touches this
            // flag nor runs anything; Notes only goes through setPropertyValue when it is read.
            get
            {
                _emailNotesChanged =
                    this.setPropertyValue<TrimProperty<bool>>(_emailNotesChanged, PropertyIds.ActivityEmailNotesChanged);
                return _emailNotesChanged;
            } 
            set { _emailNotesChanged = value; }
        }
        private TrimProperty<bool> _emailNotesChanged;

        /// <summary>
        /// Send email to nominated recipients if this activity has become overdue
        /// </summary>
        [DataMember(Name = "ActivityEmailOverdue")]
        [ApiMember(Name = "ActivityEmailOverdue", 
                   DataType = "boolean", 
                   IsRequired = false)]
        public TrimProperty<bool> EmailOverdue {
            get
            {
                _emailOverdue =
                    this.setPropertyValue<TrimProperty<bool>>(_emailOverdue, PropertyIds.ActivityEmailOverdue);
                return _emailOverdue;
            } 
            set { _emailOverdue = value; }
        }
        private TrimProperty<bool> _emailOverdue;

        /// <summary>
        /// Send email to person this activity is assigned to if this activity is reassigned due to a workflow rollback
        /// </summary>
        [DataMember(Name = "ActivityEmailReassigned")]
        [ApiMember(Name = "ActivityEmailReassigned", 
                   DataType = "boolean", 
                   IsRequired = false)]
        public TrimProperty<bool> EmailReassigned {
            get
            {
                // EmailAssigned covers reassignment by user action and this flag covers
                // reassignment by rollback, going by their summaries. They use two independent
                // keys, so a client that wants both sets both.
                _emailReassigned =
                    this.setPropertyValue<TrimProperty<bool>>(_emailReassigned, PropertyIds.ActivityEmailReassigned);
                return _emailReassigned;
            } 
            set { _emailReassigned = value; }
        }
        private TrimProperty<bool> _emailReassigned;

        /// <summary>
        /// Send email to nominated recipients if this activity is skipped
        /// </summary>
        [DataMember(Name = "ActivityEmailSkipped")]
        [ApiMember(Name = "ActivityEmailSkipped", 
                   DataType = "boolean", 
                   IsRequired = false)]
        public TrimProperty<bool> EmailSkipped {
            get
            {
                _emailSkipped =
                    this.setPropertyValue<TrimProperty<bool>>(_emailSkipped, PropertyIds.ActivityEmailSkipped);
                return _emailSkipped;
            } 
            set { _emailSkipped = value; }
        }
        private TrimProperty<bool> _emailSkipped;

        /// <summary>
        /// Send email to nominated recipients if this activity is uncompleted
        /// </summary>
        [DataMember(Name = "ActivityEmailUndone")]
        [ApiMember(Name = "ActivityEmailUndone", 
                   DataType = "boolean", 
                   IsRequired = false)]
        public TrimProperty<bool> EmailUndone {
            get
            {
                _emailUndone =
                    this.setPropertyValue<TrimProperty<bool>>(_emailUndone, PropertyIds.ActivityEmailUndone);
                return _emailUndone;
            } 
            set { _emailUndone = value; }
        }
        private TrimProperty<bool> _emailUndone;

        /// <summary>
        /// The location to which this activity was escalated
        /// </summary>
        [DataMember(Name = "ActivityEscalatedTo")]
        [ApiMember(Name = "ActivityEscalatedTo", 
                   DataType = "object", 
                   IsRequired = false, 
                   Verb = "GET")]
        public LocationRef EscalatedTo {
            get
            {
                // Documented for GET and read through its own key. The items in ChildEscalations
                // are kept under a different key, and neither member is filled from the other.
                _escalatedTo =
                    this.setPropertyValue<LocationRef>(_escalatedTo, PropertyIds.ActivityEscalatedTo);
                return _escalatedTo;
            } 
            set { _escalatedTo = value; }
        }
        private LocationRef _escalatedTo;

        /// <summary>
        /// The estimated cost for performing this activity
        /// </summary>
        [DataMember(Name = "ActivityEstimatedCost")]
        [ApiMember(Name = "ActivityEstimatedCost", 
                   DataType = "number", 
                   IsRequired = false)]
        public TrimProperty<decimal> EstimatedCost {
            // Estimated and actual cost share the decimal type, so comparing 120.50 estimated
            // against 98.25 actual gives exactly 22.25 with no rounding. The class itself makes no
            // such comparison.
            get
            {
                _estimatedCost =
                    this.setPropertyValue<TrimProperty<decimal>>(_estimatedCost, PropertyIds.ActivityEstimatedCost);
                return _estimatedCost;
            } 
            set { _estimatedCost = value; }
        }
        private TrimProperty<decimal> _estimatedCost;

        /// <summary>
        /// The estimated duration for performing this activity
        /// </summary>
        [DataMember(Name = "ActivityEstimatedDuration")]
        [ApiMember(Name = "ActivityEstimatedDuration", 
                   DataType = "integer", 
                   IsRequired = false)]
        public TrimProperty<long> EstimatedDuration {
            // Listed for every verb, as are ActualDuration and ScheduledDuration, while
            // TotalSuspensionDuration is documented for GET only.
            get
            {
                _estimatedDuration =
                    this.setPropertyValue<TrimProperty<long>>(_estimatedDuration, PropertyIds.ActivityEstimatedDuration);
                return _estimatedDuration;
            } 
            set { _estimatedDuration = value; }
        }
        private TrimProperty<long> _estimatedDuration;

        /// <summary>
        /// Indicates if this activity has any child activities
        /// </summary>
        [DataMember(Name = "ActivityHasSubActivities")]
        [ApiMember(Name = "ActivityHasSubActivities", 
                   DataType = "boolean", 
                   IsRequired = false, 
                   Verb = "GET")]
        public TrimProperty<bool> HasSubActivities {
            // HasSubActivities, IsComplete, IsLastActivity, IsOverdue, IsReadyToStart and
            // IsStartActivity form a run of GET-documented flags. The class stores each one but
            // derives none of them from other members.
            get
            {
                _hasSubActivities =
                    this.setPropertyValue<TrimProperty<bool>>(_hasSubActivities, PropertyIds.ActivityHasSubActivities);
                return _hasSubActivities;
            } 
            set { _hasSubActivities = value; }
        }
        private TrimProperty<bool> _hasSubActivities;

        /// <summary>
        /// Indicates if this activity has been completed
        /// </summary>
        [DataMember(Name = "ActivityIsComplete")]
        [ApiMember(Name = "ActivityIsComplete", 
                   DataType = "boolean", 
                   IsRequired = false, 
                   Verb = "GET")]
        public TrimProperty<bool> IsComplete {
            get
            {
                // Not recomputed from State or DateCompleted. Each of the three is fetched through
                // its own key, so they are read separately.
                _isComplete =
                    this.setPropertyValue<TrimProperty<bool>>(_isComplete, PropertyIds.ActivityIsComplete);
                return _isComplete;
            } 
            set { _isComplete = value; }
        }
        private TrimProperty<bool> _isComplete;

        /// <summary>
        /// Indicates if this activity is the last activity in the workflow
        /// </summary>
        [DataMember(Name = "ActivityIsLastActivity")]
        [ApiMember(Name = "ActivityIsLastActivity", 
                   DataType = "boolean", 
                   IsRequired = false, 
                   Verb = "GET")]
        public TrimProperty<bool> IsLastActivity {
            get
            {
                _isLastActivity =
                    this.setPropertyValue<TrimProperty<bool>>(_isLastActivity, PropertyIds.ActivityIsLastActivity);
                return _isLastActivity;
            } 
            set { _isLastActivity = value; }
        }
        private TrimProperty<bool> _isLastActivity;

        /// <summary>
        /// Indicates if this activity is overdue
        /// </summary>
        [DataMember(Name = "ActivityIsOverdue")]
        [ApiMember(Name = "ActivityIsOverdue", 
                   DataType = "boolean", 
                   IsRequired = false, 
                   Verb = "GET")]
        public TrimProperty<bool> IsOverdue {
            get
            {
                _isOverdue =
                    this.setPropertyValue<TrimProperty<bool>>(_isOverdue, PropertyIds.ActivityIsOverdue);
                return _isOverdue;
            } 
            set { _isOverdue = value; }
        }
        private TrimProperty<bool> _isOverdue;

        /// <summary>
        /// Indicates if the start condition of this activity is satisfied
        /// </summary>
        [DataMember(Name = "ActivityIsReadyToStart")]
        [ApiMember(Name = "ActivityIsReadyToStart", 
                   DataType = "boolean", 
                   IsRequired = false, 
                   Verb = "GET")]
        public TrimProperty<bool> IsReadyToStart {
            get
            {
                _isReadyToStart =
                    this.setPropertyValue<TrimProperty<bool>>(_isReadyToStart, PropertyIds.ActivityIsReadyToStart);
                return _isReadyToStart;
            } 
            set { _isReadyToStart = value; }
        }
        private TrimProperty<bool> _isReadyToStart;

        /// <summary>
        /// Indicates if this activity is the starting point of the workflow
        /// </summary>
        [DataMember(Name = "ActivityIsStartActivity")]
        [ApiMember(Name = "ActivityIsStartActivity", 
                   DataType = "boolean", 
                   IsRequired = false, 
                   Verb = "GET")]
        public TrimProperty<bool> IsStartActivity {
            get
            {
                _isStartActivity =
                    this.setPropertyValue<TrimProperty<bool>>(_isStartActivity, PropertyIds.ActivityIsStartActivity);
                return _isStartActivity;
            } 
            set { _isStartActivity = value; }
        }
        private TrimProperty<bool> _isStartActivity;

        /// <summary>
        /// The name of this activity
        /// </summary>
        [DataMember(Name = "ActivityName")]
        [ApiMember(Name = "ActivityName", 
                   DataType = "string", 
                   IsRequired = true)]
        public TrimStringProperty Name {
            // The only member documented with IsRequired = true. The attribute affects the API
            // metadata, and neither accessor rejects a null or empty name.
            get
            {
                _name =
                    this.setPropertyValue<TrimStringProperty>(_name, PropertyIds.ActivityName);
                return _name;
            } 
            set { _name = value; }
        }
        private TrimStringProperty _name;

        /// <summary>
        /// The normal displayed rectangle of the graphics object associated with this activity
        /// </summary>
        [DataMember(Name = "ActivityNormalRect")]
        [ApiMember(Name = "ActivityNormalRect", 
                   DataType = "string", 
                   IsRequired = false)]
        public TrimStringProperty NormalRect {
            // Rectangle data is held as a TrimStringProperty documented as "string". The accessors
            // do not parse or check its format, and OutlineRect below is handled the same way.
            get
            {
                _normalRect =
                    this.setPropertyValue<TrimStringProperty>(_normalRect, PropertyIds.ActivityNormalRect);
                return _normalRect;
            } 
            set { _normalRect = value; }
        }
        private TrimStringProperty _normalRect;

        /// <summary>
        /// <para>Determines how the provided notes should be updated in relation to any existing notes on this activity</para>
        /// <para><b>None</b> - Notes should not be updated</para>
        /// <para><b>Prepend</b> - New notes are added to the start of the existing notes</para>
        /// <para><b>Append</b> - New notes are added to the end of the existing notes</para>
        /// </summary>
        [DataMember(Name = "NotesUpdateType")]
        [ApiMember(Name = "NotesUpdateType", 
                   DataType = "string", 
                   IsRequired = false)]
        [ApiAllowableValues("NotesUpdateType", typeof(NotesUpdateType))]
        public TrimProperty<NotesUpdateType> NotesUpdateType { get; set; }

        /// <summary>
        /// The notes for this activity
        /// </summary>
        [DataMember(Name = "ActivityNotes")]
        [ApiMember(Name = "ActivityNotes", 
                   DataType = "string", 
                   IsRequired = false)]
        public TrimStringProperty Notes {
            // Unlike NotesUpdateType just above, a plain auto-property that never passes through
            // setPropertyValue, Notes follows the backing-field pattern. A request that wants
            // prepend or append behaviour has to set both members.
            get
            {
                _notes =
                    this.setPropertyValue<TrimStringProperty>(_notes, PropertyIds.ActivityNotes);
                return _notes;
            } 
            set { _notes = value; }
        }
        private TrimStringProperty _notes;

        /// <summary>
        /// The original assignee of this activity
        /// </summary>
        [DataMember(Name = "ActivityOriginalAssignee")]
        [ApiMember(Name = "ActivityOriginalAssignee", 
                   DataType = "object", 
                   IsRequired = false, 
                   Verb = "GET")]
        public LocationRef OriginalAssignee {
            get
            {
                _originalAssignee =
                    this.setPropertyValue<LocationRef>(_originalAssignee, PropertyIds.ActivityOriginalAssignee);
                return _originalAssignee;
            } 
            set { _originalAssignee = value; }
        }
        private LocationRef _originalAssignee;

        /// <summary>
        /// The outline of this activity object - i.e. the view of the activity when the user hovers over it
        /// </summary>
        [DataMember(Name = "ActivityOutlineRect")]
        [ApiMember(Name = "ActivityOutlineRect", 
                   DataType = "string", 
                   IsRequired = false)]
        public TrimStringProperty OutlineRect {
            get
            {
                _outlineRect =
                    this.setPropertyValue<TrimStringProperty>(_outlineRect, PropertyIds.ActivityOutlineRect);
                return _outlineRect;
            } 
            set { _outlineRect = value; }
        }
        private TrimStringProperty _outlineRect;

        /// <summary>
        /// Interval (in seconds) between overdue reminders
        /// </summary>
        [DataMember(Name = "ActivityOverdueReminderInterval")]
        [ApiMember(Name = "ActivityOverdueReminderInterval", 
                   DataType = "integer", 
                   IsRequired = false)]
        public TrimProperty<int> OverdueReminderInterval {
            // An int count of seconds per its summary, so 3600 means an interval of one hour and
            // 86400 one day. An int holds at most 2,147,483,647 seconds, about 68 years, and
            // neither accessor checks the range.
            get
            {
                _overdueReminderInterval =
                    this.setPropertyValue<TrimProperty<int>>(_overdueReminderInterval, PropertyIds.ActivityOverdueReminderInterval);
                return _overdueReminderInterval;
            } 
            set { _overdueReminderInterval = value; }
        }
        private TrimProperty<int> _overdueReminderInterval;

        /// <summary>
        /// The ID for this activity
        /// </summary>
        [DataMember(Name = "ActivityParentActivityId")]
        [ApiMember(Name = "ActivityParentActivityId", 
                   DataType = "integer", 
                   IsRequired = false, 
                   Verb = "GET")]
        public TrimProperty<int> ParentActivityId {
            // Read through PropertyIds.ActivityParentActivityId, a key distinct from
            // ActivityActivityId. This value is therefore independent of ActivityId, even though
            // both are wrapped ints documented as GET integers.
            get
            {
                _parentActivityId =
                    this.setPropertyValue<TrimProperty<int>>(_parentActivityId, PropertyIds.ActivityParentActivityId);
                return _parentActivityId;
            } 
            set { _parentActivityId = value; }
        }
        private TrimProperty<int> _parentActivityId;

        /// <summary>
        /// Percent complete for this activity
        /// </summary>
        [DataMember(Name = "ActivityPercentComplete")]
        [ApiMember(Name = "ActivityPercentComplete", 
                   DataType = "integer", 
                   IsRequired = false)]
        public TrimProperty<int> PercentComplete {
            // A wrapped int that neither accessor checks against a range, so a value such as 150
            // or -5 is stored as given.
            get
            {
                _percentComplete =
                    this.setPropertyValue<TrimProperty<int>>(_percentComplete, PropertyIds.ActivityPercentComplete);
                return _percentComplete;
            } 
            set { _percentComplete = value; }
        }
        private TrimProperty<int> _percentComplete;

        /// <summary>
        /// The reason this activity was suspended
        /// </summary>
        [DataMember(Name = "ActivityReasonForSuspension")]
        [ApiMember(Name = "ActivityReasonForSuspension", 
                   DataType = "string", 
                   IsRequired = false, 
                   Verb = "GET")]
        public TrimStringProperty ReasonForSuspension {
            get
            {
                _reasonForSuspension =
                    this.setPropertyValue<TrimStringProperty>(_reasonForSuspension, PropertyIds.ActivityReasonForSuspension);
                return _reasonForSuspension;
            } 
            set { _reasonForSuspension = value; }
        }
        private TrimStringProperty _reasonForSuspension;

        /// <summary>
        /// Does this activity require authorization?
        /// </summary>
        [DataMember(Name = "ActivityRequiresAuthorization")]
        [ApiMember(Name = "ActivityRequiresAuthorization", 
                   DataType = "boolean", 
                   IsRequired = false)]
        public TrimProperty<bool> RequiresAuthorization {
            // Listed for every verb. ChildAuthorizations, DateAuthorized and EmailAuthorizable sit
            // under separate keys, and this flag does not drive any of them inside the class.
            get
            {
                _requiresAuthorization =
                    this.setPropertyValue<TrimProperty<bool>>(_requiresAuthorization, PropertyIds.ActivityRequiresAuthorization);
                return _requiresAuthorization;
            } 
            set { _requiresAuthorization = value; }
        }
        private TrimProperty<bool> _requiresAuthorization;

        /// <summary>
        /// The result of this activity - note that if you use this property to obtain the result then the result of this activity may not be reflected in the "ChildResults" field on this activity object. So this property can only be used to view the result.
        /// </summary>
        [DataMember(Name = "ActivityResult")]
        [ApiMember(Name = "ActivityResult", 
                   DataType = "string", 
                   IsRequired = false, 
                   Verb = "GET")]
        public TrimStringProperty Result {
            get
            {
                // A GET-documented string kept apart from ChildResults. The two getters read
                // different keys with no link between them, which is why the summary warns that
                // they can differ.
                _result =
                    this.setPropertyValue<TrimStringProperty>(_result, PropertyIds.ActivityResult);
                return _result;
            } 
            set { _result = value; }
        }
        private TrimStringProperty _result;

        /// <summary>
        /// The scheduled duration of this activity
        /// </summary>
        [DataMember(Name = "ActivityScheduledDuration")]
        [ApiMember(Name = "ActivityScheduledDuration", 
                   DataType = "integer", 
                   IsRequired = false)]
        public TrimProperty<long> ScheduledDuration {
            get
            {
                _scheduledDuration =
                    this.setPropertyValue<TrimProperty<long>>(_scheduledDuration, PropertyIds.ActivityScheduledDuration);
                return _scheduledDuration;
            } 
            set { _scheduledDuration = value; }
        }
        private TrimProperty<long> _scheduledDuration;

        /// <summary>
        /// Should only one result state be permitted to be chosen? Only applicable if activity is not configured to use Completion Wizard. If true, only one child result can be created. If false, then multiple child results can be created.
        /// </summary>
        [DataMember(Name = "ActivitySingleResultOnly")]
        [ApiMember(Name = "ActivitySingleResultOnly", 
                   DataType = "boolean", 
                   IsRequired = false)]
        public TrimProperty<bool> SingleResultOnly {
            get
            {
                // Only a flag here: neither accessor limits how many items ChildResults holds, so
                // a list of two results can be assigned whatever this value is.
                _singleResultOnly =
                    this.setPropertyValue<TrimProperty<bool>>(_singleResultOnly, PropertyIds.ActivitySingleResultOnly);
                return _singleResultOnly;
            } 
            set { _singleResultOnly = value; }
        }
        private TrimProperty<bool> _singleResultOnly;

        /// <summary>
        /// The current state of this activity
        /// </summary>
        [DataMember(Name = "ActivityState")]
        [ApiMember(Name = "ActivityState", 
                   DataType = "string", 
                   IsRequired = false, 
                   Verb = "GET")]
        [ApiAllowableValues("ActivityState", typeof(ActivityStates))]
        public TrimProperty<ActivityStates> State {
            // The ActivityStates enum wrapped in TrimProperty, documented as a string whose
            // allowed values are the enum's names and marked for GET. IsComplete, WasSkipped and
            // the date members are not derived from it within this class.
            get
            {
                _state =
                    this.setPropertyValue<TrimProperty<ActivityStates>>(_state, PropertyIds.ActivityState);
                return _state;
            } 
            set { _state = value; }
        }
        private TrimProperty<ActivityStates> _state;

        /// <summary>
        /// The supervisor for this activity
        /// </summary>
        [DataMember(Name = "ActivitySupervisor")]
        [ApiMember(Name = "ActivitySupervisor", 
                   DataType = "object", 
                   IsRequired = false)]
        public LocationRef Supervisor {
            get
            {
                _supervisor =
                    this.setPropertyValue<LocationRef>(_supervisor, PropertyIds.ActivitySupervisor);
                return _supervisor;
            } 
            set { _supervisor = value; }
        }
        private LocationRef _supervisor;

        /// <summary>
        /// The location that suspended this activity
        /// </summary>
        [DataMember(Name = "ActivitySuspendedBy")]
        [ApiMember(Name = "ActivitySuspendedBy", 
                   DataType = "object", 
                   IsRequired = false, 
                   Verb = "GET")]
        public LocationRef SuspendedBy {
            get
            {
                _suspendedBy =
                    this.setPropertyValue<LocationRef>(_suspendedBy, PropertyIds.ActivitySuspendedBy);
                return _suspendedBy;
            } 
            set { _suspendedBy = value; }
        }
        private LocationRef _suspendedBy;

        /// <summary>
        /// The parent template of this activity
        /// </summary>
        [DataMember(Name = "ActivityTemplate")]
        [ApiMember(Name = "ActivityTemplate", 
                   DataType = "object", 
                   IsRequired = false, 
                   Verb = "GET")]
        public WorkflowTemplateRef Template {
            get
            {
                // Uses a separate key from DerivedFromTemplate even though both hold a
                // WorkflowTemplateRef. WithinTemplate further down is a bool under a third key.
                _template =
                    this.setPropertyValue<WorkflowTemplateRef>(_template, PropertyIds.ActivityTemplate);
                return _template;
            } 
            set { _template = value; }
        }
        private WorkflowTemplateRef _template;

        /// <summary>
        /// Total duration of suspension for this activity
        /// </summary>
        [DataMember(Name = "ActivityTotalSuspensionDuration")]
        [ApiMember(Name = "ActivityTotalSuspensionDuration", 
                   DataType = "integer", 
                   IsRequired = false, 
                   Verb = "GET")]
        public TrimProperty<long> TotalSuspensionDuration {
            // A long documented for GET. The class does not work out the span from DateSuspended
            // to DateSuspendedUntil; it only reads the stored total through its own key.
            get
            {
                _totalSuspensionDuration =
                    this.setPropertyValue<TrimProperty<long>>(_totalSuspensionDuration, PropertyIds.ActivityTotalSuspensionDuration);
                return _totalSuspensionDuration;
            } 
            set { _totalSuspensionDuration = value; }
        }
        private TrimProperty<long> _totalSuspensionDuration;

        /// <summary>
        /// Use the completion wizard to complete this activity rather than the simple completion wizard? (only applicable if Single Result Only is set to false, otherwise this property is ignored). Note that if Completion Wizard is used in the context of alerts/email then the user will not see it.
        /// </summary>
        [DataMember(Name = "ActivityUseAdvancedCompletionWizard")]
        [ApiMember(Name = "ActivityUseAdvancedCompletionWizard", 
                   DataType = "boolean", 
                   IsRequired = false)]
        public TrimProperty<bool> UseAdvancedCompletionWizard {
            // The summary makes this depend on SingleResultOnly being false, but neither accessor
            // reads SingleResultOnly, so any combination of the two flags can be stored.
            get
            {
                _useAdvancedCompletionWizard =
                    this.setPropertyValue<TrimProperty<bool>>(_useAdvancedCompletionWizard, PropertyIds.ActivityUseAdvancedCompletionWizard);
                return _useAdvancedCompletionWizard;
            } 
            set { _useAdvancedCompletionWizard = value; }
        }
        private TrimProperty<bool> _useAdvancedCompletionWizard;

        /// <summary>
        /// Was this activity skipped?
        /// </summary>
        [DataMember(Name = "ActivityWasSkipped")]
        [ApiMember(Name = "ActivityWasSkipped", 
                   DataType = "boolean", 
                   IsRequired = false, 
                   Verb = "GET")]
        public TrimProperty<bool> WasSkipped {
            get
            {
                // Read through its own key and not derived from DateSkipped or State, so all three
                // are fetched independently.
                _wasSkipped =
                    this.setPropertyValue<TrimProperty<bool>>(_wasSkipped, PropertyIds.ActivityWasSkipped);
                return _wasSkipped;
            } 
            set { _wasSkipped = value; }
        }
        private TrimProperty<bool> _wasSkipped;

        /// <summary>
        /// Was this activity configured as part of a template?
        /// </summary>
        [DataMember(Name = "ActivityWithinTemplate")]
        [ApiMember(Name = "ActivityWithinTemplate", 
                   DataType = "boolean", 
                   IsRequired = false, 
                   Verb = "GET")]
        public TrimProperty<bool> WithinTemplate {
            get
            {
                _withinTemplate =
                    this.setPropertyValue<TrimProperty<bool>>(_withinTemplate, PropertyIds.ActivityWithinTemplate);
                return _withinTemplate;
            } 
            set { _withinTemplate = value; }
        }
        private TrimProperty<bool> _withinTemplate;

        /// <summary>
        /// The parent workflow to which this activity belongs
        /// </summary>
        [DataMember(Name = "ActivityWorkflow")]
        [ApiMember(Name = "ActivityWorkflow", 
                   DataType = "object", 
                   IsRequired = false, 
                   Verb = "GET")]
        public WorkflowRef Workflow {
            // WorkflowRef is documented as an object for GET. This is the last property in the
            // backing-field pattern; the Actions region after it holds plain auto-properties that
            // never pass through setPropertyValue.
            get
            {
                _workflow =
                    this.setPropertyValue<WorkflowRef>(_workflow, PropertyIds.ActivityWorkflow);
                return _workflow;
            } 
            set { _workflow = value; }
        }
        private WorkflowRef _workflow;

        #endregion

        #region Actions
        /// <summary>
        /// Completes this activity. You must have preset any completion result, and attached records to any document placeholders as appropriate.
        /// </summary>
        [DataMember]
        [ApiMember(
            Name = "CompleteActivity",
            Description = "Completes this activity. You must have preset any completion result, and attached records to any document placeholders as appropriate.",
            DataType = "object",
            IsRequired = false,
            Verb = "POST")]
        [MainActionRoute]
        [MainObjectActionProperty]
        public CompleteActivity CompleteActivity { get; set; }

        /// <summary>
        /// Reverts this activity back to an uncompleted state - also used for rejecting an authorization.
        /// </summary>
        [DataMember]
        [ApiMember(
            Name = "UncompleteActivity",
            Description = "Reverts this activity back to an uncompleted state - also used for rejecting an authorization.",
            DataType = "object",
            IsRequired = false,
            Verb = "POST")]
        [MainActionRoute]
        [MainObjectActionProperty]
        public UncompleteActivity UncompleteActivity { get; set; }

        /// <summary>
        /// Acquires this activity by assigning it to the currently logged in user.
        /// </summary>
        [DataMember]
        [ApiMember(
            Name = "AcquireActivity",
            Description = "Acquires this activity by assigning it to the currently logged in user.",
            DataType = "object",
            IsRequired = false,
            Verb = "POST")]
        [MainActionRoute]
        [MainObjectActionProperty]
        public AcquireActivity AcquireActivity { get; set; }

        /// <summary>
        /// Resets the assignee of this activity back to its original assignee.
        /// </summary>
        [DataMember]
        [ApiMember(
            Name = "RelinquishActivity",
            Description = "Resets the assignee of this activity back to its original assignee.",
            DataType = "object",
            IsRequired = false,
            Verb = "POST")]
        [MainActionRoute]
        [MainObjectActionProperty]
        public RelinquishActivity RelinquishActivity { get; set; }

        /// <summary>
        /// Reverts an activity back from a suspended state.
        /// </summary>
        [DataMember]
        [ApiMember(
            Name = "ResumeActivity",
            Description = "Reverts an activity back from a suspended state.",
            DataType = "object",
            IsRequired = false,
            Verb = "POST")]
        [MainActionRoute]
        [MainObjectActionProperty]
        public ResumeActivity ResumeActivity { get; set; }

        /// <summary>
        /// Indicates that work has commenced on this activity.
        /// </summary>
        [DataMember]
        [ApiMember(
            Name = "StartActivity",
            Description = "Indicates that work has commenced on this activity.",
            DataType = "object",
            IsRequired = false,
            Verb = "POST")]
        [MainActionRoute]
        [MainObjectActionProperty]
        public StartActivity StartActivity { get; set; }

        /// <summary>
        /// Authorizes the completion of this activity
        /// </summary>
        [DataMember]
        [ApiMember(
            Name = "AuthorizeActivity",
            Description = "Authorizes the completion of this activity",
            DataType = "object",
            IsRequired = false,
            Verb = "POST")]
        [MainActionRoute]
        [MainObjectActionProperty]
        public AuthorizeActivity AuthorizeActivity { get; set; }

        /// <summary>
        /// Reverts workflow processing back to a preceding activity, resetting completed state to incomplete for all activities involved
        /// </summary>
        [DataMember]
        [ApiMember(
            Name = "RollbackActivity",
            Description = "Reverts workflow processing back to a preceding activity, resetting completed state to incomplete for all activities involved",
            DataType = "object",
            IsRequired = false,
            Verb = "POST")]
        [MainActionRoute]
        [MainObjectActionProperty]
        public RollbackActivity RollbackActivity { get; set; }

        /// <summary>
        /// Suspends work on this activity for the nominated duration - usually required when waiting for outside input.
        /// </summary>
        [DataMember]
        [ApiMember(
            Name = "SuspendActivity",
            Description = "Suspends work on this activity for the nominated duration - usually required when waiting for outside input.",
            DataType = "object",
            IsRequired = false,
            Verb = "POST")]
        [MainActionRoute]
        [MainObjectActionProperty]
        public SuspendActivity SuspendActivity { get; set; }

        /// <summary>
        /// Rejects the authorization of this activity.
        /// </summary>
        [DataMember]
        [ApiMember(
            Name = "RejectActivity",
            Description = "Rejects the authorization of this activity.",
            DataType = "object",
            IsRequired = false,
            Verb = "POST")]
        [MainActionRoute]
        [MainObjectActionProperty]
        public RejectActivity RejectActivity { get; set; }

        /// <summary>
        /// Reassigns this activity.
        /// </summary>
        [DataMember]
        [ApiMember(
            Name = "ReassignActivity",
            Description = "Rejects the authorization of this activity.",
            DataType = "object",
            IsRequired = false,
            Verb = "POST")]
        [MainActionRoute]
        [MainObjectActionProperty]
        public ReassignActivity ReassignActivity { get; set; }

        #endregion
    }    
}
