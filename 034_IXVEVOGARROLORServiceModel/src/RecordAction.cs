/*
 * Defines the request and response shape of a record action posted to /RecordAction, with
 * RecordActionsResponse as its declared reply. Almost every data property follows one pattern: a
 * private backing field, a getter that passes that field and a PropertyIds key to the inherited
 * setPropertyValue and keeps the result, and a setter that only stores the value. The class
 * carries DataContract, so the DataMember properties make up its serialized form, each under a
 * RecordAction-prefixed name. Four action-typed properties at the end carry operations for the
 * object, and getTrimType tells the base class which object type this is.
 */
using ServiceStack;
using System;
using System.Runtime.Serialization;

namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Combines a record with an action.
    /// </summary>
    [Route("/RecordAction", "POST")]
    [Api("Update a RecordAction object.", BodyParameter = GenerateBodyParameter.Always)]
    [DataContract]
    public class RecordAction : TrimMainObject, IReturn<RecordActionsResponse>, ITrimNotes
    {
        /// <summary>
        /// Fills the base class's object-type hook; returning BaseObjectTypes.RecordAction is what
        /// ties this class to that type, so it must change together with the PropertyIds keys used
        /// below.
        /// </summary>
        protected override BaseObjectTypes getTrimType()
        {
            return BaseObjectTypes.RecordAction;
        }

        /// <summary>
        /// The wire name RecordActionActionName differs from the C# name, so renaming the property
        /// is harmless but changing the DataMember Name changes the JSON clients see; Verb = Get
        /// here is ApiMember documentation metadata.
        /// </summary>
        [ApiMember(Name = "RecordActionActionName", DataType = "string", IsRequired = false, Verb = HttpMethods.Get)]
        [DataMember(Name = "RecordActionActionName")]
        public TrimStringProperty ActionName
        {
            // Each read hands the current field and its PropertyIds key to setPropertyValue and
            // writes the call's result back to the field, so that result becomes what later reads
            // and serialization see.
            get { _actionName = this.setPropertyValue(_actionName, PropertyIds.RecordActionActionName); return _actionName; }
            // The setter skips setPropertyValue; a value set here is only passed through it on the
            // next read.
            set { _actionName = value; }
        }
        /// <summary>
        /// The backing field has no DataMember, so it is not serialized; only the property above
        /// is.
        /// </summary>
        private TrimStringProperty _actionName;

        /// <summary>
        /// The count is wrapped in TrimProperty&lt;int&gt; rather than a bare int, and ApiMember
        /// documents it as an integer.
        /// </summary>
        [ApiMember(Name = "RecordActionActualDays", DataType = "integer", IsRequired = false, Verb = HttpMethods.Get)]
        [DataMember(Name = "RecordActionActualDays")]
        public TrimProperty<int> ActualDays
        {
            get { _actualDays = this.setPropertyValue(_actualDays, PropertyIds.RecordActionActualDays); return _actualDays; }
            set { _actualDays = value; }
        }
        private TrimProperty<int> _actualDays;

        /// <summary>
        /// ActualDuration is a string with its own key; this class never computes it from
        /// ActualDays, ActualHours or ActualMinutes.
        /// </summary>
        [ApiMember(Name = "RecordActionActualDuration", DataType = "string", IsRequired = false, Verb = HttpMethods.Get)]
        [DataMember(Name = "RecordActionActualDuration")]
        public TrimStringProperty ActualDuration
        {
            get { _actualDuration = this.setPropertyValue(_actualDuration, PropertyIds.RecordActionActualDuration); return _actualDuration; }
            set { _actualDuration = value; }
        }
        private TrimStringProperty _actualDuration;

        /// <summary>
        /// ActualHours and ActualMinutes below are separate properties with their own keys, with no
        /// carry between them here (for example, 90 minutes is not turned into 1 hour and 30
        /// minutes).
        /// </summary>
        [ApiMember(Name = "RecordActionActualHours", DataType = "integer", IsRequired = false, Verb = HttpMethods.Get)]
        [DataMember(Name = "RecordActionActualHours")]
        public TrimProperty<int> ActualHours
        {
            get { _actualHours = this.setPropertyValue(_actualHours, PropertyIds.RecordActionActualHours); return _actualHours; }
            set { _actualHours = value; }
        }
        private TrimProperty<int> _actualHours;

        [ApiMember(Name = "RecordActionActualMinutes", DataType = "integer", IsRequired = false, Verb = HttpMethods.Get)]
        [DataMember(Name = "RecordActionActualMinutes")]
        public TrimProperty<int> ActualMinutes
        {
            get { _actualMinutes = this.setPropertyValue(_actualMinutes, PropertyIds.RecordActionActualMinutes); return _actualMinutes; }
            set { _actualMinutes = value; }
        }
        private TrimProperty<int> _actualMinutes;

        /// <summary>
        /// AssignedBy, CompletedBy and Responsibility share the LocationRef type but each has its
        /// own PropertyIds key and wire name, so they are read and written independently.
        /// </summary>
        [ApiMember(Name = "RecordActionAssignedBy", DataType = "object", IsRequired = false, Verb = HttpMethods.Get)]
        [DataMember(Name = "RecordActionAssignedBy")]
        public LocationRef AssignedBy
        {
            get { _assignedBy = this.setPropertyValue(_assignedBy, PropertyIds.RecordActionAssignedBy); return _assignedBy; }
            set { _assignedBy = value; }
        }
        private LocationRef _assignedBy;

        /// <summary>
        /// Dates use TrimDateTime and are documented as DataType object rather than string.
        /// </summary>
        [ApiMember(Name = "RecordActionAttachDate", DataType = "object", IsRequired = false, Verb = HttpMethods.Get)]
        [DataMember(Name = "RecordActionAttachDate")]
        public TrimDateTime AttachDate
        {
            get { _attachDate = this.setPropertyValue(_attachDate, PropertyIds.RecordActionAttachDate); return _attachDate; }
            set { _attachDate = value; }
        }
        private TrimDateTime _attachDate;

        /// <summary>
        /// Barcode is a plain string property with the same getter pattern and no format check in
        /// this class.
        /// </summary>
        [ApiMember(Name = "RecordActionBarcode", DataType = "string", IsRequired = false, Verb = HttpMethods.Get)]
        [DataMember(Name = "RecordActionBarcode")]
        public TrimStringProperty Barcode
        {
            get { _barcode = this.setPropertyValue(_barcode, PropertyIds.RecordActionBarcode); return _barcode; }
            set { _barcode = value; }
        }
        private TrimStringProperty _barcode;

        [ApiMember(Name = "RecordActionCompletedBy", DataType = "object", IsRequired = false, Verb = HttpMethods.Get)]
        [DataMember(Name = "RecordActionCompletedBy")]
        public LocationRef CompletedBy
        {
            get { _completedBy = this.setPropertyValue(_completedBy, PropertyIds.RecordActionCompletedBy); return _completedBy; }
            set { _completedBy = value; }
        }
        private LocationRef _completedBy;

        /// <summary>
        /// CompletedOnTime, like Done and Overdue, is a stored flag; this class does not derive it
        /// from DueDate or EndDate.
        /// </summary>
        [ApiMember(Name = "RecordActionCompletedOnTime", DataType = "boolean", IsRequired = false, Verb = HttpMethods.Get)]
        [DataMember(Name = "RecordActionCompletedOnTime")]
        public TrimProperty<bool> CompletedOnTime
        {
            get { _completedOnTime = this.setPropertyValue(_completedOnTime, PropertyIds.RecordActionCompletedOnTime); return _completedOnTime; }
            set { _completedOnTime = value; }
        }
        private TrimProperty<bool> _completedOnTime;

        /// <summary>
        /// Cost is a decimal documented as a number; the SetRecordActionCost action further down is
        /// a separate member, and this property does not route through it.
        /// </summary>
        [ApiMember(Name = "RecordActionCost", DataType = "number", IsRequired = false, Verb = HttpMethods.Get)]
        [DataMember(Name = "RecordActionCost")]
        public TrimProperty<decimal> Cost
        {
            get { _cost = this.setPropertyValue(_cost, PropertyIds.RecordActionCost); return _cost; }
            set { _cost = value; }
        }
        private TrimProperty<decimal> _cost;

        /// <summary>
        /// Days, Hours and Minutes are integer properties distinct from the Actual* ones, each with
        /// its own key.
        /// </summary>
        [ApiMember(Name = "RecordActionDays", DataType = "integer", IsRequired = false, Verb = HttpMethods.Get)]
        [DataMember(Name = "RecordActionDays")]
        public TrimProperty<int> Days
        {
            get { _days = this.setPropertyValue(_days, PropertyIds.RecordActionDays); return _days; }
            set { _days = value; }
        }
        private TrimProperty<int> _days;

        /// <summary>
        /// Done is not linked in this class to the CompleteRecordAction or UncompleteRecordAction
        /// members.
        /// </summary>
        [ApiMember(Name = "RecordActionDone", DataType = "boolean", IsRequired = false, Verb = HttpMethods.Get)]
        [DataMember(Name = "RecordActionDone")]
        public TrimProperty<bool> Done
        {
            get { _done = this.setPropertyValue(_done, PropertyIds.RecordActionDone); return _done; }
            set { _done = value; }
        }
        private TrimProperty<bool> _done;

        /// <summary>
        /// DueDate, EndDate, StartDate and SuspendUntil have separate keys, and no ordering between
        /// them is checked here.
        /// </summary>
        [ApiMember(Name = "RecordActionDueDate", DataType = "object", IsRequired = false, Verb = HttpMethods.Get)]
        [DataMember(Name = "RecordActionDueDate")]
        public TrimDateTime DueDate
        {
            get { _dueDate = this.setPropertyValue(_dueDate, PropertyIds.RecordActionDueDate); return _dueDate; }
            set { _dueDate = value; }
        }
        private TrimDateTime _dueDate;

        /// <summary>
        /// Duration is a string kept apart from Days, Hours and Minutes, just as ActualDuration is
        /// kept apart from the Actual* counts.
        /// </summary>
        [ApiMember(Name = "RecordActionDuration", DataType = "string", IsRequired = false, Verb = HttpMethods.Get)]
        [DataMember(Name = "RecordActionDuration")]
        public TrimStringProperty Duration
        {
            get { _duration = this.setPropertyValue(_duration, PropertyIds.RecordActionDuration); return _duration; }
            set { _duration = value; }
        }
        private TrimStringProperty _duration;

        [ApiMember(Name = "RecordActionEndDate", DataType = "object", IsRequired = false, Verb = HttpMethods.Get)]
        [DataMember(Name = "RecordActionEndDate")]
        public TrimDateTime EndDate
        {
            get { _endDate = this.setPropertyValue(_endDate, PropertyIds.RecordActionEndDate); return _endDate; }
            set { _endDate = value; }
        }
        private TrimDateTime _endDate;

        [ApiMember(Name = "RecordActionHours", DataType = "integer", IsRequired = false, Verb = HttpMethods.Get)]
        [DataMember(Name = "RecordActionHours")]
        public TrimProperty<int> Hours
        {
            get { _hours = this.setPropertyValue(_hours, PropertyIds.RecordActionHours); return _hours; }
            set { _hours = value; }
        }
        private TrimProperty<int> _hours;

        /// <summary>
        /// Instructions is free text under the RecordActionInstructions key.
        /// </summary>
        [ApiMember(Name = "RecordActionInstructions", DataType = "string", IsRequired = false, Verb = HttpMethods.Get)]
        [DataMember(Name = "RecordActionInstructions")]
        public TrimStringProperty Instructions
        {
            get { _instructions = this.setPropertyValue(_instructions, PropertyIds.RecordActionInstructions); return _instructions; }
            set { _instructions = value; }
        }
        private TrimStringProperty _instructions;

        /// <summary>
        /// IsReadyToStart and LockDates are boolean flags wrapped in TrimProperty&lt;bool&gt;, with
        /// the usual getter and setter.
        /// </summary>
        [ApiMember(Name = "RecordActionIsReadyToStart", DataType = "boolean", IsRequired = false, Verb = HttpMethods.Get)]
        [DataMember(Name = "RecordActionIsReadyToStart")]
        public TrimProperty<bool> IsReadyToStart
        {
            get { _isReadyToStart = this.setPropertyValue(_isReadyToStart, PropertyIds.RecordActionIsReadyToStart); return _isReadyToStart; }
            set { _isReadyToStart = value; }
        }
        private TrimProperty<bool> _isReadyToStart;

        [ApiMember(Name = "RecordActionLockDates", DataType = "boolean", IsRequired = false, Verb = HttpMethods.Get)]
        [DataMember(Name = "RecordActionLockDates")]
        public TrimProperty<bool> LockDates
        {
            get { _lockDates = this.setPropertyValue(_lockDates, PropertyIds.RecordActionLockDates); return _lockDates; }
            set { _lockDates = value; }
        }
        private TrimProperty<bool> _lockDates;

        [ApiMember(Name = "RecordActionMinutes", DataType = "integer", IsRequired = false, Verb = HttpMethods.Get)]
        [DataMember(Name = "RecordActionMinutes")]
        public TrimProperty<int> Minutes
        {
            get { _minutes = this.setPropertyValue(_minutes, PropertyIds.RecordActionMinutes); return _minutes; }
            set { _minutes = value; }
        }
        private TrimProperty<int> _minutes;

        /// <summary>
        /// Unlike the other data properties, NotesUpdateType is an auto-property that skips
        /// setPropertyValue and has no Verb; its allowed values are taken from the NotesUpdateType
        /// enum, and the type name is legal as a property name in C#.
        /// </summary>
        [ApiMember(Name = "NotesUpdateType", DataType = "string", IsRequired = false)]
        [ApiAllowableValues("NotesUpdateType", typeof(NotesUpdateType))]
        [DataMember(Name = "NotesUpdateType")]
        public TrimProperty<NotesUpdateType> NotesUpdateType { set; get; }

        /// <summary>
        /// Notes sits beside NotesUpdateType; the Notes getter goes through setPropertyValue, while
        /// NotesUpdateType does not.
        /// </summary>
        [ApiMember(Name = "RecordActionNotes", DataType = "string", IsRequired = false, Verb = HttpMethods.Get)]
        [DataMember(Name = "RecordActionNotes")]
        public TrimStringProperty Notes
        {
            get { _notes = this.setPropertyValue(_notes, PropertyIds.RecordActionNotes); return _notes; }
            set { _notes = value; }
        }
        private TrimStringProperty _notes;

        [ApiMember(Name = "RecordActionOverdue", DataType = "boolean", IsRequired = false, Verb = HttpMethods.Get)]
        [DataMember(Name = "RecordActionOverdue")]
        public TrimProperty<bool> Overdue
        {
            get { _overdue = this.setPropertyValue(_overdue, PropertyIds.RecordActionOverdue); return _overdue; }
            set { _overdue = value; }
        }
        private TrimProperty<bool> _overdue;

        /// <summary>
        /// ParentRecordAction refers to another record action through RecordActionRef; this class
        /// does not check for an action naming itself or a loop of parents.
        /// </summary>
        [ApiMember(Name = "RecordActionParentRecordAction", DataType = "object", IsRequired = false, Verb = HttpMethods.Get)]
        [DataMember(Name = "RecordActionParentRecordAction")]
        public RecordActionRef ParentRecordAction
        {
            get { _parentRecordAction = this.setPropertyValue(_parentRecordAction, PropertyIds.RecordActionParentRecordAction); return _parentRecordAction; }
            set { _parentRecordAction = value; }
        }
        private RecordActionRef _parentRecordAction;

        /// <summary>
        /// PercentComplete is a plain int; nothing here limits it to 0 to 100, so values such as -5
        /// or 150 pass through this class unchanged.
        /// </summary>
        [ApiMember(Name = "RecordActionPercentComplete", DataType = "integer", IsRequired = false, Verb = HttpMethods.Get)]
        [DataMember(Name = "RecordActionPercentComplete")]
        public TrimProperty<int> PercentComplete
        {
            get { _percentComplete = this.setPropertyValue(_percentComplete, PropertyIds.RecordActionPercentComplete); return _percentComplete; }
            set { _percentComplete = value; }
        }
        private TrimProperty<int> _percentComplete;

        /// <summary>
        /// Procedure is a boolean flag with its own key and no link to other members here.
        /// </summary>
        [ApiMember(Name = "RecordActionProcedure", DataType = "boolean", IsRequired = false, Verb = HttpMethods.Get)]
        [DataMember(Name = "RecordActionProcedure")]
        public TrimProperty<bool> Procedure
        {
            get { _procedure = this.setPropertyValue(_procedure, PropertyIds.RecordActionProcedure); return _procedure; }
            set { _procedure = value; }
        }
        private TrimProperty<bool> _procedure;

        /// <summary>
        /// Record refers to the owning record through RecordRef and follows the same getter
        /// pattern.
        /// </summary>
        [ApiMember(Name = "RecordActionRecord", DataType = "object", IsRequired = false, Verb = HttpMethods.Get)]
        [DataMember(Name = "RecordActionRecord")]
        public RecordRef Record
        {
            get { _record = this.setPropertyValue(_record, PropertyIds.RecordActionRecord); return _record; }
            set { _record = value; }
        }
        private RecordRef _record;

        [ApiMember(Name = "RecordActionResponsibility", DataType = "object", IsRequired = false, Verb = HttpMethods.Get)]
        [DataMember(Name = "RecordActionResponsibility")]
        public LocationRef Responsibility
        {
            get { _responsibility = this.setPropertyValue(_responsibility, PropertyIds.RecordActionResponsibility); return _responsibility; }
            set { _responsibility = value; }
        }
        private LocationRef _responsibility;

        [ApiMember(Name = "RecordActionStartDate", DataType = "object", IsRequired = false, Verb = HttpMethods.Get)]
        [DataMember(Name = "RecordActionStartDate")]
        public TrimDateTime StartDate
        {
            get { _startDate = this.setPropertyValue(_startDate, PropertyIds.RecordActionStartDate); return _startDate; }
            set { _startDate = value; }
        }
        private TrimDateTime _startDate;

        /// <summary>
        /// Status is a string and is not computed here from Done, Overdue or the dates.
        /// </summary>
        [ApiMember(Name = "RecordActionStatus", DataType = "string", IsRequired = false, Verb = HttpMethods.Get)]
        [DataMember(Name = "RecordActionStatus")]
        public TrimStringProperty Status
        {
            get { _status = this.setPropertyValue(_status, PropertyIds.RecordActionStatus); return _status; }
            set { _status = value; }
        }
        private TrimStringProperty _status;

        [ApiMember(Name = "RecordActionSuspendUntil", DataType = "object", IsRequired = false, Verb = HttpMethods.Get)]
        [DataMember(Name = "RecordActionSuspendUntil")]
        public TrimDateTime SuspendUntil
        {
            get { _suspendUntil = this.setPropertyValue(_suspendUntil, PropertyIds.RecordActionSuspendUntil); return _suspendUntil; }
            set { _suspendUntil = value; }
        }
        private TrimDateTime _suspendUntil;

        /// <summary>
        /// Viewable is the last data property and uses the same field-and-key pattern.
        /// </summary>
        [ApiMember(Name = "RecordActionViewable", DataType = "boolean", IsRequired = false, Verb = HttpMethods.Get)]
        [DataMember(Name = "RecordActionViewable")]
        public TrimProperty<bool> Viewable
        {
            get { _viewable = this.setPropertyValue(_viewable, PropertyIds.RecordActionViewable); return _viewable; }
            set { _viewable = value; }
        }
        private TrimProperty<bool> _viewable;

        /// <summary>
        /// The action properties are auto-properties that skip setPropertyValue; DataMember()
        /// without a Name serializes each one under its C# name, and ApiMember documents them for
        /// POST.
        /// </summary>
        [MainObjectActionProperty]
        [DataMember()]
        [ApiMember(Name = "CompleteRecordAction", DataType = "object", IsRequired = false, Verb = HttpMethods.Post, Description = "Complete the record Action")]
        [MainActionRoute]
        public CompleteRecordAction CompleteRecordAction { set; get; }

        /// <summary>
        /// UncompleteRecordAction is a separate member from CompleteRecordAction; nothing here
        /// stops a request from setting both.
        /// </summary>
        [MainObjectActionProperty]
        [DataMember()]
        [ApiMember(Name = "UncompleteRecordAction", DataType = "object", IsRequired = false, Verb = HttpMethods.Post, Description = "Uncomplete the record Action")]
        [MainActionRoute]
        public UncompleteRecordAction UncompleteRecordAction { set; get; }

        /// <summary>
        /// ReassignRecordAction has the same attribute set as the other actions.
        /// </summary>
        [MainObjectActionProperty]
        [DataMember()]
        [ApiMember(Name = "ReassignRecordAction", DataType = "object", IsRequired = false, Verb = HttpMethods.Post, Description = "Reassign the record Action")]
        [MainActionRoute]
        public ReassignRecordAction ReassignRecordAction { set; get; }

        /// <summary>
        /// SetRecordActionCost is the last action member and sits apart from the Cost property.
        /// </summary>
        [MainObjectActionProperty]
        [DataMember()]
        [ApiMember(Name = "SetRecordActionCost", DataType = "object", IsRequired = false, Verb = HttpMethods.Post, Description = "Set the cost of a record Action")]
        [MainActionRoute]
        public SetRecordActionCost SetRecordActionCost { set; get; }

    }
}
