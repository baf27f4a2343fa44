/*
 * Describes a ScheduledTask object to a ServiceStack service as a data contract, using the same
 * pattern as the schedule reference. Each public property has a DataMember wire name prefixed
 * "ScheduledTask" and a private Trim wrapper field. Each getter passes that field and a
 * PropertyIds constant to the inherited setPropertyValue and keeps what comes back. ApiMember and
 * ApiAllowableValues attributes describe each member for service documentation, including which
 * members are required and which are documented for GET only.
 */
using System.Runtime.Serialization;
using ServiceStack;

namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Only DataMember-marked properties are serialized, so the fields below are not part of the
    /// wire format.
    /// </summary>
    [DataContract]
    public class ScheduledTaskRef : TrimMainObjectRef
    {
        /// <summary>
        /// Private backing fields, null until assigned by a setter or by the value a getter stores
        /// back from setPropertyValue.
        /// </summary>
        TrimStringObject _assignee;
        TrimDateTime _attachDate;
        TrimStringProperty _attachedToObject;
        TrimProperty<BaseObjectTypes> _attachedToObjectType;
        TrimProperty<long> _attachedToObjectUri;
        TrimDateTime _completionDate;
        TrimStringProperty _description;
        TrimProperty<int> _intervalSize;
        TrimProperty<DateInterval> _intervalType;
        TrimProperty<bool> _isComplete;
        TrimDateTime _lastActionedOn;
        TrimDateTime _nextDueDate;
        TrimStringProperty _notes;
        TrimProperty<int> _repetitions;
        TrimProperty<int> _repetitionsDone;
        TrimStringProperty _scheduleDescription;
        TrimDateTime _startDate;
        TrimProperty<TaskStatus> _status;

        /// <summary>
        /// Returns a fixed value, so every instance reports BaseObjectTypes.ScheduledTask
        /// regardless of its field contents.
        /// </summary>
        protected override BaseObjectTypes getTrimType()
        {
            return BaseObjectTypes.ScheduledTask;
        }
#region GeneratedFields
        /// <summary>
        /// Assignee, AttachedToObjectType and AttachedToObjectUri are the only members marked
        /// IsRequired = true in this class. The flag affects documentation only; the setter accepts
        /// null.
        /// </summary>
        [DataMember(Name = "ScheduledTaskAssignee")]
        [ApiMember(Name = "ScheduledTaskAssignee", DataType = "string", IsRequired = true)]
        public TrimStringObject Assignee
        {
            // Hands the current field and PropertyIds.ScheduledTaskAssignee to setPropertyValue,
            // stores the result and returns it. A read can therefore replace a value set earlier,
            // and repeated reads repeat the call.
            get { this._assignee = this.setPropertyValue<TrimStringObject>(this._assignee, PropertyIds.ScheduledTaskAssignee); return _assignee; }
            set { this._assignee = value; }
        }
        [DataMember(Name = "ScheduledTaskAttachDate")]
        [ApiMember(Name = "ScheduledTaskAttachDate", DataType = "object", IsRequired = false)]
        public TrimDateTime AttachDate
        {
            get { this._attachDate = this.setPropertyValue<TrimDateTime>(this._attachDate, PropertyIds.ScheduledTaskAttachDate); return _attachDate; }
            set { this._attachDate = value; }
        }
        [DataMember(Name = "ScheduledTaskAttachedToObject")]
        [ApiMember(Name = "ScheduledTaskAttachedToObject", Verb = "GET", DataType = "string", IsRequired = false)]
        public TrimStringProperty AttachedToObject
        {
            get { this._attachedToObject = this.setPropertyValue<TrimStringProperty>(this._attachedToObject, PropertyIds.ScheduledTaskAttachedToObject); return _attachedToObject; }
            set { this._attachedToObject = value; }
        }
        /// <summary>
        /// ApiAllowableValues lists the members of BaseObjectTypes as the documented values.
        /// DataType "string" presents them by name, so a value is documented as, for example,
        /// "Schedule" rather than a number.
        /// </summary>
        [DataMember(Name = "ScheduledTaskAttachedToObjectType")]
        [ApiMember(Name = "ScheduledTaskAttachedToObjectType", DataType = "string", IsRequired = true)]
        [ApiAllowableValues("ScheduledTaskAttachedToObjectType", typeof(BaseObjectTypes))]
        public TrimProperty<BaseObjectTypes> AttachedToObjectType
        {
            get { this._attachedToObjectType = this.setPropertyValue<TrimProperty<BaseObjectTypes>>(this._attachedToObjectType, PropertyIds.ScheduledTaskAttachedToObjectType); return _attachedToObjectType; }
            set { this._attachedToObjectType = value; }
        }
        /// <summary>
        /// The only TrimProperty&lt;long&gt; member, documented with DataType "integer". Values
        /// beyond the int range still fit the field because it wraps a long.
        /// </summary>
        [DataMember(Name = "ScheduledTaskAttachedToObjectUri")]
        [ApiMember(Name = "ScheduledTaskAttachedToObjectUri", DataType = "integer", IsRequired = true)]
        public TrimProperty<long> AttachedToObjectUri
        {
            get { this._attachedToObjectUri = this.setPropertyValue<TrimProperty<long>>(this._attachedToObjectUri, PropertyIds.ScheduledTaskAttachedToObjectUri); return _attachedToObjectUri; }
            set { this._attachedToObjectUri = value; }
        }
        [DataMember(Name = "ScheduledTaskCompletionDate")]
        [ApiMember(Name = "ScheduledTaskCompletionDate", DataType = "object", IsRequired = false)]
        public TrimDateTime CompletionDate
        {
            get { this._completionDate = this.setPropertyValue<TrimDateTime>(this._completionDate, PropertyIds.ScheduledTaskCompletionDate); return _completionDate; }
            set { this._completionDate = value; }
        }
        [DataMember(Name = "ScheduledTaskDescription")]
        [ApiMember(Name = "ScheduledTaskDescription", Verb = "GET", DataType = "string", IsRequired = false)]
        public TrimStringProperty Description
        {
            get { this._description = this.setPropertyValue<TrimStringProperty>(this._description, PropertyIds.ScheduledTaskDescription); return _description; }
            set { this._description = value; }
        }
        /// <summary>
        /// IntervalSize is an int and IntervalType, at 335, is a DateInterval enum held in separate
        /// fields. Nothing in this class checks their combination or rejects a zero or negative
        /// size.
        /// </summary>
        [DataMember(Name = "ScheduledTaskIntervalSize")]
        [ApiMember(Name = "ScheduledTaskIntervalSize", DataType = "integer", IsRequired = false)]
        public TrimProperty<int> IntervalSize
        {
            get { this._intervalSize = this.setPropertyValue<TrimProperty<int>>(this._intervalSize, PropertyIds.ScheduledTaskIntervalSize); return _intervalSize; }
            set { this._intervalSize = value; }
        }
        [DataMember(Name = "ScheduledTaskIntervalType")]
        [ApiMember(Name = "ScheduledTaskIntervalType", DataType = "string", IsRequired = false)]
        [ApiAllowableValues("ScheduledTaskIntervalType", typeof(DateInterval))]
        public TrimProperty<DateInterval> IntervalType
        {
            get { this._intervalType = this.setPropertyValue<TrimProperty<DateInterval>>(this._intervalType, PropertyIds.ScheduledTaskIntervalType); return _intervalType; }
            set { this._intervalType = value; }
        }
        /// <summary>
        /// Verb = "GET" ties this member's documentation to GET requests. The property still has a
        /// public setter, and the DataContract serializes it in both directions.
        /// </summary>
        [DataMember(Name = "ScheduledTaskIsComplete")]
        [ApiMember(Name = "ScheduledTaskIsComplete", Verb = "GET", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> IsComplete
        {
            get { this._isComplete = this.setPropertyValue<TrimProperty<bool>>(this._isComplete, PropertyIds.ScheduledTaskIsComplete); return _isComplete; }
            set { this._isComplete = value; }
        }
        [DataMember(Name = "ScheduledTaskLastActionedOn")]
        [ApiMember(Name = "ScheduledTaskLastActionedOn", Verb = "GET", DataType = "object", IsRequired = false)]
        public TrimDateTime LastActionedOn
        {
            get { this._lastActionedOn = this.setPropertyValue<TrimDateTime>(this._lastActionedOn, PropertyIds.ScheduledTaskLastActionedOn); return _lastActionedOn; }
            set { this._lastActionedOn = value; }
        }
        [DataMember(Name = "ScheduledTaskNextDueDate")]
        [ApiMember(Name = "ScheduledTaskNextDueDate", Verb = "GET", DataType = "object", IsRequired = false)]
        public TrimDateTime NextDueDate
        {
            get { this._nextDueDate = this.setPropertyValue<TrimDateTime>(this._nextDueDate, PropertyIds.ScheduledTaskNextDueDate); return _nextDueDate; }
            set { this._nextDueDate = value; }
        }
        [DataMember(Name = "ScheduledTaskNotes")]
        [ApiMember(Name = "ScheduledTaskNotes", Verb = "GET", DataType = "string", IsRequired = false)]
        public TrimStringProperty Notes
        {
            get { this._notes = this.setPropertyValue<TrimStringProperty>(this._notes, PropertyIds.ScheduledTaskNotes); return _notes; }
            set { this._notes = value; }
        }
        /// <summary>
        /// Repetitions is documented for every verb, while RepetitionsDone at 378 is documented for
        /// GET only. Both are plain TrimProperty&lt;int&gt; fields, and this class does not relate
        /// one to the other.
        /// </summary>
        [DataMember(Name = "ScheduledTaskRepetitions")]
        [ApiMember(Name = "ScheduledTaskRepetitions", DataType = "integer", IsRequired = false)]
        public TrimProperty<int> Repetitions
        {
            get { this._repetitions = this.setPropertyValue<TrimProperty<int>>(this._repetitions, PropertyIds.ScheduledTaskRepetitions); return _repetitions; }
            set { this._repetitions = value; }
        }
        [DataMember(Name = "ScheduledTaskRepetitionsDone")]
        [ApiMember(Name = "ScheduledTaskRepetitionsDone", Verb = "GET", DataType = "integer", IsRequired = false)]
        public TrimProperty<int> RepetitionsDone
        {
            get { this._repetitionsDone = this.setPropertyValue<TrimProperty<int>>(this._repetitionsDone, PropertyIds.ScheduledTaskRepetitionsDone); return _repetitionsDone; }
            set { this._repetitionsDone = value; }
        }
        [DataMember(Name = "ScheduledTaskScheduleDescription")]
        [ApiMember(Name = "ScheduledTaskScheduleDescription", Verb = "GET", DataType = "string", IsRequired = false)]
        public TrimStringProperty ScheduleDescription
        {
            get { this._scheduleDescription = this.setPropertyValue<TrimStringProperty>(this._scheduleDescription, PropertyIds.ScheduledTaskScheduleDescription); return _scheduleDescription; }
            set { this._scheduleDescription = value; }
        }
        /// <summary>
        /// StartDate has no Verb, unlike NextDueDate at 357 and LastActionedOn at 350, so its
        /// documentation covers every verb.
        /// </summary>
        [DataMember(Name = "ScheduledTaskStartDate")]
        [ApiMember(Name = "ScheduledTaskStartDate", DataType = "object", IsRequired = false)]
        public TrimDateTime StartDate
        {
            get { this._startDate = this.setPropertyValue<TrimDateTime>(this._startDate, PropertyIds.ScheduledTaskStartDate); return _startDate; }
            set { this._startDate = value; }
        }
        /// <summary>
        /// Status documents the TaskStatus enum names as allowed values and is marked for GET only.
        /// </summary>
        [DataMember(Name = "ScheduledTaskStatus")]
        [ApiMember(Name = "ScheduledTaskStatus", Verb = "GET", DataType = "string", IsRequired = false)]
        [ApiAllowableValues("ScheduledTaskStatus", typeof(TaskStatus))]
        public TrimProperty<TaskStatus> Status
        {
            // Final generated getter. It follows the same pattern, storing whatever
            // setPropertyValue returns for PropertyIds.ScheduledTaskStatus before returning it.
            get { this._status = this.setPropertyValue<TrimProperty<TaskStatus>>(this._status, PropertyIds.ScheduledTaskStatus); return _status; }
            set { this._status = value; }
        }
#endregion GeneratedFields
    }
}
