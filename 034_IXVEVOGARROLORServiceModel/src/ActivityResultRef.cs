/*
 * Models a result defined on a workflow activity as six properties. Each getter passes its backing
 * field and a PropertyIds key to the inherited setPropertyValue and keeps the returned value in
 * the field. Each setter stores the value directly. getTrimType reports
 * BaseObjectTypes.ActivityResult. None of the ApiMember attributes here carry a Verb, so no member
 * of this class is marked GET-only.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    using System.Runtime.Serialization;
    using ServiceStack;

    /// <summary> <para>Activity Results are contained in a collection in an Activity. </para> </summary>
    [DataContract]
    public class ActivityResultRef : TrimChildObject
    {
        /// <summary>
        /// Each field is touched only by its own property's getter and setter.
        /// </summary>
        private TrimStringProperty _description;
        private TrimStringProperty _name;
        private TrimStringProperty _positions;
        private TrimProperty<int> _rollbackToId;
        private TrimProperty<bool> _sendMail;
        private TrimProperty<bool> _wasReached;

        /// <inheritdoc/>
        protected override BaseObjectTypes getTrimType()
        {
            // This tag and the ActivityResult* PropertyIds keys used by the getters belong
            // together; changing one without the other mixes object types.
            return BaseObjectTypes.ActivityResult;
        }

        /// <summary>Gets or sets the Description for this object.</summary>
        [DataMember(Name = "ActivityResultDescription")]
        [ApiMember(Name = "ActivityResultDescription", DataType = "string", IsRequired = false)]
        public TrimStringProperty Description
        {
            get
            {
                this._description = this.setPropertyValue(this._description, PropertyIds.ActivityResultDescription);
                return this._description;
            }

            set
            {
                this._description = value;
            }
        }

        /// <summary>Gets or sets the Name for this object.</summary>
        [DataMember(Name = "ActivityResultName")]
        [ApiMember(Name = "ActivityResultName", DataType = "string", IsRequired = true)]
        public TrimStringProperty Name
        {
            get
            {
                // Name is the only member of this class flagged IsRequired = true in the API
                // metadata.
                this._name = this.setPropertyValue(this._name, PropertyIds.ActivityResultName);
                return this._name;
            }

            set
            {
                this._name = value;
            }
        }

        /// <summary>Gets or sets the Positions for this object.</summary>
        [DataMember(Name = "ActivityResultPositions")]
        [ApiMember(Name = "ActivityResultPositions", DataType = "string", IsRequired = false)]
        public TrimStringProperty Positions
        {
            get
            {
                // Positions is held as a plain string property; this class does not parse it.
                this._positions = this.setPropertyValue(this._positions, PropertyIds.ActivityResultPositions);
                return this._positions;
            }

            set
            {
                this._positions = value;
            }
        }

        /// <summary>Gets or sets the Rollback To Id for this object.</summary>
        [DataMember(Name = "ActivityResultRollbackToId")]
        [ApiMember(Name = "ActivityResultRollbackToId", DataType = "integer", IsRequired = false)]
        public TrimProperty<int> RollbackToId
        {
            get
            {
                // The setPropertyValue result overwrites the field, so a value assigned through
                // the setter becomes the input to this call on the next read.
                this._rollbackToId = this.setPropertyValue(this._rollbackToId, PropertyIds.ActivityResultRollbackToId);
                return this._rollbackToId;
            }

            set
            {
                this._rollbackToId = value;
            }
        }

        /// <summary>Gets or sets the Send Mail for this object.</summary>
        [DataMember(Name = "ActivityResultSendMail")]
        [ApiMember(Name = "ActivityResultSendMail", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> SendMail
        {
            get
            {
                // SendMail and WasReached wrap bool and are described to the API as DataType
                // "boolean".
                this._sendMail = this.setPropertyValue(this._sendMail, PropertyIds.ActivityResultSendMail);
                return this._sendMail;
            }

            set
            {
                this._sendMail = value;
            }
        }

        /// <summary>Gets or sets the Was Reached for this object.</summary>
        [DataMember(Name = "ActivityResultWasReached")]
        [ApiMember(Name = "ActivityResultWasReached", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> WasReached
        {
            get
            {
                this._wasReached = this.setPropertyValue(this._wasReached, PropertyIds.ActivityResultWasReached);
                return this._wasReached;
            }

            set
            {
                // Like the other setters, this one stores the value without calling
                // setPropertyValue.
                this._wasReached = value;
            }
        }
    }
}
