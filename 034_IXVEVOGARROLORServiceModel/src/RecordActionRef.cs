/*
 * Exposes the fields of a record action as a serializable reference object built on
 * TrimMainObjectRef, with its object type fixed by getTrimType. Each of the 32 public properties
 * is backed by a private field declared at the end of the class. Each getter passes its field and
 * a matching PropertyIds value to the inherited setPropertyValue, stores whatever comes back in
 * the field, and returns it. Each setter writes the field directly. DataMember names set the
 * serialized names, while ApiMember attributes describe each property's type for ServiceStack
 * metadata on GET. Within this class no property reads or writes another property's field, so
 * properties can be read and set in any order.
 */
using System.Runtime.Serialization;
using ServiceStack;
using IXVEVO.GARROLOR.ServiceModel;

namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Because the class is marked as a data contract, serializers that honour these attributes
    /// include only members carrying DataMember. The private backing fields below carry none, so
    /// their values leave the object only through the public properties.
    /// </summary>
    [DataContract]
    public class RecordActionRef : TrimMainObjectRef
    {
        /// <summary>
        /// Supplies BaseObjectTypes.RecordAction through the base class hook. The value is constant
        /// and does not depend on any property of the instance.
        /// </summary>
        protected override BaseObjectTypes getTrimType()
        {
            return BaseObjectTypes.RecordAction;
        }

        /// <summary>
        /// The DataMember name, the ApiMember name and the PropertyIds member used in the getter
        /// all share one RecordAction-prefixed spelling, and each property below follows the same
        /// pattern. A renamed or added property must keep all three in step so the wire name and
        /// the id passed to the helper agree.
        /// </summary>
        [DataMember(Name="RecordActionActionName")]
        [ApiMember(Name="RecordActionActionName", DataType="string", IsRequired=false, Verb="GET")]
        public TrimStringProperty ActionName
        {
            get
            { 
               // The read goes through setPropertyValue, and its result replaces the backing field
               // before being returned. A get can therefore change _actionName, so code should not
               // assume the field still holds what the setter last stored.
               _actionName = setPropertyValue<TrimStringProperty>(_actionName, PropertyIds.RecordActionActionName);
               return _actionName;
            }
            set
            {
                // Assigns the incoming value as given, without calling setPropertyValue. Anything
                // that helper does happens only on a later get, not at assignment.
                _actionName = value;
            }
        }

        /// <summary>
        /// TrimProperty&lt;int&gt; is advertised to ApiMember as integer. ActualDays, ActualHours,
        /// ActualMinutes, Days, Hours, Minutes and PercentComplete all use this mapping.
        /// </summary>
        [DataMember(Name="RecordActionActualDays")]
        [ApiMember(Name="RecordActionActualDays", DataType="integer", IsRequired=false, Verb="GET")]
        public TrimProperty<int> ActualDays
        {
            get
            { 
               // The PropertyIds argument is the only thing tying this field to a particular
               // property. Copying the line for a new property without changing the id would hand
               // the new field to the helper under the old id.
               _actualDays = setPropertyValue<TrimProperty<int>>(_actualDays, PropertyIds.RecordActionActualDays);
               return _actualDays;
            }
            set
            {
                _actualDays = value;
            }
        }

        /// <summary>
        /// ActualDuration is a separate string-typed property. Nothing in this class computes it
        /// from ActualDays, ActualHours or ActualMinutes, or checks that they agree, so each is
        /// read and set on its own.
        /// </summary>
        [DataMember(Name="RecordActionActualDuration")]
        [ApiMember(Name="RecordActionActualDuration", DataType="string", IsRequired=false, Verb="GET")]
        public TrimStringProperty ActualDuration
        {
            get
            { 
               _actualDuration = setPropertyValue<TrimStringProperty>(_actualDuration, PropertyIds.RecordActionActualDuration);
               return _actualDuration;
            }
            set
            {
                _actualDuration = value;
            }
        }

        [DataMember(Name="RecordActionActualHours")]
        [ApiMember(Name="RecordActionActualHours", DataType="integer", IsRequired=false, Verb="GET")]
        public TrimProperty<int> ActualHours
        {
            get
            { 
               // Like every getter here, this reassigns the field even when the helper returns the
               // same instance. The read is therefore not side-effect free with respect to
               // _actualHours.
               _actualHours = setPropertyValue<TrimProperty<int>>(_actualHours, PropertyIds.RecordActionActualHours);
               return _actualHours;
            }
            set
            {
                _actualHours = value;
            }
        }

        [DataMember(Name="RecordActionActualMinutes")]
        [ApiMember(Name="RecordActionActualMinutes", DataType="integer", IsRequired=false, Verb="GET")]
        public TrimProperty<int> ActualMinutes
        {
            get
            { 
               _actualMinutes = setPropertyValue<TrimProperty<int>>(_actualMinutes, PropertyIds.RecordActionActualMinutes);
               return _actualMinutes;
            }
            set
            {
                _actualMinutes = value;
            }
        }

        /// <summary>
        /// TrimStringObject properties such as AssignedBy, CompletedBy, ParentRecordAction, Record
        /// and Responsibility are described to ApiMember as string. This is the same label used for
        /// the distinct TrimStringProperty type, so the metadata alone does not tell the two apart.
        /// </summary>
        [DataMember(Name="RecordActionAssignedBy")]
        [ApiMember(Name="RecordActionAssignedBy", DataType="string", IsRequired=false, Verb="GET")]
        public TrimStringObject AssignedBy
        {
            get
            { 
               _assignedBy = setPropertyValue<TrimStringObject>(_assignedBy, PropertyIds.RecordActionAssignedBy);
               return _assignedBy;
            }
            set
            {
                _assignedBy = value;
            }
        }

        /// <summary>
        /// TrimDateTime properties are labelled with DataType object rather than string.
        /// AttachDate, DueDate, EndDate, StartDate and SuspendUntil all share this labelling.
        /// </summary>
        [DataMember(Name="RecordActionAttachDate")]
        [ApiMember(Name="RecordActionAttachDate", DataType="object", IsRequired=false, Verb="GET")]
        public TrimDateTime AttachDate
        {
            get
            { 
               _attachDate = setPropertyValue<TrimDateTime>(_attachDate, PropertyIds.RecordActionAttachDate);
               return _attachDate;
            }
            set
            {
                _attachDate = value;
            }
        }

        [DataMember(Name="RecordActionBarcode")]
        [ApiMember(Name="RecordActionBarcode", DataType="string", IsRequired=false, Verb="GET")]
        public TrimStringProperty Barcode
        {
            get
            { 
               _barcode = setPropertyValue<TrimStringProperty>(_barcode, PropertyIds.RecordActionBarcode);
               return _barcode;
            }
            set
            {
                _barcode = value;
            }
        }

        /// <summary>
        /// CompletedBy is stored independently of Done and CompletedOnTime. Setting one does not
        /// update the others, so a caller can produce combinations such as Done false with a
        /// CompletedBy value.
        /// </summary>
        [DataMember(Name="RecordActionCompletedBy")]
        [ApiMember(Name="RecordActionCompletedBy", DataType="string", IsRequired=false, Verb="GET")]
        public TrimStringObject CompletedBy
        {
            get
            { 
               _completedBy = setPropertyValue<TrimStringObject>(_completedBy, PropertyIds.RecordActionCompletedBy);
               return _completedBy;
            }
            set
            {
                _completedBy = value;
            }
        }

        /// <summary>
        /// TrimProperty&lt;bool&gt; is advertised as boolean, the mapping shared by Done,
        /// IsReadyToStart, LockDates, Overdue, Procedure and Viewable.
        /// </summary>
        [DataMember(Name="RecordActionCompletedOnTime")]
        [ApiMember(Name="RecordActionCompletedOnTime", DataType="boolean", IsRequired=false, Verb="GET")]
        public TrimProperty<bool> CompletedOnTime
        {
            get
            { 
               _completedOnTime = setPropertyValue<TrimProperty<bool>>(_completedOnTime, PropertyIds.RecordActionCompletedOnTime);
               return _completedOnTime;
            }
            set
            {
                _completedOnTime = value;
            }
        }

        /// <summary>
        /// Cost is the only TrimProperty&lt;decimal&gt; in the class and the only property
        /// advertised to ApiMember as number.
        /// </summary>
        [DataMember(Name="RecordActionCost")]
        [ApiMember(Name="RecordActionCost", DataType="number", IsRequired=false, Verb="GET")]
        public TrimProperty<decimal> Cost
        {
            get
            { 
               _cost = setPropertyValue<TrimProperty<decimal>>(_cost, PropertyIds.RecordActionCost);
               return _cost;
            }
            set
            {
                _cost = value;
            }
        }

        [DataMember(Name="RecordActionDays")]
        [ApiMember(Name="RecordActionDays", DataType="integer", IsRequired=false, Verb="GET")]
        public TrimProperty<int> Days
        {
            get
            { 
               _days = setPropertyValue<TrimProperty<int>>(_days, PropertyIds.RecordActionDays);
               return _days;
            }
            set
            {
                _days = value;
            }
        }

        /// <summary>
        /// Done and PercentComplete are kept in separate fields with no link between them. For
        /// example, setting PercentComplete to 100 leaves Done as it was.
        /// </summary>
        [DataMember(Name="RecordActionDone")]
        [ApiMember(Name="RecordActionDone", DataType="boolean", IsRequired=false, Verb="GET")]
        public TrimProperty<bool> Done
        {
            get
            { 
               _done = setPropertyValue<TrimProperty<bool>>(_done, PropertyIds.RecordActionDone);
               return _done;
            }
            set
            {
                _done = value;
            }
        }

        [DataMember(Name="RecordActionDueDate")]
        [ApiMember(Name="RecordActionDueDate", DataType="object", IsRequired=false, Verb="GET")]
        public TrimDateTime DueDate
        {
            get
            { 
               _dueDate = setPropertyValue<TrimDateTime>(_dueDate, PropertyIds.RecordActionDueDate);
               return _dueDate;
            }
            set
            {
                _dueDate = value;
            }
        }

        [DataMember(Name="RecordActionDuration")]
        [ApiMember(Name="RecordActionDuration", DataType="string", IsRequired=false, Verb="GET")]
        public TrimStringProperty Duration
        {
            get
            { 
               _duration = setPropertyValue<TrimStringProperty>(_duration, PropertyIds.RecordActionDuration);
               return _duration;
            }
            set
            {
                _duration = value;
            }
        }

        /// <summary>
        /// EndDate has no relationship in this class to Duration or to StartDate. Changing either
        /// of those does not recompute it.
        /// </summary>
        [DataMember(Name="RecordActionEndDate")]
        [ApiMember(Name="RecordActionEndDate", DataType="object", IsRequired=false, Verb="GET")]
        public TrimDateTime EndDate
        {
            get
            { 
               _endDate = setPropertyValue<TrimDateTime>(_endDate, PropertyIds.RecordActionEndDate);
               return _endDate;
            }
            set
            {
                _endDate = value;
            }
        }

        [DataMember(Name="RecordActionHours")]
        [ApiMember(Name="RecordActionHours", DataType="integer", IsRequired=false, Verb="GET")]
        public TrimProperty<int> Hours
        {
            get
            { 
               _hours = setPropertyValue<TrimProperty<int>>(_hours, PropertyIds.RecordActionHours);
               return _hours;
            }
            set
            {
                _hours = value;
            }
        }

        [DataMember(Name="RecordActionInstructions")]
        [ApiMember(Name="RecordActionInstructions", DataType="string", IsRequired=false, Verb="GET")]
        public TrimStringProperty Instructions
        {
            get
            { 
               _instructions = setPropertyValue<TrimStringProperty>(_instructions, PropertyIds.RecordActionInstructions);
               return _instructions;
            }
            set
            {
                _instructions = value;
            }
        }

        /// <summary>
        /// IsReadyToStart is a stored flag with a setter, not a value derived here from StartDate
        /// or ParentRecordAction.
        /// </summary>
        [DataMember(Name="RecordActionIsReadyToStart")]
        [ApiMember(Name="RecordActionIsReadyToStart", DataType="boolean", IsRequired=false, Verb="GET")]
        public TrimProperty<bool> IsReadyToStart
        {
            get
            { 
               _isReadyToStart = setPropertyValue<TrimProperty<bool>>(_isReadyToStart, PropertyIds.RecordActionIsReadyToStart);
               return _isReadyToStart;
            }
            set
            {
                _isReadyToStart = value;
            }
        }

        /// <summary>
        /// LockDates is a plain flag in this class. The date setters do not consult it, so setting
        /// it does not stop StartDate, DueDate or EndDate from being assigned through these
        /// properties.
        /// </summary>
        [DataMember(Name="RecordActionLockDates")]
        [ApiMember(Name="RecordActionLockDates", DataType="boolean", IsRequired=false, Verb="GET")]
        public TrimProperty<bool> LockDates
        {
            get
            { 
               _lockDates = setPropertyValue<TrimProperty<bool>>(_lockDates, PropertyIds.RecordActionLockDates);
               return _lockDates;
            }
            set
            {
                _lockDates = value;
            }
        }

        [DataMember(Name="RecordActionMinutes")]
        [ApiMember(Name="RecordActionMinutes", DataType="integer", IsRequired=false, Verb="GET")]
        public TrimProperty<int> Minutes
        {
            get
            { 
               _minutes = setPropertyValue<TrimProperty<int>>(_minutes, PropertyIds.RecordActionMinutes);
               return _minutes;
            }
            set
            {
                _minutes = value;
            }
        }

        [DataMember(Name="RecordActionNotes")]
        [ApiMember(Name="RecordActionNotes", DataType="string", IsRequired=false, Verb="GET")]
        public TrimStringProperty Notes
        {
            get
            { 
               _notes = setPropertyValue<TrimStringProperty>(_notes, PropertyIds.RecordActionNotes);
               return _notes;
            }
            set
            {
                _notes = value;
            }
        }

        /// <summary>
        /// Overdue is a stored flag, not computed here from DueDate and the current time. Its value
        /// is whatever the setter or the getter's helper call last left in _overdue.
        /// </summary>
        [DataMember(Name="RecordActionOverdue")]
        [ApiMember(Name="RecordActionOverdue", DataType="boolean", IsRequired=false, Verb="GET")]
        public TrimProperty<bool> Overdue
        {
            get
            { 
               _overdue = setPropertyValue<TrimProperty<bool>>(_overdue, PropertyIds.RecordActionOverdue);
               return _overdue;
            }
            set
            {
                _overdue = value;
            }
        }

        /// <summary>
        /// The parent is held only as a TrimStringObject, not as a RecordActionRef instance.
        /// Nothing here follows or checks a chain of parents, so a self-reference or cycle would
        /// pass through unchanged.
        /// </summary>
        [DataMember(Name="RecordActionParentRecordAction")]
        [ApiMember(Name="RecordActionParentRecordAction", DataType="string", IsRequired=false, Verb="GET")]
        public TrimStringObject ParentRecordAction
        {
            get
            { 
               _parentRecordAction = setPropertyValue<TrimStringObject>(_parentRecordAction, PropertyIds.RecordActionParentRecordAction);
               return _parentRecordAction;
            }
            set
            {
                _parentRecordAction = value;
            }
        }

        /// <summary>
        /// Nothing in this class clamps or validates the range. A value such as 150 or -5 given to
        /// the setter is stored in _percentComplete unchanged.
        /// </summary>
        [DataMember(Name="RecordActionPercentComplete")]
        [ApiMember(Name="RecordActionPercentComplete", DataType="integer", IsRequired=false, Verb="GET")]
        public TrimProperty<int> PercentComplete
        {
            get
            { 
               _percentComplete = setPropertyValue<TrimProperty<int>>(_percentComplete, PropertyIds.RecordActionPercentComplete);
               return _percentComplete;
            }
            set
            {
                _percentComplete = value;
            }
        }

        [DataMember(Name="RecordActionProcedure")]
        [ApiMember(Name="RecordActionProcedure", DataType="boolean", IsRequired=false, Verb="GET")]
        public TrimProperty<bool> Procedure
        {
            get
            { 
               _procedure = setPropertyValue<TrimProperty<bool>>(_procedure, PropertyIds.RecordActionProcedure);
               return _procedure;
            }
            set
            {
                _procedure = value;
            }
        }

        [DataMember(Name="RecordActionRecord")]
        [ApiMember(Name="RecordActionRecord", DataType="string", IsRequired=false, Verb="GET")]
        public TrimStringObject Record
        {
            get
            { 
               _record = setPropertyValue<TrimStringObject>(_record, PropertyIds.RecordActionRecord);
               return _record;
            }
            set
            {
                _record = value;
            }
        }

        [DataMember(Name="RecordActionResponsibility")]
        [ApiMember(Name="RecordActionResponsibility", DataType="string", IsRequired=false, Verb="GET")]
        public TrimStringObject Responsibility
        {
            get
            { 
               _responsibility = setPropertyValue<TrimStringObject>(_responsibility, PropertyIds.RecordActionResponsibility);
               return _responsibility;
            }
            set
            {
                _responsibility = value;
            }
        }

        /// <summary>
        /// StartDate, DueDate and EndDate are independent fields with no ordering check. A
        /// StartDate later than EndDate is stored exactly as given.
        /// </summary>
        [DataMember(Name="RecordActionStartDate")]
        [ApiMember(Name="RecordActionStartDate", DataType="object", IsRequired=false, Verb="GET")]
        public TrimDateTime StartDate
        {
            get
            { 
               _startDate = setPropertyValue<TrimDateTime>(_startDate, PropertyIds.RecordActionStartDate);
               return _startDate;
            }
            set
            {
                _startDate = value;
            }
        }

        [DataMember(Name="RecordActionStatus")]
        [ApiMember(Name="RecordActionStatus", DataType="string", IsRequired=false, Verb="GET")]
        public TrimStringProperty Status
        {
            get
            { 
               _status = setPropertyValue<TrimStringProperty>(_status, PropertyIds.RecordActionStatus);
               return _status;
            }
            set
            {
                _status = value;
            }
        }

        /// <summary>
        /// SuspendUntil follows the same TrimDateTime pattern as the other dates. Assigning it has
        /// no effect on Status or IsReadyToStart within this class.
        /// </summary>
        [DataMember(Name="RecordActionSuspendUntil")]
        [ApiMember(Name="RecordActionSuspendUntil", DataType="object", IsRequired=false, Verb="GET")]
        public TrimDateTime SuspendUntil
        {
            get
            { 
               _suspendUntil = setPropertyValue<TrimDateTime>(_suspendUntil, PropertyIds.RecordActionSuspendUntil);
               return _suspendUntil;
            }
            set
            {
                _suspendUntil = value;
            }
        }

        /// <summary>
        /// Viewable is the last property. Its id, RecordActionViewable, is passed like the others
        /// through the inherited helper.
        /// </summary>
        [DataMember(Name="RecordActionViewable")]
        [ApiMember(Name="RecordActionViewable", DataType="boolean", IsRequired=false, Verb="GET")]
        public TrimProperty<bool> Viewable
        {
            get
            { 
               _viewable = setPropertyValue<TrimProperty<bool>>(_viewable, PropertyIds.RecordActionViewable);
               return _viewable;
            }
            set
            {
                _viewable = value;
            }
        }

        #region FieldDeclarations
            /// <summary>
            /// The backing fields start at their type's default and are first filled either by a
            /// setter or by the setPropertyValue call in their getter. They carry no DataMember, so
            /// their names and declaration order are not part of the serialized contract.
            /// </summary>
            private TrimStringProperty _actionName;
            private TrimProperty<int> _actualDays;
            private TrimStringProperty _actualDuration;
            private TrimProperty<int> _actualHours;
            private TrimProperty<int> _actualMinutes;
            private TrimStringObject _assignedBy;
            private TrimDateTime _attachDate;
            private TrimStringProperty _barcode;
            private TrimStringObject _completedBy;
            private TrimProperty<bool> _completedOnTime;
            private TrimProperty<decimal> _cost;
            private TrimProperty<int> _days;
            private TrimProperty<bool> _done;
            private TrimDateTime _dueDate;
            private TrimStringProperty _duration;
            private TrimDateTime _endDate;
            private TrimProperty<int> _hours;
            private TrimStringProperty _instructions;
            private TrimProperty<bool> _isReadyToStart;
            private TrimProperty<bool> _lockDates;
            private TrimProperty<int> _minutes;
            private TrimStringProperty _notes;
            private TrimProperty<bool> _overdue;
            private TrimStringObject _parentRecordAction;
            private TrimProperty<int> _percentComplete;
            private TrimProperty<bool> _procedure;
            private TrimStringObject _record;
            private TrimStringObject _responsibility;
            private TrimDateTime _startDate;
            private TrimStringProperty _status;
            private TrimDateTime _suspendUntil;
            /// <summary>
            /// Adding a property means adding a backing field here, a property with both
            /// attributes, and a getter that passes the matching PropertyIds member to
            /// setPropertyValue.
            /// </summary>
            private TrimProperty<bool> _viewable;
        #endregion
    }
}
