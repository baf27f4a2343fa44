using ServiceStack;
using System.Runtime.Serialization;


namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>Defines a step in a ActionDef.</summary>
    [DataContract]
    public class ActionDefStepRef : TrimChildObject
    {
        /// <summary>
        /// Maps this contract to the server's action definition step type, so property lookups
        /// through setPropertyValue resolve against that object kind.
        /// </summary>
        protected override BaseObjectTypes getTrimType() => BaseObjectTypes.ActionDefStep;

        /// <summary>Gets the name of this step.</summary>
        [DataMember(Name = "ActionDefStepActionName")]
        [ApiMember(Name = "ActionDefStepActionName", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty ActionName
        {
            // The getter replaces the backing field with whatever setPropertyValue returns, so a
            // value assigned through the setter passes back through that call on every read.
            get { _actionName = setPropertyValue(_actionName, PropertyIds.ActionDefStepActionName); return _actionName; }
            // Setting stores the wrapper as given, with no check that it came from the server or
            // matches this step.
            set { _actionName = value; }
        }
        private TrimStringProperty _actionName;

        /// <summary>Gets the type of the ActionAssignee.</summary>
        [DataMember(Name = "ActionDefStepAssignee")]
        [ApiMember(Name = "ActionDefStepAssignee", DataType = "string", IsRequired = false)]
        public TrimStringObject Assignee
        {
            // The assignee is kept as a string object reference; whether it is applied depends on
            // UseAssignee, which this class does not check.
            get { _assignee = setPropertyValue(_assignee, PropertyIds.ActionDefStepAssignee); return _assignee; }
            set { _assignee = value; }
        }
        private TrimStringObject _assignee;

        /// <summary>Gets the type of the ActionElement upon which this is action is based.</summary>
        [DataMember(Name = "ActionDefStepBasedOnAction")]
        [ApiMember(Name = "ActionDefStepBasedOnAction", DataType = "string", IsRequired = false)]
        public TrimStringObject BasedOnAction
        {
            // The getter calls setPropertyValue on every access, so the field can change between
            // reads of the same instance.
            get { _basedOnAction = setPropertyValue(_basedOnAction, PropertyIds.ActionDefStepBasedOnAction); return _basedOnAction; }
            set { _basedOnAction = value; }
        }
        private TrimStringObject _basedOnAction;

        /// <summary>Gets the cost of this step in this action.
        /// Ignored if UseCost is false.</summary>
        [DataMember(Name = "ActionDefStepCost")]
        [ApiMember(Name = "ActionDefStepCost", DataType = "number", IsRequired = false)]
        public TrimProperty<decimal> Cost
        {
            // Cost is held as a decimal to avoid rounding on money values; this class does not
            // check UseCost before returning it.
            get { _cost = setPropertyValue(_cost, PropertyIds.ActionDefStepCost); return _cost; }
            set { _cost = value; }
        }
        private TrimProperty<decimal> _cost;

        /// <summary>Gets the number of days it will take to complete this step.
        /// Ignored if UseTime is false.</summary>
        [DataMember(Name = "ActionDefStepDays")]
        [ApiMember(Name = "ActionDefStepDays", DataType = "integer", IsRequired = false)]
        public TrimProperty<int> Days
        {
            // Days, Hours and Minutes are separate integer properties, for example 1, 2 and 30 for
            // one day, two hours and thirty minutes; nothing here combines or normalises them.
            get { _days = setPropertyValue(_days, PropertyIds.ActionDefStepDays); return _days; }
            set { _days = value; }
        }
        private TrimProperty<int> _days;

        /// <summary>Gets the number of hours it will take to complete this step.
        /// Ignored if UseTime is false.</summary>
        [DataMember(Name = "ActionDefStepHours")]
        [ApiMember(Name = "ActionDefStepHours", DataType = "integer", IsRequired = false)]
        public TrimProperty<int> Hours
        {
            // Hours are not limited to 0 to 23 by this class; any int the server returns is passed
            // through.
            get { _hours = setPropertyValue(_hours, PropertyIds.ActionDefStepHours); return _hours; }
            set { _hours = value; }
        }
        private TrimProperty<int> _hours;

        /// <summary>Gets the number of minutes it will take to complete this step.
        /// Ignored if UseTime is false.</summary>
        [DataMember(Name = "ActionDefStepMinutes")]
        [ApiMember(Name = "ActionDefStepMinutes", DataType = "integer", IsRequired = false)]
        public TrimProperty<int> Minutes
        {
            // Minutes are not limited to 0 to 59 by this class; any int the server returns is
            // passed through.
            get { _minutes = setPropertyValue(_minutes, PropertyIds.ActionDefStepMinutes); return _minutes; }
            set { _minutes = value; }
        }
        private TrimProperty<int> _minutes;

        /// <summary>Gets the (random) sequence number of this step.</summary>
        [DataMember(Name = "ActionDefStepSequence")]
        [ApiMember(Name = "ActionDefStepSequence", DataType = "integer", IsRequired = false)]
        public TrimProperty<int> Sequence
        {
            // Do not rely on the sequence to order steps; per its own summary the number is
            // random.
            get { _sequence = setPropertyValue(_sequence, PropertyIds.ActionDefStepSequence); return _sequence; }
            set { _sequence = value; }
        }
        private TrimProperty<int> _sequence;

        /// <summary>Gets whether to use the ActionAssignee.</summary>
        [DataMember(Name = "ActionDefStepUseAssignee")]
        [ApiMember(Name = "ActionDefStepUseAssignee", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> UseAssignee
        {
            // The flag is returned as its own property and is not applied to Assignee by this
            // class.
            get { _useAssignee = setPropertyValue(_useAssignee, PropertyIds.ActionDefStepUseAssignee); return _useAssignee; }
            set { _useAssignee = value; }
        }
        private TrimProperty<bool> _useAssignee;

        /// <summary>Gets whether to use the cost of this step for this action.</summary>
        [DataMember(Name = "ActionDefStepUseCost")]
        [ApiMember(Name = "ActionDefStepUseCost", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> UseCost
        {
            // Cost is still populated when this flag is false; readers must check the flag
            // themselves.
            get { _useCost = setPropertyValue(_useCost, PropertyIds.ActionDefStepUseCost); return _useCost; }
            set { _useCost = value; }
        }
        private TrimProperty<bool> _useCost;

        /// <summary>Gets whether to use the time allocated to this step for this action.</summary>
        [DataMember(Name = "ActionDefStepUseTime")]
        [ApiMember(Name = "ActionDefStepUseTime", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> UseTime
        {
            // Days, Hours and Minutes are still populated when this flag is false; readers must
            // check the flag themselves.
            get { _useTime = setPropertyValue(_useTime, PropertyIds.ActionDefStepUseTime); return _useTime; }
            set { _useTime = value; }
        }
        private TrimProperty<bool> _useTime;

    }


}
