/*
 * Models a start condition of a workflow activity as seven properties. They cover whether the
 * condition is mandatory, line positions with two fixed-position flags, and a predecessor given by
 * id and result. Each getter passes its backing field and a PropertyIds key to the inherited
 * setPropertyValue, keeps the returned value and returns it. Each setter stores the value
 * directly. getTrimType reports BaseObjectTypes.ActivityStartCondition. No member is flagged
 * IsRequired = true. Description, PredecessorId and PredecessorResult carry Verb = "GET".
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    using System.Runtime.Serialization;
    using ServiceStack;

    /// <summary> <para>ActivityStartConditions define a group of outline line ends, and their normal line end and label positions, belonging to an Activity.  There can be more than one ActivityStartCondition.</para> </summary>
    [DataContract]
    public class ActivityStartConditionRef : TrimChildObject
    {
        /// <summary>
        /// Each backing field belongs to exactly one property below and is touched only by that
        /// property's getter and setter.
        /// </summary>
        private TrimStringProperty _description;
        private TrimProperty<bool> _isMandatory;
        private TrimStringProperty _linePositions;
        private TrimProperty<bool> _normalLinePositionFixed;
        private TrimProperty<bool> _outlineLinePositionFixed;
        private TrimProperty<int> _predecessorId;
        private TrimStringProperty _predecessorResult;

        /// <inheritdoc/>
        protected override BaseObjectTypes getTrimType()
        {
            // The PropertyIds keys used in the getters are all ActivityStartCondition* keys and
            // must stay consistent with this tag.
            return BaseObjectTypes.ActivityStartCondition;
        }

        /// <summary>Gets or sets the Description for this object.</summary>
        [DataMember(Name = "ActivityStartConditionDescription")]
        [ApiMember(Name = "ActivityStartConditionDescription", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty Description
        {
            get
            {
                // Reassigning the field means the value returned by setPropertyValue, not the
                // prior field, is what later reads start from.
                this._description = this.setPropertyValue(this._description, PropertyIds.ActivityStartConditionDescription);
                return this._description;
            }

            set
            {
                // Assignment skips setPropertyValue; the Description key is used only when the
                // getter next runs.
                this._description = value;
            }
        }

        /// <summary>Gets or sets the Is Mandatory for this object.</summary>
        [DataMember(Name = "ActivityStartConditionIsMandatory")]
        [ApiMember(Name = "ActivityStartConditionIsMandatory", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> IsMandatory
        {
            get
            {
                // IsMandatory has no Verb on its ApiMember, so unlike Description it is not
                // restricted to GET in the API metadata.
                this._isMandatory = this.setPropertyValue(this._isMandatory, PropertyIds.ActivityStartConditionIsMandatory);
                return this._isMandatory;
            }

            set
            {
                this._isMandatory = value;
            }
        }

        /// <summary>Gets or sets the Line Positions for this object.</summary>
        [DataMember(Name = "ActivityStartConditionLinePositions")]
        [ApiMember(Name = "ActivityStartConditionLinePositions", DataType = "string", IsRequired = false)]
        public TrimStringProperty LinePositions
        {
            get
            {
                // LinePositions is a plain string property; this class does no parsing or
                // validation of its content.
                this._linePositions = this.setPropertyValue(this._linePositions, PropertyIds.ActivityStartConditionLinePositions);
                return this._linePositions;
            }

            set
            {
                this._linePositions = value;
            }
        }

        /// <summary>Gets or sets the Normal Line Position Fixed for this object.</summary>
        [DataMember(Name = "ActivityStartConditionNormalLinePositionFixed")]
        [ApiMember(Name = "ActivityStartConditionNormalLinePositionFixed", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> NormalLinePositionFixed
        {
            get
            {
                // NormalLinePositionFixed and OutlineLinePositionFixed use separate fields and
                // keys, so setting one leaves the other unchanged here.
                this._normalLinePositionFixed = this.setPropertyValue(this._normalLinePositionFixed, PropertyIds.ActivityStartConditionNormalLinePositionFixed);
                return this._normalLinePositionFixed;
            }

            set
            {
                this._normalLinePositionFixed = value;
            }
        }

        /// <summary>Gets or sets the Outline Line Position Fixed for this object.</summary>
        [DataMember(Name = "ActivityStartConditionOutlineLinePositionFixed")]
        [ApiMember(Name = "ActivityStartConditionOutlineLinePositionFixed", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> OutlineLinePositionFixed
        {
            get
            {
                // Same getter pattern as the normal-line flag, keyed by
                // ActivityStartConditionOutlineLinePositionFixed.
                this._outlineLinePositionFixed = this.setPropertyValue(this._outlineLinePositionFixed, PropertyIds.ActivityStartConditionOutlineLinePositionFixed);
                return this._outlineLinePositionFixed;
            }

            set
            {
                this._outlineLinePositionFixed = value;
            }
        }

        /// <summary>Gets or sets the Predecessor Id for this object.</summary>
        [DataMember(Name = "ActivityStartConditionPredecessorId")]
        [ApiMember(Name = "ActivityStartConditionPredecessorId", DataType = "integer", IsRequired = false, Verb = "GET")]
        public TrimProperty<int> PredecessorId
        {
            get
            {
                // PredecessorId is an int while PredecessorResult is a string; both are marked
                // GET-only in the API metadata.
                this._predecessorId = this.setPropertyValue(this._predecessorId, PropertyIds.ActivityStartConditionPredecessorId);
                return this._predecessorId;
            }

            set
            {
                this._predecessorId = value;
            }
        }

        /// <summary>Gets or sets the Predecessor Result for this object.</summary>
        [DataMember(Name = "ActivityStartConditionPredecessorResult")]
        [ApiMember(Name = "ActivityStartConditionPredecessorResult", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty PredecessorResult
        {
            get
            {
                // The returned value overwrites _predecessorResult, so one read's result feeds the
                // next call.
                this._predecessorResult = this.setPropertyValue(this._predecessorResult, PropertyIds.ActivityStartConditionPredecessorResult);
                return this._predecessorResult;
            }

            set
            {
                // This setter, like every setter here, stores the value without calling
                // setPropertyValue.
                this._predecessorResult = value;
            }
        }
    }
}
