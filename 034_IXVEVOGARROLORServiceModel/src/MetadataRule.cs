using System.Runtime.Serialization;

using ServiceStack;

namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// This POST route accepts a MetadataRule body and returns MetadataRulesResponse. A rule checks
    /// the metadata of objects of ObjectType. It reports an error, or a warning when IsWarning is
    /// set, if its validation expression is not satisfied.
    /// </summary>
    [Route("/MetadataRule", "POST")]
    [Api("Update a MetadataRule object.", BodyParameter = 0)]
    [DataContract]
    public class MetadataRule : TrimMainObject, IReturn<MetadataRulesResponse>
    {
        /// <summary>
        /// Each field stays null until its getter runs. Reading a property can replace the field
        /// with the result of setPropertyValue.
        /// </summary>
        private TrimStringProperty _conditionExpression;
        private TrimProperty<bool> _isWarning;
        private TrimStringProperty _message;
        private TrimProperty<BaseObjectTypes> _objectType;
        private TrimProperty<bool> _onlyForNew;
        private TrimStringProperty _validationExpression;

        /// <summary>
        /// Serializers need the public parameterless constructor. All properties start null.
        /// </summary>
        public MetadataRule() { }
        /// <summary>
        /// Gets/sets the MetadataRuleConditionExpression property
        /// Read/Write The metadata rule's condition expression
        /// </summary>
        [ApiMember(Name = "MetadataRuleConditionExpression", DataType = "string", IsRequired = true)]
        [DataMember(Name = "MetadataRuleConditionExpression")]
        public TrimStringProperty ConditionExpression
        {
            get
            {
                // ConditionExpression, Message and ValidationExpression are the three members
                // marked IsRequired = true in the API metadata.
                _conditionExpression = setPropertyValue(_conditionExpression, PropertyIds.MetadataRuleConditionExpression);
                return _conditionExpression;
            }
            set => _conditionExpression = value;
        }

        /// <summary>
        /// Gets/sets the MetadataRuleIsWarning property
        /// Read/Write The metadata rule's IsWarning flag.  When set to a non-zero value, the rule will generate a warning rather than an error if its validation expression is not satisfied.
        /// </summary>
        [ApiMember(Name = "MetadataRuleIsWarning", DataType = "boolean", IsRequired = false)]
        [DataMember(Name = "MetadataRuleIsWarning")]
        public TrimProperty<bool> IsWarning
        {
            get
            {
                // When this is true, a failed validation is reported as a warning instead of an
                // error. ValidationExpression and Message are unaffected.
                _isWarning = setPropertyValue(_isWarning, PropertyIds.MetadataRuleIsWarning);
                return _isWarning;
            }
            set => _isWarning = value;
        }

        /// <summary>
        /// Gets/sets the MetadataRuleMessage property
        /// Read/Write The metadata rule's message
        /// </summary>
        [ApiMember(Name = "MetadataRuleMessage", DataType = "string", IsRequired = true)]
        [DataMember(Name = "MetadataRuleMessage")]
        public TrimStringProperty Message
        {
            get
            {
                _message = setPropertyValue(_message, PropertyIds.MetadataRuleMessage);
                return _message;
            }
            set => _message = value;
        }

        /// <summary>
        /// Gets/sets the MetadataRuleObjectType property
        /// Read/Write The metadata rule's object type
        /// </summary>
        [ApiAllowableValues("MetadataRuleObjectType", typeof(BaseObjectTypes))]
        [ApiMember(Name = "MetadataRuleObjectType", DataType = "string", IsRequired = false)]
        [DataMember(Name = "MetadataRuleObjectType")]
        public TrimProperty<BaseObjectTypes> ObjectType
        {
            get
            {
                // This is restricted to BaseObjectTypes values. It names the kind of object the
                // rule checks, which is separate from getTrimType below.
                _objectType = setPropertyValue(_objectType, PropertyIds.MetadataRuleObjectType);
                return _objectType;
            }
            set => _objectType = value;
        }

        /// <summary>
        /// Gets/sets the MetadataRuleOnlyForNew property
        /// Read/Write The metadata rule's OnlyForNew flag.  When set to a non-zero value, the rule will only be applied under certain circumstances when the record has been added to the database but has yet to be committed to disk.
        /// </summary>
        [ApiMember(Name = "MetadataRuleOnlyForNew", DataType = "boolean", IsRequired = false)]
        [DataMember(Name = "MetadataRuleOnlyForNew")]
        public TrimProperty<bool> OnlyForNew
        {
            get
            {
                // When this is true, the rule is limited to certain cases where a record has been
                // added but not yet committed.
                _onlyForNew = setPropertyValue(_onlyForNew, PropertyIds.MetadataRuleOnlyForNew);
                return _onlyForNew;
            }
            set => _onlyForNew = value;
        }

        /// <summary>
        /// Gets/sets the MetadataRuleValidationExpression property
        /// Read/Write The metadata rule's validation expression
        /// </summary>
        [ApiMember(Name = "MetadataRuleValidationExpression", DataType = "string", IsRequired = true)]
        [DataMember(Name = "MetadataRuleValidationExpression")]
        public TrimStringProperty ValidationExpression
        {
            get
            {
                _validationExpression = setPropertyValue(_validationExpression, PropertyIds.MetadataRuleValidationExpression);
                return _validationExpression;
            }
            set => _validationExpression = value;
        }
        /// <summary>
        /// This identifies the rule object itself as BaseObjectTypes.MetadataRule, whatever
        /// ObjectType it targets.
        /// </summary>
        protected override BaseObjectTypes getTrimType()
        {
            return BaseObjectTypes.MetadataRule;
        }
    }
}
