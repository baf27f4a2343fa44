/*
 * Describes a workflow activity for data-contract serialization and for ServiceStack API metadata,
 * as a subclass of TrimMainObjectRef whose getTrimType reports BaseObjectTypes.Activity. Each
 * public property is paired with a private backing field that starts out null. Reading a property
 * passes that field and an identifier to the inherited setPropertyValue, then stores the result
 * back in the field before returning it. The identifier is a PropertyIds member, or a plain string
 * for the three access-control members. Writing a property stores the value as given without
 * calling the helper. DataMember names fix the wire names, while ApiMember and ApiAllowableValues
 * only shape the published API metadata.
 */
using ServiceStack;
using System.Runtime.Serialization;

namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Under DataContract, only members marked DataMember take part in contract serialization. Each
    /// public property below carries one and the private backing fields carry none, so the wire
    /// format goes through the getters and setters rather than the fields.
    /// </summary>
    [DataContract]
    public class ActivityRef : TrimMainObjectRef
    {
        /// <summary>
        /// Supplies the object type for this reference as BaseObjectTypes.Activity. Any inherited
        /// code that calls getTrimType on an ActivityRef receives this value rather than the base
        /// class's own answer.
        /// </summary>
        protected override BaseObjectTypes getTrimType()
        {
            return BaseObjectTypes.Activity;
        }

        /// <summary>
        /// Its wire name matches the property name, with no Activity prefix and no ApiMember entry,
        /// so the published metadata gets no description of it from this class. The lookup key
        /// handed to the helper is the literal string "AccessControlList", not a PropertyIds
        /// member.
        /// </summary>
        [DataMember(Name = "AccessControlList")]
        public TrimAccessControlList AccessControlList
        {
            get
            {
                // The helper's return value replaces the field outright, whether it is a new
                // object, the same one or null. A value assigned earlier through the setter is
                // what the helper receives here on the next read.
                _accessControlList = base.setPropertyValue(_accessControlList, "AccessControlList");
                return _accessControlList;
            }
            set
            {
                // The setter bypasses setPropertyValue entirely, so assigning a value does no
                // lookup of its own. The value only reaches the helper on a later read of this
                // property.
                _accessControlList = value;
            }
        }
        /// <summary>
        /// The explicit null initializer equals the default. It means the first read of this
        /// property always passes null to the helper.
        /// </summary>
        private TrimAccessControlList _accessControlList = null;

        /// <summary>
        /// Uses a string key like AccessControlList and also has no ApiMember. The getter returns
        /// the stored array reference itself, so a caller that edits its elements edits the
        /// contents held in the backing field.
        /// </summary>
        [DataMember(Name = "AllowedAccessControls")]
        public string[] AllowedAccessControls
        {
            get
            {
                // As in every getter here, the read and the write-back happen on each access, not
                // just the first, so repeated reads call the helper repeatedly.
                _allowedAccessControls = base.setPropertyValue(_allowedAccessControls, "AllowedAccessControls");
                return _allowedAccessControls;
            }
            set
            {
                _allowedAccessControls = value;
            }
        }
        private string[] _allowedAccessControls = null;


        /// <summary>
        /// The wire name "ActivityAccessControl" differs from the property name AccessControl, and
        /// the getter's key is the string "AccessControl". Changing the DataMember name alters the
        /// serialized contract. Changing the string alters only what the helper receives, so the
        /// two must be kept apart when renaming.
        /// </summary>
        [DataMember(Name = "ActivityAccessControl")]
        public TrimStringProperty AccessControl
        {
            get
            {
                _accessControl = base.setPropertyValue(_accessControl, "AccessControl");
                return _accessControl;
            }
            set
            {
                _accessControl = value;
            }
        }
        private TrimStringProperty _accessControl = null;

        /// <summary>
        /// The first member keyed by a PropertyIds value; all members below follow that pattern.
        /// Verb = "GET" ties its metadata entry to GET requests, and the "integer" data type
        /// matches the int inside TrimProperty.
        /// </summary>
        [DataMember(Name = "ActivityActivityId")]
        [ApiMember(Name = "ActivityActivityId", DataType = "integer", IsRequired = false, Verb = "GET")]
        public TrimProperty<int> ActivityId
        {
            get
            {
                _activityId = base.setPropertyValue(_activityId, PropertyIds.ActivityActivityId);
                return _activityId;
            }
            set
            {
                _activityId = value;
            }
        }
        private TrimProperty<int> _activityId = null;

        /// <summary>
        /// ApiAllowableValues publishes the names of the Priority enum as the permitted values, so
        /// the metadata documents this member as a string even though the wrapped type is an enum.
        /// It carries no Verb, unlike ActivityState.
        /// </summary>
        [DataMember(Name = "ActivityActivityPriority")]
        [ApiAllowableValues("ActivityActivityPriority", typeof(Priority))]
        [ApiMember(Name = "ActivityActivityPriority", DataType = "string", IsRequired = false)]
        public TrimProperty<Priority> ActivityPriority
        {
            get
            {
                // The key PropertyIds.ActivityActivityPriority pairs with the wire name of the
                // same text. Keeping key and DataMember name aligned is the convention for every
                // PropertyIds-keyed member in this class.
                _activityPriority = base.setPropertyValue(_activityPriority, PropertyIds.ActivityActivityPriority);
                return _activityPriority;
            }
            set
            {
                _activityPriority = value;
            }
        }
        private TrimProperty<Priority> _activityPriority = null;

        /// <summary>
        /// Wraps a decimal and is documented with the "number" type, the same pairing used by
        /// EstimatedCost further down. No Verb restricts it in the metadata.
        /// </summary>
        [DataMember(Name = "ActivityActualCost")]
        [ApiMember(Name = "ActivityActualCost", DataType = "number", IsRequired = false)]
        public TrimProperty<decimal> ActualCost
        {
            get
            {
                _actualCost = base.setPropertyValue(_actualCost, PropertyIds.ActivityActualCost);
                return _actualCost;
            }
            set
            {
                _actualCost = value;
            }
        }
        private TrimProperty<decimal> _actualCost = null;

        /// <summary>
        /// Wraps a long and is documented as "integer", as are EstimatedDuration, ScheduledDuration
        /// and TotalSuspensionDuration. The unit of the value is not fixed anywhere in this class.
        /// </summary>
        [DataMember(Name = "ActivityActualDuration")]
        [ApiMember(Name = "ActivityActualDuration", DataType = "integer", IsRequired = false)]
        public TrimProperty<long> ActualDuration
        {
            get
            {
                _actualDuration = base.setPropertyValue(_actualDuration, PropertyIds.ActivityActualDuration);
                return _actualDuration;
            }
            set
            {
                _actualDuration = value;
            }
        }
        private TrimProperty<long> _actualDuration = null;

        /// <summary>
        /// TrimStringObject members such as this one are documented with the "string" type. Verb =
        /// "GET" limits its metadata entry to GET, unlike AssignedTo just below.
        /// </summary>
        [DataMember(Name = "ActivityAssignedBy")]
        [ApiMember(Name = "ActivityAssignedBy", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringObject AssignedBy
        {
            get
            {
                _assignedBy = base.setPropertyValue(_assignedBy, PropertyIds.ActivityAssignedBy);
                return _assignedBy;
            }
            set
            {
                _assignedBy = value;
            }
        }
        private TrimStringObject _assignedBy = null;

        /// <summary>
        /// Carries no Verb, so its metadata entry is not tied to a single verb, in contrast to the
        /// GET-only AssignedBy above.
        /// </summary>
        [DataMember(Name = "ActivityAssignedTo")]
        [ApiMember(Name = "ActivityAssignedTo", DataType = "string", IsRequired = false)]
        public TrimStringObject AssignedTo
        {
            get
            {
                // Like the other getters, this returns the field only after the helper's result
                // has been stored. Reading the field directly elsewhere in the class would skip
                // that step.
                _assignedTo = base.setPropertyValue(_assignedTo, PropertyIds.ActivityAssignedTo);
                return _assignedTo;
            }
            set
            {
                _assignedTo = value;
            }
        }
        private TrimStringObject _assignedTo = null;

        /// <summary>
        /// A boolean flag wrapped in TrimProperty&lt;bool&gt; and documented as "boolean". It has
        /// no Verb, so it is listed without a verb restriction.
        /// </summary>
        [DataMember(Name = "ActivityAutoComplete")]
        [ApiMember(Name = "ActivityAutoComplete", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> AutoComplete
        {
            get
            {
                _autoComplete = base.setPropertyValue(_autoComplete, PropertyIds.ActivityAutoComplete);
                return _autoComplete;
            }
            set
            {
                _autoComplete = value;
            }
        }
        private TrimProperty<bool> _autoComplete = null;

        /// <summary>
        /// GET-only in the metadata, like the other "...By" members except AssignedTo and
        /// Supervisor, which have no Verb.
        /// </summary>
        [DataMember(Name = "ActivityCompletedBy")]
        [ApiMember(Name = "ActivityCompletedBy", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringObject CompletedBy
        {
            get
            {
                _completedBy = base.setPropertyValue(_completedBy, PropertyIds.ActivityCompletedBy);
                return _completedBy;
            }
            set
            {
                _completedBy = value;
            }
        }
        private TrimStringObject _completedBy = null;

        /// <summary>
        /// A boolean flag restricted to GET in the metadata. The setter still accepts a value,
        /// because the Verb setting has no effect on what the property itself allows.
        /// </summary>
        [DataMember(Name = "ActivityCompletedOnTime")]
        [ApiMember(Name = "ActivityCompletedOnTime", DataType = "boolean", IsRequired = false, Verb = "GET")]
        public TrimProperty<bool> CompletedOnTime
        {
            get
            {
                _completedOnTime = base.setPropertyValue(_completedOnTime, PropertyIds.ActivityCompletedOnTime);
                return _completedOnTime;
            }
            set
            {
                _completedOnTime = value;
            }
        }
        private TrimProperty<bool> _completedOnTime = null;

        /// <summary>
        /// TrimDateTime members are documented with the "object" data type rather than "string".
        /// This one is GET-only.
        /// </summary>
        [DataMember(Name = "ActivityDateAssigned")]
        [ApiMember(Name = "ActivityDateAssigned", DataType = "object", IsRequired = false, Verb = "GET")]
        public TrimDateTime DateAssigned
        {
            get
            {
                _dateAssigned = base.setPropertyValue(_dateAssigned, PropertyIds.ActivityDateAssigned);
                return _dateAssigned;
            }
            set
            {
                _dateAssigned = value;
            }
        }
        private TrimDateTime _dateAssigned = null;

        /// <summary>
        /// Same TrimDateTime pattern as DateAssigned, also GET-only in the metadata.
        /// </summary>
        [DataMember(Name = "ActivityDateAuthorized")]
        [ApiMember(Name = "ActivityDateAuthorized", DataType = "object", IsRequired = false, Verb = "GET")]
        public TrimDateTime DateAuthorized
        {
            get
            {
                _dateAuthorized = base.setPropertyValue(_dateAuthorized, PropertyIds.ActivityDateAuthorized);
                return _dateAuthorized;
            }
            set
            {
                _dateAuthorized = value;
            }
        }
        private TrimDateTime _dateAuthorized = null;

        /// <summary>
        /// One of only two TrimDateTime members without a Verb; DateStarted is the other. Every
        /// other date here is tied to GET.
        /// </summary>
        [DataMember(Name = "ActivityDateCompleted")]
        [ApiMember(Name = "ActivityDateCompleted", DataType = "object", IsRequired = false)]
        public TrimDateTime DateCompleted
        {
            get
            {
                // Reading passes the current field, which is null until first read or set, to the
                // helper under PropertyIds.ActivityDateCompleted.
                _dateCompleted = base.setPropertyValue(_dateCompleted, PropertyIds.ActivityDateCompleted);
                return _dateCompleted;
            }
            set
            {
                _dateCompleted = value;
            }
        }
        private TrimDateTime _dateCompleted = null;

        /// <summary>
        /// A GET-only date with the same getter and setter shape as the other TrimDateTime members.
        /// </summary>
        [DataMember(Name = "ActivityDateDue")]
        [ApiMember(Name = "ActivityDateDue", DataType = "object", IsRequired = false, Verb = "GET")]
        public TrimDateTime DateDue
        {
            get
            {
                _dateDue = base.setPropertyValue(_dateDue, PropertyIds.ActivityDateDue);
                return _dateDue;
            }
            set
            {
                _dateDue = value;
            }
        }
        private TrimDateTime _dateDue = null;

        /// <summary>
        /// Pairs with DateLatestStart below. Both are GET-only TrimDateTime members, and neither
        /// setter checks that the earliest start precedes the latest.
        /// </summary>
        [DataMember(Name = "ActivityDateEarliestStart")]
        [ApiMember(Name = "ActivityDateEarliestStart", DataType = "object", IsRequired = false, Verb = "GET")]
        public TrimDateTime DateEarliestStart
        {
            get
            {
                _dateEarliestStart = base.setPropertyValue(_dateEarliestStart, PropertyIds.ActivityDateEarliestStart);
                return _dateEarliestStart;
            }
            set
            {
                _dateEarliestStart = value;
            }
        }
        private TrimDateTime _dateEarliestStart = null;

        /// <summary>
        /// A GET-only TrimDateTime member. The setter stores any value, including null, without
        /// comparing it with DateEarliestStart.
        /// </summary>
        [DataMember(Name = "ActivityDateLatestStart")]
        [ApiMember(Name = "ActivityDateLatestStart", DataType = "object", IsRequired = false, Verb = "GET")]
        public TrimDateTime DateLatestStart
        {
            get
            {
                _dateLatestStart = base.setPropertyValue(_dateLatestStart, PropertyIds.ActivityDateLatestStart);
                return _dateLatestStart;
            }
            set
            {
                _dateLatestStart = value;
            }
        }
        private TrimDateTime _dateLatestStart = null;

        /// <summary>
        /// A GET-only date. It sits alongside WasSkipped, but the two backing fields are
        /// independent and neither setter updates the other.
        /// </summary>
        [DataMember(Name = "ActivityDateSkipped")]
        [ApiMember(Name = "ActivityDateSkipped", DataType = "object", IsRequired = false, Verb = "GET")]
        public TrimDateTime DateSkipped
        {
            get
            {
                _dateSkipped = base.setPropertyValue(_dateSkipped, PropertyIds.ActivityDateSkipped);
                return _dateSkipped;
            }
            set
            {
                _dateSkipped = value;
            }
        }
        private TrimDateTime _dateSkipped = null;

        /// <summary>
        /// The second TrimDateTime member with no Verb, matching DateCompleted.
        /// </summary>
        [DataMember(Name = "ActivityDateStarted")]
        [ApiMember(Name = "ActivityDateStarted", DataType = "object", IsRequired = false)]
        public TrimDateTime DateStarted
        {
            get
            {
                _dateStarted = base.setPropertyValue(_dateStarted, PropertyIds.ActivityDateStarted);
                return _dateStarted;
            }
            set
            {
                _dateStarted = value;
            }
        }
        private TrimDateTime _dateStarted = null;

        /// <summary>
        /// DateSuspended and DateSuspendedUntil are stored in separate fields, and no code in this
        /// class keeps them consistent with each other. Both are GET-only in the metadata.
        /// </summary>
        [DataMember(Name = "ActivityDateSuspended")]
        [ApiMember(Name = "ActivityDateSuspended", DataType = "object", IsRequired = false, Verb = "GET")]
        public TrimDateTime DateSuspended
        {
            get
            {
                _dateSuspended = base.setPropertyValue(_dateSuspended, PropertyIds.ActivityDateSuspended);
                return _dateSuspended;
            }
            set
            {
                _dateSuspended = value;
            }
        }
        private TrimDateTime _dateSuspended = null;

        /// <summary>
        /// A GET-only TrimDateTime member. Assigning it does not touch DateSuspended or
        /// TotalSuspensionDuration.
        /// </summary>
        [DataMember(Name = "ActivityDateSuspendedUntil")]
        [ApiMember(Name = "ActivityDateSuspendedUntil", DataType = "object", IsRequired = false, Verb = "GET")]
        public TrimDateTime DateSuspendedUntil
        {
            get
            {
                _dateSuspendedUntil = base.setPropertyValue(_dateSuspendedUntil, PropertyIds.ActivityDateSuspendedUntil);
                return _dateSuspendedUntil;
            }
            set
            {
                _dateSuspendedUntil = value;
            }
        }
        private TrimDateTime _dateSuspendedUntil = null;

        /// <summary>
        /// A GET-only TrimStringObject member, separate from the Template member further down with
        /// its own key and field.
        /// </summary>
        [DataMember(Name = "ActivityDerivedFromTemplate")]
        [ApiMember(Name = "ActivityDerivedFromTemplate", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringObject DerivedFromTemplate
        {
            get
            {
                _derivedFromTemplate = base.setPropertyValue(_derivedFromTemplate, PropertyIds.ActivityDerivedFromTemplate);
                return _derivedFromTemplate;
            }
            set
            {
                _derivedFromTemplate = value;
            }
        }
        private TrimStringObject _derivedFromTemplate = null;

        /// <summary>
        /// The first of ten boolean Email* members, EmailAssigned through EmailUndone. None carries
        /// a Verb, and each has its own PropertyIds key and backing field, so setting one leaves
        /// the others unchanged.
        /// </summary>
        [DataMember(Name = "ActivityEmailAssigned")]
        [ApiMember(Name = "ActivityEmailAssigned", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> EmailAssigned
        {
            get
            {
                _emailAssigned = base.setPropertyValue(_emailAssigned, PropertyIds.ActivityEmailAssigned);
                return _emailAssigned;
            }
            set
            {
                _emailAssigned = value;
            }
        }
        private TrimProperty<bool> _emailAssigned = null;

        /// <summary>
        /// An Email* flag with the same shape as EmailAssigned. It is independent of
        /// RequiresAuthorization; the two do not share state.
        /// </summary>
        [DataMember(Name = "ActivityEmailAuthorizable")]
        [ApiMember(Name = "ActivityEmailAuthorizable", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> EmailAuthorizable
        {
            get
            {
                _emailAuthorizable = base.setPropertyValue(_emailAuthorizable, PropertyIds.ActivityEmailAuthorizable);
                return _emailAuthorizable;
            }
            set
            {
                _emailAuthorizable = value;
            }
        }
        private TrimProperty<bool> _emailAuthorizable = null;

        /// <summary>
        /// An Email* boolean flag with no Verb restriction.
        /// </summary>
        [DataMember(Name = "ActivityEmailCompleted")]
        [ApiMember(Name = "ActivityEmailCompleted", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> EmailCompleted
        {
            get
            {
                _emailCompleted = base.setPropertyValue(_emailCompleted, PropertyIds.ActivityEmailCompleted);
                return _emailCompleted;
            }
            set
            {
                _emailCompleted = value;
            }
        }
        private TrimProperty<bool> _emailCompleted = null;

        /// <summary>
        /// An Email* flag keyed by PropertyIds.ActivityEmailCurrent and held in its own field.
        /// </summary>
        [DataMember(Name = "ActivityEmailCurrent")]
        [ApiMember(Name = "ActivityEmailCurrent", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> EmailCurrent
        {
            get
            {
                _emailCurrent = base.setPropertyValue(_emailCurrent, PropertyIds.ActivityEmailCurrent);
                return _emailCurrent;
            }
            set
            {
                _emailCurrent = value;
            }
        }
        private TrimProperty<bool> _emailCurrent = null;

        /// <summary>
        /// An Email* flag, separate from the EscalatedTo member, which has its own key and field.
        /// </summary>
        [DataMember(Name = "ActivityEmailEscalated")]
        [ApiMember(Name = "ActivityEmailEscalated", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> EmailEscalated
        {
            get
            {
                _emailEscalated = base.setPropertyValue(_emailEscalated, PropertyIds.ActivityEmailEscalated);
                return _emailEscalated;
            }
            set
            {
                _emailEscalated = value;
            }
        }
        private TrimProperty<bool> _emailEscalated = null;

        /// <summary>
        /// An Email* flag. Assigning Notes does not change this field, and neither does assigning
        /// this field change Notes.
        /// </summary>
        [DataMember(Name = "ActivityEmailNotesChanged")]
        [ApiMember(Name = "ActivityEmailNotesChanged", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> EmailNotesChanged
        {
            get
            {
                // As elsewhere, the write-back means a null returned by the helper clears any
                // value previously set on this member.
                _emailNotesChanged = base.setPropertyValue(_emailNotesChanged, PropertyIds.ActivityEmailNotesChanged);
                return _emailNotesChanged;
            }
            set
            {
                _emailNotesChanged = value;
            }
        }
        private TrimProperty<bool> _emailNotesChanged = null;

        /// <summary>
        /// An Email* flag with no link to IsOverdue, which is a separate GET-only member.
        /// </summary>
        [DataMember(Name = "ActivityEmailOverdue")]
        [ApiMember(Name = "ActivityEmailOverdue", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> EmailOverdue
        {
            get
            {
                _emailOverdue = base.setPropertyValue(_emailOverdue, PropertyIds.ActivityEmailOverdue);
                return _emailOverdue;
            }
            set
            {
                _emailOverdue = value;
            }
        }
        private TrimProperty<bool> _emailOverdue = null;

        /// <summary>
        /// An Email* flag held in its own field and exchanged with the helper only on read.
        /// </summary>
        [DataMember(Name = "ActivityEmailReassigned")]
        [ApiMember(Name = "ActivityEmailReassigned", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> EmailReassigned
        {
            get
            {
                _emailReassigned = base.setPropertyValue(_emailReassigned, PropertyIds.ActivityEmailReassigned);
                return _emailReassigned;
            }
            set
            {
                _emailReassigned = value;
            }
        }
        private TrimProperty<bool> _emailReassigned = null;

        /// <summary>
        /// An Email* flag. It has no connection in this class to WasSkipped or DateSkipped.
        /// </summary>
        [DataMember(Name = "ActivityEmailSkipped")]
        [ApiMember(Name = "ActivityEmailSkipped", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> EmailSkipped
        {
            get
            {
                _emailSkipped = base.setPropertyValue(_emailSkipped, PropertyIds.ActivityEmailSkipped);
                return _emailSkipped;
            }
            set
            {
                _emailSkipped = value;
            }
        }
        private TrimProperty<bool> _emailSkipped = null;

        /// <summary>
        /// The last of the Email* group, following the same unrestricted boolean pattern as the
        /// other nine.
        /// </summary>
        [DataMember(Name = "ActivityEmailUndone")]
        [ApiMember(Name = "ActivityEmailUndone", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> EmailUndone
        {
            get
            {
                _emailUndone = base.setPropertyValue(_emailUndone, PropertyIds.ActivityEmailUndone);
                return _emailUndone;
            }
            set
            {
                _emailUndone = value;
            }
        }
        private TrimProperty<bool> _emailUndone = null;

        /// <summary>
        /// A GET-only TrimStringObject member, documented as "string".
        /// </summary>
        [DataMember(Name = "ActivityEscalatedTo")]
        [ApiMember(Name = "ActivityEscalatedTo", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringObject EscalatedTo
        {
            get
            {
                _escalatedTo = base.setPropertyValue(_escalatedTo, PropertyIds.ActivityEscalatedTo);
                return _escalatedTo;
            }
            set
            {
                _escalatedTo = value;
            }
        }
        private TrimStringObject _escalatedTo = null;

        /// <summary>
        /// A decimal documented as "number", the estimate counterpart of ActualCost. Neither member
        /// is computed from the other here.
        /// </summary>
        [DataMember(Name = "ActivityEstimatedCost")]
        [ApiMember(Name = "ActivityEstimatedCost", DataType = "number", IsRequired = false)]
        public TrimProperty<decimal> EstimatedCost
        {
            get
            {
                _estimatedCost = base.setPropertyValue(_estimatedCost, PropertyIds.ActivityEstimatedCost);
                return _estimatedCost;
            }
            set
            {
                _estimatedCost = value;
            }
        }
        private TrimProperty<decimal> _estimatedCost = null;

        /// <summary>
        /// A long documented as "integer", with no Verb. It is stored independently of
        /// ActualDuration and ScheduledDuration.
        /// </summary>
        [DataMember(Name = "ActivityEstimatedDuration")]
        [ApiMember(Name = "ActivityEstimatedDuration", DataType = "integer", IsRequired = false)]
        public TrimProperty<long> EstimatedDuration
        {
            get
            {
                _estimatedDuration = base.setPropertyValue(_estimatedDuration, PropertyIds.ActivityEstimatedDuration);
                return _estimatedDuration;
            }
            set
            {
                _estimatedDuration = value;
            }
        }
        private TrimProperty<long> _estimatedDuration = null;

        /// <summary>
        /// Opens a run of GET-only boolean flags: HasSubActivities, IsComplete, IsLastActivity,
        /// IsOverdue, IsReadyToStart and IsStartActivity. All of them still have public setters.
        /// </summary>
        [DataMember(Name = "ActivityHasSubActivities")]
        [ApiMember(Name = "ActivityHasSubActivities", DataType = "boolean", IsRequired = false, Verb = "GET")]
        public TrimProperty<bool> HasSubActivities
        {
            get
            {
                _hasSubActivities = base.setPropertyValue(_hasSubActivities, PropertyIds.ActivityHasSubActivities);
                return _hasSubActivities;
            }
            set
            {
                _hasSubActivities = value;
            }
        }
        private TrimProperty<bool> _hasSubActivities = null;

        /// <summary>
        /// A GET-only boolean. Setting it does not update State, PercentComplete or DateCompleted,
        /// which each keep their own field.
        /// </summary>
        [DataMember(Name = "ActivityIsComplete")]
        [ApiMember(Name = "ActivityIsComplete", DataType = "boolean", IsRequired = false, Verb = "GET")]
        public TrimProperty<bool> IsComplete
        {
            get
            {
                _isComplete = base.setPropertyValue(_isComplete, PropertyIds.ActivityIsComplete);
                return _isComplete;
            }
            set
            {
                _isComplete = value;
            }
        }
        private TrimProperty<bool> _isComplete = null;

        /// <summary>
        /// A GET-only boolean held in its own field, keyed by PropertyIds.ActivityIsLastActivity.
        /// </summary>
        [DataMember(Name = "ActivityIsLastActivity")]
        [ApiMember(Name = "ActivityIsLastActivity", DataType = "boolean", IsRequired = false, Verb = "GET")]
        public TrimProperty<bool> IsLastActivity
        {
            get
            {
                _isLastActivity = base.setPropertyValue(_isLastActivity, PropertyIds.ActivityIsLastActivity);
                return _isLastActivity;
            }
            set
            {
                _isLastActivity = value;
            }
        }
        private TrimProperty<bool> _isLastActivity = null;

        /// <summary>
        /// A GET-only boolean, independent of DateDue and EmailOverdue in this class.
        /// </summary>
        [DataMember(Name = "ActivityIsOverdue")]
        [ApiMember(Name = "ActivityIsOverdue", DataType = "boolean", IsRequired = false, Verb = "GET")]
        public TrimProperty<bool> IsOverdue
        {
            get
            {
                _isOverdue = base.setPropertyValue(_isOverdue, PropertyIds.ActivityIsOverdue);
                return _isOverdue;
            }
            set
            {
                _isOverdue = value;
            }
        }
        private TrimProperty<bool> _isOverdue = null;

        /// <summary>
        /// A GET-only boolean. No code here derives it from the start dates.
        /// </summary>
        [DataMember(Name = "ActivityIsReadyToStart")]
        [ApiMember(Name = "ActivityIsReadyToStart", DataType = "boolean", IsRequired = false, Verb = "GET")]
        public TrimProperty<bool> IsReadyToStart
        {
            get
            {
                _isReadyToStart = base.setPropertyValue(_isReadyToStart, PropertyIds.ActivityIsReadyToStart);
                return _isReadyToStart;
            }
            set
            {
                _isReadyToStart = value;
            }
        }
        private TrimProperty<bool> _isReadyToStart = null;

        /// <summary>
        /// The last of the GET-only Is* flags, with the same getter write-back as the rest.
        /// </summary>
        [DataMember(Name = "ActivityIsStartActivity")]
        [ApiMember(Name = "ActivityIsStartActivity", DataType = "boolean", IsRequired = false, Verb = "GET")]
        public TrimProperty<bool> IsStartActivity
        {
            get
            {
                _isStartActivity = base.setPropertyValue(_isStartActivity, PropertyIds.ActivityIsStartActivity);
                return _isStartActivity;
            }
            set
            {
                _isStartActivity = value;
            }
        }
        private TrimProperty<bool> _isStartActivity = null;

        /// <summary>
        /// The only member in this class whose ApiMember has IsRequired = true. That marks it as
        /// required in the published metadata, but the setter itself accepts null.
        /// </summary>
        [DataMember(Name = "ActivityName")]
        [ApiMember(Name = "ActivityName", DataType = "string", IsRequired = true)]
        public TrimStringProperty Name
        {
            get
            {
                _name = base.setPropertyValue(_name, PropertyIds.ActivityName);
                return _name;
            }
            set
            {
                _name = value;
            }
        }
        private TrimStringProperty _name = null;

        /// <summary>
        /// A TrimStringProperty documented as "string". The format of its text is not defined in
        /// this class, and OutlineRect follows the same pattern.
        /// </summary>
        [DataMember(Name = "ActivityNormalRect")]
        [ApiMember(Name = "ActivityNormalRect", DataType = "string", IsRequired = false)]
        public TrimStringProperty NormalRect
        {
            get
            {
                _normalRect = base.setPropertyValue(_normalRect, PropertyIds.ActivityNormalRect);
                return _normalRect;
            }
            set
            {
                _normalRect = value;
            }
        }
        private TrimStringProperty _normalRect = null;

        /// <summary>
        /// A free-text TrimStringProperty with no Verb, so it is listed without a verb restriction.
        /// </summary>
        [DataMember(Name = "ActivityNotes")]
        [ApiMember(Name = "ActivityNotes", DataType = "string", IsRequired = false)]
        public TrimStringProperty Notes
        {
            get
            {
                _notes = base.setPropertyValue(_notes, PropertyIds.ActivityNotes);
                return _notes;
            }
            set
            {
                _notes = value;
            }
        }
        private TrimStringProperty _notes = null;

        /// <summary>
        /// A GET-only TrimStringObject member, kept in a field separate from AssignedTo.
        /// </summary>
        [DataMember(Name = "ActivityOriginalAssignee")]
        [ApiMember(Name = "ActivityOriginalAssignee", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringObject OriginalAssignee
        {
            get
            {
                _originalAssignee = base.setPropertyValue(_originalAssignee, PropertyIds.ActivityOriginalAssignee);
                return _originalAssignee;
            }
            set
            {
                _originalAssignee = value;
            }
        }
        private TrimStringObject _originalAssignee = null;

        /// <summary>
        /// A string-typed member alongside NormalRect, with its own key and field and no Verb.
        /// </summary>
        [DataMember(Name = "ActivityOutlineRect")]
        [ApiMember(Name = "ActivityOutlineRect", DataType = "string", IsRequired = false)]
        public TrimStringProperty OutlineRect
        {
            get
            {
                _outlineRect = base.setPropertyValue(_outlineRect, PropertyIds.ActivityOutlineRect);
                return _outlineRect;
            }
            set
            {
                _outlineRect = value;
            }
        }
        private TrimStringProperty _outlineRect = null;

        /// <summary>
        /// Wraps an int and is documented as "integer". The unit of the interval is not set out in
        /// this class.
        /// </summary>
        [DataMember(Name = "ActivityOverdueReminderInterval")]
        [ApiMember(Name = "ActivityOverdueReminderInterval", DataType = "integer", IsRequired = false)]
        public TrimProperty<int> OverdueReminderInterval
        {
            get
            {
                _overdueReminderInterval = base.setPropertyValue(_overdueReminderInterval, PropertyIds.ActivityOverdueReminderInterval);
                return _overdueReminderInterval;
            }
            set
            {
                _overdueReminderInterval = value;
            }
        }
        private TrimProperty<int> _overdueReminderInterval = null;

        /// <summary>
        /// An int documented as "integer", GET-only like ActivityId. No code here links its value
        /// to another ActivityRef's ActivityId.
        /// </summary>
        [DataMember(Name = "ActivityParentActivityId")]
        [ApiMember(Name = "ActivityParentActivityId", DataType = "integer", IsRequired = false, Verb = "GET")]
        public TrimProperty<int> ParentActivityId
        {
            get
            {
                _parentActivityId = base.setPropertyValue(_parentActivityId, PropertyIds.ActivityParentActivityId);
                return _parentActivityId;
            }
            set
            {
                _parentActivityId = value;
            }
        }
        private TrimProperty<int> _parentActivityId = null;

        /// <summary>
        /// The setter performs no range check, so whatever TrimProperty&lt;int&gt; is assigned is
        /// stored unchanged. It carries no Verb.
        /// </summary>
        [DataMember(Name = "ActivityPercentComplete")]
        [ApiMember(Name = "ActivityPercentComplete", DataType = "integer", IsRequired = false)]
        public TrimProperty<int> PercentComplete
        {
            get
            {
                _percentComplete = base.setPropertyValue(_percentComplete, PropertyIds.ActivityPercentComplete);
                return _percentComplete;
            }
            set
            {
                _percentComplete = value;
            }
        }
        private TrimProperty<int> _percentComplete = null;

        /// <summary>
        /// A GET-only TrimStringProperty. It is kept separate from DateSuspended and SuspendedBy.
        /// </summary>
        [DataMember(Name = "ActivityReasonForSuspension")]
        [ApiMember(Name = "ActivityReasonForSuspension", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty ReasonForSuspension
        {
            get
            {
                _reasonForSuspension = base.setPropertyValue(_reasonForSuspension, PropertyIds.ActivityReasonForSuspension);
                return _reasonForSuspension;
            }
            set
            {
                _reasonForSuspension = value;
            }
        }
        private TrimStringProperty _reasonForSuspension = null;

        /// <summary>
        /// A boolean flag without a Verb, stored apart from DateAuthorized and EmailAuthorizable.
        /// </summary>
        [DataMember(Name = "ActivityRequiresAuthorization")]
        [ApiMember(Name = "ActivityRequiresAuthorization", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> RequiresAuthorization
        {
            get
            {
                _requiresAuthorization = base.setPropertyValue(_requiresAuthorization, PropertyIds.ActivityRequiresAuthorization);
                return _requiresAuthorization;
            }
            set
            {
                _requiresAuthorization = value;
            }
        }
        private TrimProperty<bool> _requiresAuthorization = null;

        /// <summary>
        /// A GET-only TrimStringProperty. Its field starts null like every other backing field
        /// here.
        /// </summary>
        [DataMember(Name = "ActivityResult")]
        [ApiMember(Name = "ActivityResult", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty Result
        {
            get
            {
                _result = base.setPropertyValue(_result, PropertyIds.ActivityResult);
                return _result;
            }
            set
            {
                _result = value;
            }
        }
        private TrimStringProperty _result = null;

        /// <summary>
        /// A long documented as "integer", the third duration member next to ActualDuration and
        /// EstimatedDuration.
        /// </summary>
        [DataMember(Name = "ActivityScheduledDuration")]
        [ApiMember(Name = "ActivityScheduledDuration", DataType = "integer", IsRequired = false)]
        public TrimProperty<long> ScheduledDuration
        {
            get
            {
                _scheduledDuration = base.setPropertyValue(_scheduledDuration, PropertyIds.ActivityScheduledDuration);
                return _scheduledDuration;
            }
            set
            {
                _scheduledDuration = value;
            }
        }
        private TrimProperty<long> _scheduledDuration = null;

        /// <summary>
        /// A boolean flag with no Verb restriction, held in its own backing field.
        /// </summary>
        [DataMember(Name = "ActivitySingleResultOnly")]
        [ApiMember(Name = "ActivitySingleResultOnly", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> SingleResultOnly
        {
            get
            {
                _singleResultOnly = base.setPropertyValue(_singleResultOnly, PropertyIds.ActivitySingleResultOnly);
                return _singleResultOnly;
            }
            set
            {
                _singleResultOnly = value;
            }
        }
        private TrimProperty<bool> _singleResultOnly = null;

        /// <summary>
        /// ApiAllowableValues publishes the names of the ActivityStates enum, and Verb = "GET" ties
        /// the entry to GET. It is the second enum-backed member, after ActivityPriority, which has
        /// no Verb.
        /// </summary>
        [DataMember(Name = "ActivityState")]
        [ApiAllowableValues("ActivityState", typeof(ActivityStates))]
        [ApiMember(Name = "ActivityState", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimProperty<ActivityStates> State
        {
            get
            {
                // The helper receives the current TrimProperty<ActivityStates> wrapper, or null,
                // under PropertyIds.ActivityState. Whatever it returns becomes the stored state.
                _state = base.setPropertyValue(_state, PropertyIds.ActivityState);
                return _state;
            }
            set
            {
                _state = value;
            }
        }
        private TrimProperty<ActivityStates> _state = null;

        /// <summary>
        /// A TrimStringObject member with no Verb, one of the few person-like members that is not
        /// GET-only.
        /// </summary>
        [DataMember(Name = "ActivitySupervisor")]
        [ApiMember(Name = "ActivitySupervisor", DataType = "string", IsRequired = false)]
        public TrimStringObject Supervisor
        {
            get
            {
                _supervisor = base.setPropertyValue(_supervisor, PropertyIds.ActivitySupervisor);
                return _supervisor;
            }
            set
            {
                _supervisor = value;
            }
        }
        private TrimStringObject _supervisor = null;

        /// <summary>
        /// A GET-only TrimStringObject member, separate from ReasonForSuspension and DateSuspended.
        /// </summary>
        [DataMember(Name = "ActivitySuspendedBy")]
        [ApiMember(Name = "ActivitySuspendedBy", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringObject SuspendedBy
        {
            get
            {
                _suspendedBy = base.setPropertyValue(_suspendedBy, PropertyIds.ActivitySuspendedBy);
                return _suspendedBy;
            }
            set
            {
                _suspendedBy = value;
            }
        }
        private TrimStringObject _suspendedBy = null;

        /// <summary>
        /// A GET-only TrimStringObject member, stored apart from DerivedFromTemplate and
        /// WithinTemplate.
        /// </summary>
        [DataMember(Name = "ActivityTemplate")]
        [ApiMember(Name = "ActivityTemplate", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringObject Template
        {
            get
            {
                _template = base.setPropertyValue(_template, PropertyIds.ActivityTemplate);
                return _template;
            }
            set
            {
                _template = value;
            }
        }
        private TrimStringObject _template = null;

        /// <summary>
        /// A long documented as "integer" and GET-only. It is not summed from the suspension dates
        /// anywhere in this class.
        /// </summary>
        [DataMember(Name = "ActivityTotalSuspensionDuration")]
        [ApiMember(Name = "ActivityTotalSuspensionDuration", DataType = "integer", IsRequired = false, Verb = "GET")]
        public TrimProperty<long> TotalSuspensionDuration
        {
            get
            {
                _totalSuspensionDuration = base.setPropertyValue(_totalSuspensionDuration, PropertyIds.ActivityTotalSuspensionDuration);
                return _totalSuspensionDuration;
            }
            set
            {
                _totalSuspensionDuration = value;
            }
        }
        private TrimProperty<long> _totalSuspensionDuration = null;

        /// <summary>
        /// A boolean flag with no Verb, following the same read-through and direct-write pattern.
        /// </summary>
        [DataMember(Name = "ActivityUseAdvancedCompletionWizard")]
        [ApiMember(Name = "ActivityUseAdvancedCompletionWizard", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> UseAdvancedCompletionWizard
        {
            get
            {
                _useAdvancedCompletionWizard = base.setPropertyValue(_useAdvancedCompletionWizard, PropertyIds.ActivityUseAdvancedCompletionWizard);
                return _useAdvancedCompletionWizard;
            }
            set
            {
                _useAdvancedCompletionWizard = value;
            }
        }
        private TrimProperty<bool> _useAdvancedCompletionWizard = null;

        /// <summary>
        /// A GET-only boolean, kept apart from DateSkipped and EmailSkipped.
        /// </summary>
        [DataMember(Name = "ActivityWasSkipped")]
        [ApiMember(Name = "ActivityWasSkipped", DataType = "boolean", IsRequired = false, Verb = "GET")]
        public TrimProperty<bool> WasSkipped
        {
            get
            {
                _wasSkipped = base.setPropertyValue(_wasSkipped, PropertyIds.ActivityWasSkipped);
                return _wasSkipped;
            }
            set
            {
                _wasSkipped = value;
            }
        }
        private TrimProperty<bool> _wasSkipped = null;

        /// <summary>
        /// A GET-only boolean. It is not derived from Template or DerivedFromTemplate here.
        /// </summary>
        [DataMember(Name = "ActivityWithinTemplate")]
        [ApiMember(Name = "ActivityWithinTemplate", DataType = "boolean", IsRequired = false, Verb = "GET")]
        public TrimProperty<bool> WithinTemplate
        {
            get
            {
                _withinTemplate = base.setPropertyValue(_withinTemplate, PropertyIds.ActivityWithinTemplate);
                return _withinTemplate;
            }
            set
            {
                _withinTemplate = value;
            }
        }
        private TrimProperty<bool> _withinTemplate = null;

        /// <summary>
        /// The last member: a GET-only TrimStringObject member keyed by
        /// PropertyIds.ActivityWorkflow, with the same getter write-back and direct-assign setter
        /// as every member above.
        /// </summary>
        [DataMember(Name = "ActivityWorkflow")]
        [ApiMember(Name = "ActivityWorkflow", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringObject Workflow
        {
            get
            {
                _workflow = base.setPropertyValue(_workflow, PropertyIds.ActivityWorkflow);
                return _workflow;
            }
            set
            {
                _workflow = value;
            }
        }
        private TrimStringObject _workflow = null;

    };
}
