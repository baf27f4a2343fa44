/*
 * Models the escalation attached to a workflow activity as four properties, which the
 * data-contract serializer and the ServiceStack API metadata expose under names prefixed with the
 * type name. Each getter passes its backing field and a PropertyIds key to the inherited
 * setPropertyValue, stores the result in the field and returns it. Each setter writes the field
 * directly. The getTrimType override tags the object as BaseObjectTypes.ActivityEscalation.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    using System.Runtime.Serialization;
    using ServiceStack;

    /// <summary>Represents the Workflow ActivityEscalation type.</summary>
    [DataContract]
    public class ActivityEscalationRef : TrimChildObject
    {
        /// <summary>
        /// These fields are read or written only by the matching property's getter and setter.
        /// </summary>
        private TrimDateTime _dateEscalationDue;
        private TrimStringProperty _description;
        private TrimStringObject _escalateTo;
        private TrimProperty<long> _waitingPeriod;

        /// <inheritdoc/>
        protected override BaseObjectTypes getTrimType()
        {
            // Keep this tag in step with the PropertyIds keys used below, which all belong to
            // ActivityEscalation.
            return BaseObjectTypes.ActivityEscalation;
        }

        /// <summary>Gets or sets the Date Escalation Due for this object.</summary>
        [DataMember(Name = "ActivityEscalationDateEscalationDue")]
        [ApiMember(Name = "ActivityEscalationDateEscalationDue", DataType = "object", IsRequired = false, Verb = "GET")]
        public TrimDateTime DateEscalationDue
        {
            get
            {
                // The returned value replaces the field, so the next read passes this result back
                // in rather than the earlier field value.
                this._dateEscalationDue = this.setPropertyValue(this._dateEscalationDue, PropertyIds.ActivityEscalationDateEscalationDue);
                return this._dateEscalationDue;
            }

            set
            {
                // Assigning here bypasses setPropertyValue; the PropertyIds key is used only on
                // the next get.
                this._dateEscalationDue = value;
            }
        }

        /// <summary>Gets or sets the Description for this object.</summary>
        [DataMember(Name = "ActivityEscalationDescription")]
        [ApiMember(Name = "ActivityEscalationDescription", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty Description
        {
            get
            {
                this._description = this.setPropertyValue(this._description, PropertyIds.ActivityEscalationDescription);
                return this._description;
            }

            set
            {
                this._description = value;
            }
        }

        /// <summary>Gets or sets the Escalate To for this object.</summary>
        [DataMember(Name = "ActivityEscalationEscalateTo")]
        [ApiMember(Name = "ActivityEscalationEscalateTo", DataType = "string", IsRequired = true)]
        public TrimStringObject EscalateTo
        {
            get
            {
                // Unlike the two members above, this one has no GET-only Verb and is flagged
                // IsRequired = true, as is WaitingPeriod.
                this._escalateTo = this.setPropertyValue(this._escalateTo, PropertyIds.ActivityEscalationEscalateTo);
                return this._escalateTo;
            }

            set
            {
                this._escalateTo = value;
            }
        }

        /// <summary>Gets or sets the Waiting Period for this object.</summary>
        [DataMember(Name = "ActivityEscalationWaitingPeriod")]
        [ApiMember(Name = "ActivityEscalationWaitingPeriod", DataType = "integer", IsRequired = true)]
        public TrimProperty<long> WaitingPeriod
        {
            get
            {
                this._waitingPeriod = this.setPropertyValue(this._waitingPeriod, PropertyIds.ActivityEscalationWaitingPeriod);
                return this._waitingPeriod;
            }

            set
            {
                // This setter also skips setPropertyValue, like the other three.
                this._waitingPeriod = value;
            }
        }
    }
}
