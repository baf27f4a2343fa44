/*
 * Defines a data-contract reference type for an automatic part rule, derived from
 * TrimMainObjectRef, whose getTrimType override tags it as BaseObjectTypes.AutoPartRule. Each
 * property pairs a private backing field with a getter that hands the field and a property key to
 * the inherited setPropertyValue, stores what comes back into the field, and returns it. Setters
 * only assign. A value put in through a setter is therefore still passed through setPropertyValue
 * on the next read. DataMember names fix the serialized names, and the ServiceStack ApiMember and
 * ApiAllowableValues attributes describe types, required flags and enum choices in API metadata.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    using System.Runtime.Serialization;
    using ServiceStack;

    /// <summary>
    /// Under DataContract, serializers that honor these attributes include only members marked
    /// DataMember. The public properties below, not their unmarked backing fields, therefore make
    /// up the wire shape.
    /// </summary>
    [DataContract]
    public class AutoPartRuleRef : TrimMainObjectRef
    {
        /// <summary>
        /// Supplies the object type of this reference through a hook that TrimMainObjectRef
        /// declares. Returning a different BaseObjectTypes member changes the type the base class
        /// is given for this reference.
        /// </summary>
        protected override BaseObjectTypes getTrimType()
        {
            return BaseObjectTypes.AutoPartRule;
        }


        /// <summary>
        /// The field starts null and is replaced by whatever setPropertyValue returns each time
        /// AccessControlList is read.
        /// </summary>
        TrimAccessControlList _accessControlList;
        /// <summary>
        /// Unlike the later properties, this one and AllowedAccessControls have no ApiMember
        /// attribute. Their getters also key setPropertyValue with a plain string rather than a
        /// PropertyIds member.
        /// </summary>
        [DataMember(Name = "AccessControlList")]
        public TrimAccessControlList  AccessControlList
        {
            get
            {
                // The call's result overwrites the field, so whatever this read returns is also
                // what the next read passes in.
                _accessControlList = this. setPropertyValue<TrimAccessControlList>(_accessControlList, "AccessControlList");
                return _accessControlList;
            }
            set
            {
                // There is no conversion or check here: null is stored as given and is what the
                // next get hands to setPropertyValue.
                _accessControlList = value;
            }
        }

        string[] _allowedAccessControls;
        [DataMember(Name = "AllowedAccessControls")]
        public string[]  AllowedAccessControls
        {
            get
            {
                // Same read pattern as AccessControlList, keyed by the literal
                // "AllowedAccessControls", which matches the DataMember name.
                _allowedAccessControls = this. setPropertyValue<string[]>(_allowedAccessControls, "AllowedAccessControls");
                return _allowedAccessControls;
            }
            set
            {
                _allowedAccessControls = value;
            }
        }



        /// <summary>
        /// Auto Part Rule object
        /// </summary>
        TrimStringProperty _accessControl;
        /// <summary>
        /// Get or Set AutoPartRuleAccessControl
        /// </summary>
        [DataMember(Name = "AutoPartRuleAccessControl")]
        public TrimStringProperty AccessControl
        {
            get
            {
                // The serialized name is AutoPartRuleAccessControl, but the key given to
                // setPropertyValue is the literal "AccessControl". For this property the wire name
                // and the lookup key therefore differ.
                _accessControl = setPropertyValue<TrimStringProperty>(_accessControl, "AccessControl");
                return _accessControl;
            }
            set
            {
                _accessControl = value;
            }
        }
        /// <summary>
        /// Auto Part Rule object
        /// </summary>
        TrimProperty<bool> _addSuffixToTitle;
        /// <summary>
        /// Get or Set AutoPartRuleAddSuffixToTitle
        /// </summary>
        [ApiMember(Name = "AutoPartRuleAddSuffixToTitle", DataType = "boolean", IsRequired = false)]
        [DataMember(Name = "AutoPartRuleAddSuffixToTitle")]
        public TrimProperty<bool> AddSuffixToTitle
        {
            get
            {
                // From here on, each getter keys setPropertyValue with a PropertyIds member whose
                // name equals the DataMember name. For example, AddSuffixToTitle uses
                // PropertyIds.AutoPartRuleAddSuffixToTitle and serializes as
                // AutoPartRuleAddSuffixToTitle.
                _addSuffixToTitle = setPropertyValue<TrimProperty<bool>>(_addSuffixToTitle, PropertyIds.AutoPartRuleAddSuffixToTitle);
                return _addSuffixToTitle;
            }
            set
            {
                _addSuffixToTitle = value;
            }
        }
        /// <summary>
        /// Auto Part Rule object
        /// </summary>
        TrimProperty<AutoFolderType> _autoFolderOn;
        /// <summary>
        /// Get or Set AutoPartRuleAutoFolderOn
        /// </summary>
        [ApiAllowableValues("AutoPartRuleAutoFolderOn", typeof(AutoFolderType))]
        [ApiMember(Name = "AutoPartRuleAutoFolderOn", DataType = "string", IsRequired = false)]
        [DataMember(Name = "AutoPartRuleAutoFolderOn")]
        public TrimProperty<AutoFolderType> AutoFolderOn
        {
            get
            {
                // Holds an AutoFolderType value. ApiAllowableValues lists that enum's members in
                // metadata, and DataType "string" documents the value as text.
                _autoFolderOn = setPropertyValue<TrimProperty<AutoFolderType>>(_autoFolderOn, PropertyIds.AutoPartRuleAutoFolderOn);
                return _autoFolderOn;
            }
            set
            {
                _autoFolderOn = value;
            }
        }
        /// <summary>
        /// Auto Part Rule object
        /// </summary>
        TrimProperty<int> _contentLimit;
        /// <summary>
        /// Get or Set AutoPartRuleContentLimit
        /// </summary>
        [ApiMember(Name = "AutoPartRuleContentLimit", DataType = "integer", IsRequired = false)]
        [DataMember(Name = "AutoPartRuleContentLimit")]
        public TrimProperty<int> ContentLimit
        {
            get
            {
                // Documented as an integer. No range check happens in the getter or setter, so any
                // int, including zero or a negative number, is stored as given.
                _contentLimit = setPropertyValue<TrimProperty<int>>(_contentLimit, PropertyIds.AutoPartRuleContentLimit);
                return _contentLimit;
            }
            set
            {
                _contentLimit = value;
            }
        }
        /// <summary>
        /// Auto Part Rule object
        /// </summary>
        TrimProperty<AprDateTypes> _dateType;
        /// <summary>
        /// Get or Set AutoPartRuleDateType
        /// </summary>
        [ApiAllowableValues("AutoPartRuleDateType", typeof(AprDateTypes))]
        [ApiMember(Name = "AutoPartRuleDateType", DataType = "string", IsRequired = false)]
        [DataMember(Name = "AutoPartRuleDateType")]
        public TrimProperty<AprDateTypes> DateType
        {
            get
            {
                // Typed by the AprDateTypes enum, whose members ApiAllowableValues publishes as
                // the permitted string values.
                _dateType = setPropertyValue<TrimProperty<AprDateTypes>>(_dateType, PropertyIds.AutoPartRuleDateType);
                return _dateType;
            }
            set
            {
                _dateType = value;
            }
        }
        /// <summary>
        /// Auto Part Rule object
        /// </summary>
        TrimProperty<int> _delayInterval;
        /// <summary>
        /// Get or Set AutoPartRuleDelayInterval
        /// </summary>
        [ApiMember(Name = "AutoPartRuleDelayInterval", DataType = "integer", IsRequired = false)]
        [DataMember(Name = "AutoPartRuleDelayInterval")]
        public TrimProperty<int> DelayInterval
        {
            get
            {
                // DelayInterval and DelayType are stored and read independently, and nothing in
                // this class checks one against the other.
                _delayInterval = setPropertyValue<TrimProperty<int>>(_delayInterval, PropertyIds.AutoPartRuleDelayInterval);
                return _delayInterval;
            }
            set
            {
                _delayInterval = value;
            }
        }
        /// <summary>
        /// Auto Part Rule object
        /// </summary>
        TrimProperty<DateInterval> _delayType;
        /// <summary>
        /// Get or Set AutoPartRuleDelayType
        /// </summary>
        [ApiAllowableValues("AutoPartRuleDelayType", typeof(DateInterval))]
        [ApiMember(Name = "AutoPartRuleDelayType", DataType = "string", IsRequired = false)]
        [DataMember(Name = "AutoPartRuleDelayType")]
        public TrimProperty<DateInterval> DelayType
        {
            get
            {
                // Holds a DateInterval enum value, exposed in metadata as a string limited to that
                // enum's members.
                _delayType = setPropertyValue<TrimProperty<DateInterval>>(_delayType, PropertyIds.AutoPartRuleDelayType);
                return _delayType;
            }
            set
            {
                _delayType = value;
            }
        }
        /// <summary>
        /// Auto Part Rule object
        /// </summary>
        TrimStringProperty _description;
        /// <summary>
        /// Get or Set AutoPartRuleDescription
        /// </summary>
        [ApiMember(Name = "AutoPartRuleDescription", DataType = "string", IsRequired = false, Verb = "GET")]
        [DataMember(Name = "AutoPartRuleDescription")]
        public TrimStringProperty Description
        {
            get
            {
                // Verb = "GET" scopes this member's metadata entry to the GET verb. It is the only
                // property in this class with a Verb set.
                _description = setPropertyValue<TrimStringProperty>(_description, PropertyIds.AutoPartRuleDescription);
                return _description;
            }
            set
            {
                _description = value;
            }
        }
        /// <summary>
        /// Auto Part Rule object
        /// </summary>
        TrimDateTime _fixedDate;
        /// <summary>
        /// Get or Set AutoPartRuleFixedDate
        /// </summary>
        [ApiMember(Name = "AutoPartRuleFixedDate", DataType = "object", IsRequired = false)]
        [DataMember(Name = "AutoPartRuleFixedDate")]
        public TrimDateTime FixedDate
        {
            get
            {
                // TrimDateTime is documented with DataType "object", so metadata presents the date
                // as a structured value rather than a plain string.
                _fixedDate = setPropertyValue<TrimDateTime>(_fixedDate, PropertyIds.AutoPartRuleFixedDate);
                return _fixedDate;
            }
            set
            {
                _fixedDate = value;
            }
        }
        /// <summary>
        /// Auto Part Rule object
        /// </summary>
        TrimStringProperty _name;
        /// <summary>
        /// Get or Set AutoPartRuleName
        /// </summary>
        [ApiMember(Name = "AutoPartRuleName", DataType = "string", IsRequired = true)]
        [DataMember(Name = "AutoPartRuleName")]
        public TrimStringProperty Name
        {
            get
            {
                // Name is the only member here with IsRequired = true. That flag documents the
                // requirement, and neither the getter nor the setter enforces it.
                _name = setPropertyValue<TrimStringProperty>(_name, PropertyIds.AutoPartRuleName);
                return _name;
            }
            set
            {
                _name = value;
            }
        }
        /// <summary>
        /// Auto Part Rule object
        /// </summary>
        TrimStringProperty _notes;
        /// <summary>
        /// Get or Set AutoPartRuleNotes
        /// </summary>
        [ApiMember(Name = "AutoPartRuleNotes", DataType = "string", IsRequired = false)]
        [DataMember(Name = "AutoPartRuleNotes")]
        public TrimStringProperty Notes
        {
            get
            {
                // An optional free-text string, read through the same setPropertyValue pattern as
                // Description and Name.
                _notes = setPropertyValue<TrimStringProperty>(_notes, PropertyIds.AutoPartRuleNotes);
                return _notes;
            }
            set
            {
                _notes = value;
            }
        }
        /// <summary>
        /// Auto Part Rule object
        /// </summary>
        TrimProperty<AprType> _partRuleType;
        /// <summary>
        /// Get or Set AutoPartRulePartRuleType
        /// </summary>
        [ApiAllowableValues("AutoPartRulePartRuleType", typeof(AprType))]
        [ApiMember(Name = "AutoPartRulePartRuleType", DataType = "string", IsRequired = false)]
        [DataMember(Name = "AutoPartRulePartRuleType")]
        public TrimProperty<AprType> PartRuleType
        {
            get
            {
                // Typed by the AprType enum, whose members ApiAllowableValues lists as the
                // permitted values.
                _partRuleType = setPropertyValue<TrimProperty<AprType>>(_partRuleType, PropertyIds.AutoPartRulePartRuleType);
                return _partRuleType;
            }
            set
            {
                _partRuleType = value;
            }
        }
        /// <summary>
        /// Auto Part Rule object
        /// </summary>
        TrimProperty<AutoPartType> _subType;
        /// <summary>
        /// Get or Set AutoPartRuleSubType
        /// </summary>
        [ApiAllowableValues("AutoPartRuleSubType", typeof(AutoPartType))]
        [ApiMember(Name = "AutoPartRuleSubType", DataType = "string", IsRequired = false)]
        [DataMember(Name = "AutoPartRuleSubType")]
        public TrimProperty<AutoPartType> SubType
        {
            get
            {
                // Typed by the AutoPartType enum and published as a string limited to that enum's
                // members.
                _subType = setPropertyValue<TrimProperty<AutoPartType>>(_subType, PropertyIds.AutoPartRuleSubType);
                return _subType;
            }
            set
            {
                _subType = value;
            }
        }
        /// <summary>
        /// Auto Part Rule object
        /// </summary>
        TrimStringObject _userDefinedDateField;
        /// <summary>
        /// Get or Set AutoPartRuleUserDefinedDateField
        /// </summary>
        [ApiMember(Name = "AutoPartRuleUserDefinedDateField", DataType = "string", IsRequired = false)]
        [DataMember(Name = "AutoPartRuleUserDefinedDateField")]
        public TrimStringObject UserDefinedDateField
        {
            get
            {
                // A TrimStringObject rather than a TrimStringProperty, yet its metadata documents
                // it with DataType "string" like the plain string properties.
                _userDefinedDateField = setPropertyValue<TrimStringObject>(_userDefinedDateField, PropertyIds.AutoPartRuleUserDefinedDateField);
                return _userDefinedDateField;
            }
            set
            {
                _userDefinedDateField = value;
            }
        }
    }
}
