/*
 * A ServiceStack request DTO that is bound to POST /FieldDefinition and declares
 * FieldDefinitionsResponse as its typed reply. Its data-contract members carry one object's
 * settings along with optional action payloads. Nearly every property has a private backing field,
 * and its getter passes that field and a key to the inherited setPropertyValue, stores the result
 * back into the field and then returns it, so reading a property can change what it holds. Setters
 * only assign the field. NewType, NotesUpdateType and the five action properties are plain
 * auto-properties that never go through setPropertyValue.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using ServiceStack;

namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// ServiceStack maps POST requests on /FieldDefinition to this type, and no other verb is
    /// routed here. BodyParameter Always makes the generated API metadata describe the request as
    /// one body parameter. DataContract means only members marked DataMember are serialized, so the
    /// private backing fields never appear on the wire. IReturn&lt;FieldDefinitionsResponse&gt;
    /// lets typed ServiceStack clients infer the reply type from the request.
    /// </summary>
    [Route("/FieldDefinition", "POST")]
    [Api("Update a FieldDefinition object.", BodyParameter = GenerateBodyParameter.Always)]
    [DataContract]
    public class FieldDefinition : TrimMainObject, IReturn<FieldDefinitionsResponse>, INewCopy, ITrimNotes, ITrimAccessControl, ITrimCustomIcon
    {
        /// <summary>
        /// Backing fields for the array-valued properties. Their getters key setPropertyValue with
        /// the plain strings "CanSearch" and "ValidLocationTypes" instead of a PropertyIds member.
        /// </summary>
        BaseObjectTypes[] _canSearch;
        LocationType[] _validLocationTypes;
        /// <summary>
        /// The access-control list, the allowed access controls and the AccessControl field below
        /// are also keyed by plain strings. All of the remaining fields are keyed by PropertyIds
        /// members.
        /// </summary>
        TrimAccessControlList _accessControlList;
        string[] _allowedAccessControls;
        TrimStringProperty _accessControl;
        /// <summary>
        /// One backing field per DataMember property, in the same alphabetical order as the
        /// properties. Each starts at its type's default value until a setter assigns it or a
        /// getter stores back what setPropertyValue returns.
        /// </summary>
        TrimStringProperty _abbreviation;
        TrimProperty<bool> _allowInactiveObjects;
        TrimProperty<bool> _allowNegative;
        TrimProperty<bool> _allowUpdateForDestroyed;
        TrimStringProperty _currencySymbol;
        TrimProperty<bool> _dateTimeIsUTC;
        TrimProperty<int> _decimalPlaces;
        TrimProperty<bool> _defaultBoolean;
        TrimProperty<decimal> _defaultCurrency;
        TrimDateTime _defaultDate;
        TrimProperty<decimal> _defaultDecimal;
        TrimStringProperty _defaultDisplay;
        TrimStringProperty _defaultInternal;
        TrimProperty<int> _defaultNumber;
        TrimStringProperty _defaultString;
        TrimStringProperty _externalId;
        TrimProperty<bool> _forceSpellCheck;
        /// <summary>
        /// Enum-typed wrappers are documented as strings, and each has an ApiAllowableValues
        /// attribute with typeof(enum), so the metadata lists the enum member names as the accepted
        /// values.
        /// </summary>
        TrimProperty<UserFieldFormats> _format;
        TrimProperty<bool> _hasNotes;
        TrimProperty<Icons> _iconId;
        TrimProperty<bool> _inIDOLSchema;
        TrimProperty<bool> _inIDOLtext;
        TrimStringProperty _isUsedBy;
        TrimStringProperty _isUsedByRecordTypes;
        TrimProperty<bool> _isVisible;
        TrimProperty<int> _length;
        LocationRef _locationMustBeMemberOf;
        TrimProperty<LocationFieldType> _locationRestriction;
        LookupSetRef _lookupSet;
        TrimStringProperty _lowerLimit;
        TrimStringProperty _mask;
        TrimStringProperty _name;
        TrimStringProperty _notes;
        TrimProperty<BaseObjectTypes> _objectType;
        TrimProperty<bool> _onlyLookupItemsInText;
        TrimProperty<bool> _pluginBrowseOnly;
        TrimStringProperty _pluginId;
        RecordTypeRef _recordMustBeOfType;
        TrimStringProperty _sapKeySetField;
        TrimStringProperty _searchClause;
        TrimStringProperty _searchClauseCaption;
        TrimStringProperty _searchClauseName;
        TrimProperty<StringVerificationTypes> _stringVerificationType;
        TrimStringProperty _substitutionString;
        TrimProperty<bool> _suppressFormatting;
        TrimStringProperty _upperLimit;

        /// <summary>
        /// Overrides the base-class hook so that this object reports its type as
        /// BaseObjectTypes.FieldDefinition. Inherited code can branch on this without knowing the
        /// concrete class.
        /// </summary>
        protected override BaseObjectTypes getTrimType()
        {
            // Must stay in step with the class. Returning another BaseObjectTypes value would make
            // this DTO identify itself as a different object type.
            return BaseObjectTypes.FieldDefinition;
        }
        /// <summary>
        /// Nullable, so a request that omits the member leaves it null rather than at the enum's
        /// first value. The allowed values are a hard-coded string list instead of typeof(NewType),
        /// so adding a NewType member does not update the metadata.
        /// </summary>
        [DataMember(Name = "FieldDefinitionNewType")]
        [ApiAllowableValues("FieldDefinitionNewType", new string[]{"Default","Copy"})]
        [ApiMember(Name = "FieldDefinitionNewType", DataType = "string", IsRequired = false,Verb ="POST", Description = "Leave as Default unless creating a New Copy.")]
        public Nullable<NewType> NewType
        {
            // Plain auto-property, so no setPropertyValue call is involved and reading it never
            // changes it.
            get;
            set;
        }
        /// <summary>
        /// Serialized under its own name with no FieldDefinition prefix. It has no ApiMember
        /// attribute, unlike most members here.
        /// </summary>
        [DataMember(Name = "CanSearch")]
        public BaseObjectTypes[] CanSearch
        { 
            get
            {
                 // The key is the string "CanSearch" rather than a PropertyIds member. The result
                 // is written back into _canSearch, so later reads start from that value.
                 _canSearch = setPropertyValue( _canSearch, "CanSearch");
                return _canSearch;
            }
            set
            { 
                // Assigns only the field. The next read still passes the assigned array through
                // setPropertyValue before returning it.
                this._canSearch = value;
            }
        }
        /// <summary>
        /// Serialized as "AccessControlList" without the type prefix, and it has no ApiMember
        /// attribute.
        /// </summary>
        [DataMember(Name = "AccessControlList")]
        public TrimAccessControlList AccessControlList
        {
            get
            {
                // Same read-then-store pattern as CanSearch, keyed by the string
                // "AccessControlList".
                _accessControlList = setPropertyValue(_accessControlList, "AccessControlList");
                return _accessControlList; 
            }
            set
            { 
                this._accessControlList = value; 
            }
        }
        /// <summary>
        /// String-array member with no ApiMember attribute. Its getter uses the key
        /// "AllowedAccessControls".
        /// </summary>
        [DataMember(Name = "AllowedAccessControls")]
        public string[] AllowedAccessControls
        {
            get
            {
                // The result replaces _allowedAccessControls, so whatever setPropertyValue returns
                // is what a later setter-free read will see.
                _allowedAccessControls = setPropertyValue(_allowedAccessControls, "AllowedAccessControls");
                return _allowedAccessControls;
            }
            set
            { 
                this._allowedAccessControls = value;
            }
        }
        /// <summary>
        /// The wire name carries the FieldDefinition prefix, but the getter keys setPropertyValue
        /// with the bare string "AccessControl". Renaming either one does not change the other.
        /// </summary>
        [DataMember(Name = "FieldDefinitionAccessControl")]
        public TrimStringProperty AccessControl
        {
            get
            {
                // This is the last string-keyed getter before the PropertyIds-keyed block that
                // starts with Abbreviation.
                _accessControl = setPropertyValue(_accessControl, "AccessControl");
                return _accessControl;
            }
            set
            {
                this._accessControl = value;
            }
        }
        /// <summary>
        /// From here on, each DataMember name equals "FieldDefinition" plus the property name, and
        /// the getter key is the PropertyIds member with that same combined name.
        /// </summary>
        [DataMember(Name = "FieldDefinitionAbbreviation")]
        [ApiMember(Name = "FieldDefinitionAbbreviation", DataType = "string", IsRequired = false)]
        public TrimStringProperty Abbreviation
        {
            get
            {
                // The typed PropertyIds key replaces the string keys used above. Passing the wrong
                // PropertyIds member would bind this property to another setting with no compile
                // error, because all keys share one type.
                _abbreviation = setPropertyValue(_abbreviation, PropertyIds.FieldDefinitionAbbreviation);
                return _abbreviation;
            }
            set
            {
                // Setters across the class only store the value. Nothing is validated or forwarded
                // at assignment time.
                this._abbreviation = value;
            }
        }
        [DataMember(Name = "FieldDefinitionAllowInactiveObjects")]
        [ApiMember(Name = "FieldDefinitionAllowInactiveObjects", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> AllowInactiveObjects
        {
            get
            {
                // Boolean settings are wrapped in TrimProperty<bool>, not plain bool, so the
                // wrapper and not the bool itself is what gets stored and serialized.
                _allowInactiveObjects = setPropertyValue(_allowInactiveObjects, PropertyIds.FieldDefinitionAllowInactiveObjects);
                return _allowInactiveObjects;
            }
            set
            {
                this._allowInactiveObjects = value;
            }
        }
        [DataMember(Name = "FieldDefinitionAllowNegative")]
        [ApiMember(Name = "FieldDefinitionAllowNegative", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> AllowNegative
        {
            get
            {
                _allowNegative = setPropertyValue(_allowNegative, PropertyIds.FieldDefinitionAllowNegative);
                return _allowNegative;
            }
            set
            {
                this._allowNegative = value;
            }
        }
        [DataMember(Name = "FieldDefinitionAllowUpdateForDestroyed")]
        [ApiMember(Name = "FieldDefinitionAllowUpdateForDestroyed", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> AllowUpdateForDestroyed
        {
            get
            {
                // The key is FieldDefinitionAllowUpdateForDestroyed, and it must match the
                // property and DataMember names for the pattern to hold.
                _allowUpdateForDestroyed = setPropertyValue(_allowUpdateForDestroyed, PropertyIds.FieldDefinitionAllowUpdateForDestroyed);
                return _allowUpdateForDestroyed;
            }
            set
            {
                this._allowUpdateForDestroyed = value;
            }
        }
        [DataMember(Name = "FieldDefinitionCurrencySymbol")]
        [ApiMember(Name = "FieldDefinitionCurrencySymbol", DataType = "string", IsRequired = false)]
        public TrimStringProperty CurrencySymbol
        {
            get
            {
                // Carried as TrimStringProperty. No format or length rule for the symbol is
                // applied in this class.
                _currencySymbol = setPropertyValue(_currencySymbol, PropertyIds.FieldDefinitionCurrencySymbol);
                return _currencySymbol;
            }
            set
            {
                this._currencySymbol = value;
            }
        }
        [DataMember(Name = "FieldDefinitionDateTimeIsUTC")]
        [ApiMember(Name = "FieldDefinitionDateTimeIsUTC", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> DateTimeIsUTC
        {
            get
            {
                // Only the flag travels here. No date conversion takes place in this DTO.
                _dateTimeIsUTC = setPropertyValue(_dateTimeIsUTC, PropertyIds.FieldDefinitionDateTimeIsUTC);
                return _dateTimeIsUTC;
            }
            set
            {
                this._dateTimeIsUTC = value;
            }
        }
        [DataMember(Name = "FieldDefinitionDecimalPlaces")]
        [ApiMember(Name = "FieldDefinitionDecimalPlaces", DataType = "integer", IsRequired = false)]
        public TrimProperty<int> DecimalPlaces
        {
            get
            {
                // Held as TrimProperty<int>. Nothing here bounds it, so negative or very large
                // values pass through unchanged.
                _decimalPlaces = setPropertyValue(_decimalPlaces, PropertyIds.FieldDefinitionDecimalPlaces);
                return _decimalPlaces;
            }
            set
            {
                this._decimalPlaces = value;
            }
        }
        /// <summary>
        /// The first of several members whose ApiMember sets Verb = "GET", which ties their
        /// metadata to GET even though the class route only accepts POST.
        /// </summary>
        [DataMember(Name = "FieldDefinitionDefaultBoolean")]
        [ApiMember(Name = "FieldDefinitionDefaultBoolean", DataType = "boolean", IsRequired = false, Verb = "GET")]
        public TrimProperty<bool> DefaultBoolean
        {
            get
            {
                // DefaultBoolean, DefaultCurrency, DefaultDate, DefaultDecimal, DefaultDisplay,
                // DefaultInternal, DefaultNumber and DefaultString each hold a separate typed
                // default. This class does not cross-check them against Format.
                _defaultBoolean = setPropertyValue(_defaultBoolean, PropertyIds.FieldDefinitionDefaultBoolean);
                return _defaultBoolean;
            }
            set
            {
                this._defaultBoolean = value;
            }
        }
        [DataMember(Name = "FieldDefinitionDefaultCurrency")]
        [ApiMember(Name = "FieldDefinitionDefaultCurrency", DataType = "number", IsRequired = false, Verb = "GET")]
        public TrimProperty<decimal> DefaultCurrency
        {
            get
            {
                // The currency default uses decimal, matching DefaultDecimal, so values such as
                // 12.50 keep their exact scale.
                _defaultCurrency = setPropertyValue(_defaultCurrency, PropertyIds.FieldDefinitionDefaultCurrency);
                return _defaultCurrency;
            }
            set
            {
                this._defaultCurrency = value;
            }
        }
        /// <summary>
        /// TrimDateTime is documented as DataType "object", not "string", so metadata shows a
        /// structured value rather than plain text.
        /// </summary>
        [DataMember(Name = "FieldDefinitionDefaultDate")]
        [ApiMember(Name = "FieldDefinitionDefaultDate", DataType = "object", IsRequired = false, Verb = "GET")]
        public TrimDateTime DefaultDate
        {
            get
            {
                _defaultDate = setPropertyValue(_defaultDate, PropertyIds.FieldDefinitionDefaultDate);
                return _defaultDate;
            }
            set
            {
                this._defaultDate = value;
            }
        }
        [DataMember(Name = "FieldDefinitionDefaultDecimal")]
        [ApiMember(Name = "FieldDefinitionDefaultDecimal", DataType = "number", IsRequired = false, Verb = "GET")]
        public TrimProperty<decimal> DefaultDecimal
        {
            get
            {
                _defaultDecimal = setPropertyValue(_defaultDecimal, PropertyIds.FieldDefinitionDefaultDecimal);
                return _defaultDecimal;
            }
            set
            {
                this._defaultDecimal = value;
            }
        }
        [DataMember(Name = "FieldDefinitionDefaultDisplay")]
        [ApiMember(Name = "FieldDefinitionDefaultDisplay", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty DefaultDisplay
        {
            get
            {
                // DefaultDisplay and DefaultInternal are independent string wrappers. Nothing in
                // this class derives one from the other.
                _defaultDisplay = setPropertyValue(_defaultDisplay, PropertyIds.FieldDefinitionDefaultDisplay);
                return _defaultDisplay;
            }
            set
            {
                this._defaultDisplay = value;
            }
        }
        [DataMember(Name = "FieldDefinitionDefaultInternal")]
        [ApiMember(Name = "FieldDefinitionDefaultInternal", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty DefaultInternal
        {
            get
            {
                _defaultInternal = setPropertyValue(_defaultInternal, PropertyIds.FieldDefinitionDefaultInternal);
                return _defaultInternal;
            }
            set
            {
                this._defaultInternal = value;
            }
        }
        [DataMember(Name = "FieldDefinitionDefaultNumber")]
        [ApiMember(Name = "FieldDefinitionDefaultNumber", DataType = "integer", IsRequired = false, Verb = "GET")]
        public TrimProperty<int> DefaultNumber
        {
            get
            {
                // Typed int, unlike the decimal defaults. A fractional number cannot be carried
                // here.
                _defaultNumber = setPropertyValue(_defaultNumber, PropertyIds.FieldDefinitionDefaultNumber);
                return _defaultNumber;
            }
            set
            {
                this._defaultNumber = value;
            }
        }
        [DataMember(Name = "FieldDefinitionDefaultString")]
        [ApiMember(Name = "FieldDefinitionDefaultString", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty DefaultString
        {
            get
            {
                _defaultString = setPropertyValue(_defaultString, PropertyIds.FieldDefinitionDefaultString);
                return _defaultString;
            }
            set
            {
                this._defaultString = value;
            }
        }
        [DataMember(Name = "FieldDefinitionExternalId")]
        [ApiMember(Name = "FieldDefinitionExternalId", DataType = "string", IsRequired = false)]
        public TrimStringProperty ExternalId
        {
            get
            {
                // No uniqueness or format rule for the id is applied in this class.
                _externalId = setPropertyValue(_externalId, PropertyIds.FieldDefinitionExternalId);
                return _externalId;
            }
            set
            {
                this._externalId = value;
            }
        }
        [DataMember(Name = "FieldDefinitionForceSpellCheck")]
        [ApiMember(Name = "FieldDefinitionForceSpellCheck", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> ForceSpellCheck
        {
            get
            {
                _forceSpellCheck = setPropertyValue(_forceSpellCheck, PropertyIds.FieldDefinitionForceSpellCheck);
                return _forceSpellCheck;
            }
            set
            {
                this._forceSpellCheck = value;
            }
        }
        /// <summary>
        /// The ApiAllowableValues attribute lists UserFieldFormats names in the metadata, and
        /// DataType "string" documents the enum as those names.
        /// </summary>
        [DataMember(Name = "FieldDefinitionFormat")]
        [ApiAllowableValues("FieldDefinitionFormat", typeof(UserFieldFormats))]
        [ApiMember(Name = "FieldDefinitionFormat", DataType = "string", IsRequired = false)]
        public TrimProperty<UserFieldFormats> Format
        {
            get
            {
                // Read with the same store-back pattern as the other PropertyIds-keyed getters.
                _format = setPropertyValue(_format, PropertyIds.FieldDefinitionFormat);
                return _format;
            }
            set
            {
                this._format = value;
            }
        }
        /// <summary>
        /// Documented for GET only. Its value is independent of Notes below, and nothing here sets
        /// it when Notes changes.
        /// </summary>
        [DataMember(Name = "FieldDefinitionHasNotes")]
        [ApiMember(Name = "FieldDefinitionHasNotes", DataType = "boolean", IsRequired = false, Verb = "GET")]
        public TrimProperty<bool> HasNotes
        {
            get
            {
                _hasNotes = setPropertyValue(_hasNotes, PropertyIds.FieldDefinitionHasNotes);
                return _hasNotes;
            }
            set
            {
                this._hasNotes = value;
            }
        }
        /// <summary>
        /// This property is the member tied to the ITrimCustomIcon interface declared on the class.
        /// Allowed values come from the Icons enum.
        /// </summary>
        [DataMember(Name = "FieldDefinitionIconId")]
        [ApiAllowableValues("FieldDefinitionIconId", typeof(Icons))]
        [ApiMember(Name = "FieldDefinitionIconId", DataType = "string", IsRequired = false)]
        public TrimProperty<Icons> IconId
        {
            get
            {
                _iconId = setPropertyValue(_iconId, PropertyIds.FieldDefinitionIconId);
                return _iconId;
            }
            set
            {
                this._iconId = value;
            }
        }
        /// <summary>
        /// InIDOLSchema and InIDOLtext are separate flags with separate keys, and neither getter
        /// reads the other.
        /// </summary>
        [DataMember(Name = "FieldDefinitionInIDOLSchema")]
        [ApiMember(Name = "FieldDefinitionInIDOLSchema", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> InIDOLSchema
        {
            get
            {
                _inIDOLSchema = setPropertyValue(_inIDOLSchema, PropertyIds.FieldDefinitionInIDOLSchema);
                return _inIDOLSchema;
            }
            set
            {
                this._inIDOLSchema = value;
            }
        }
        [DataMember(Name = "FieldDefinitionInIDOLtext")]
        [ApiMember(Name = "FieldDefinitionInIDOLtext", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> InIDOLtext
        {
            get
            {
                _inIDOLtext = setPropertyValue(_inIDOLtext, PropertyIds.FieldDefinitionInIDOLtext);
                return _inIDOLtext;
            }
            set
            {
                this._inIDOLtext = value;
            }
        }
        /// <summary>
        /// IsUsedBy and IsUsedByRecordTypes are string wrappers documented for GET. Changes to them
        /// are made through the action properties further down, not through these setters.
        /// </summary>
        [DataMember(Name = "FieldDefinitionIsUsedBy")]
        [ApiMember(Name = "FieldDefinitionIsUsedBy", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty IsUsedBy
        {
            get
            {
                _isUsedBy = setPropertyValue(_isUsedBy, PropertyIds.FieldDefinitionIsUsedBy);
                return _isUsedBy;
            }
            set
            {
                this._isUsedBy = value;
            }
        }
        [DataMember(Name = "FieldDefinitionIsUsedByRecordTypes")]
        [ApiMember(Name = "FieldDefinitionIsUsedByRecordTypes", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty IsUsedByRecordTypes
        {
            get
            {
                _isUsedByRecordTypes = setPropertyValue(_isUsedByRecordTypes, PropertyIds.FieldDefinitionIsUsedByRecordTypes);
                return _isUsedByRecordTypes;
            }
            set
            {
                this._isUsedByRecordTypes = value;
            }
        }
        [DataMember(Name = "FieldDefinitionIsVisible")]
        [ApiMember(Name = "FieldDefinitionIsVisible", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> IsVisible
        {
            get
            {
                _isVisible = setPropertyValue(_isVisible, PropertyIds.FieldDefinitionIsVisible);
                return _isVisible;
            }
            set
            {
                this._isVisible = value;
            }
        }
        /// <summary>
        /// Kept as TrimProperty&lt;int&gt; next to the string-typed limits. The class does not
        /// compare it with LowerLimit or UpperLimit.
        /// </summary>
        [DataMember(Name = "FieldDefinitionLength")]
        [ApiMember(Name = "FieldDefinitionLength", DataType = "integer", IsRequired = false)]
        public TrimProperty<int> Length
        {
            get
            {
                _length = setPropertyValue(_length, PropertyIds.FieldDefinitionLength);
                return _length;
            }
            set
            {
                this._length = value;
            }
        }
        /// <summary>
        /// A LocationRef documented as DataType "object". It is a reference wrapper rather than an
        /// embedded location.
        /// </summary>
        [DataMember(Name = "FieldDefinitionLocationMustBeMemberOf")]
        [ApiMember(Name = "FieldDefinitionLocationMustBeMemberOf", DataType = "object", IsRequired = false)]
        public LocationRef LocationMustBeMemberOf
        {
            get
            {
                _locationMustBeMemberOf = setPropertyValue(_locationMustBeMemberOf, PropertyIds.FieldDefinitionLocationMustBeMemberOf);
                return _locationMustBeMemberOf;
            }
            set
            {
                this._locationMustBeMemberOf = value;
            }
        }
        /// <summary>
        /// Enum-valued and listed by LocationFieldType names. SetValidLocationType and
        /// ValidLocationTypes at the end of the class carry related location-type data separately.
        /// </summary>
        [DataMember(Name = "FieldDefinitionLocationRestriction")]
        [ApiAllowableValues("FieldDefinitionLocationRestriction", typeof(LocationFieldType))]
        [ApiMember(Name = "FieldDefinitionLocationRestriction", DataType = "string", IsRequired = false)]
        public TrimProperty<LocationFieldType> LocationRestriction
        {
            get
            {
                _locationRestriction = setPropertyValue(_locationRestriction, PropertyIds.FieldDefinitionLocationRestriction);
                return _locationRestriction;
            }
            set
            {
                this._locationRestriction = value;
            }
        }
        /// <summary>
        /// A LookupSetRef reference. The OnlyLookupItemsInText flag further down is stored
        /// independently of it.
        /// </summary>
        [DataMember(Name = "FieldDefinitionLookupSet")]
        [ApiMember(Name = "FieldDefinitionLookupSet", DataType = "object", IsRequired = false)]
        public LookupSetRef LookupSet
        {
            get
            {
                _lookupSet = setPropertyValue(_lookupSet, PropertyIds.FieldDefinitionLookupSet);
                return _lookupSet;
            }
            set
            {
                this._lookupSet = value;
            }
        }
        /// <summary>
        /// Lower and upper limits are carried as text, whatever the field's Format. The class does
        /// not check that the lower value is below the upper one.
        /// </summary>
        [DataMember(Name = "FieldDefinitionLowerLimit")]
        [ApiMember(Name = "FieldDefinitionLowerLimit", DataType = "string", IsRequired = false)]
        public TrimStringProperty LowerLimit
        {
            get
            {
                _lowerLimit = setPropertyValue(_lowerLimit, PropertyIds.FieldDefinitionLowerLimit);
                return _lowerLimit;
            }
            set
            {
                this._lowerLimit = value;
            }
        }
        /// <summary>
        /// Stored and returned as given. No pattern check is applied here.
        /// </summary>
        [DataMember(Name = "FieldDefinitionMask")]
        [ApiMember(Name = "FieldDefinitionMask", DataType = "string", IsRequired = false)]
        public TrimStringProperty Mask
        {
            get
            {
                _mask = setPropertyValue(_mask, PropertyIds.FieldDefinitionMask);
                return _mask;
            }
            set
            {
                this._mask = value;
            }
        }
        /// <summary>
        /// The only member whose ApiMember is marked IsRequired = true, so metadata shows it as
        /// mandatory. No code in this class rejects a request that lacks it.
        /// </summary>
        [DataMember(Name = "FieldDefinitionName")]
        [ApiMember(Name = "FieldDefinitionName", DataType = "string", IsRequired = true)]
        public TrimStringProperty Name
        {
            get
            {
                _name = setPropertyValue(_name, PropertyIds.FieldDefinitionName);
                return _name;
            }
            set
            {
                this._name = value;
            }
        }
        /// <summary>
        /// The wire name has no FieldDefinition prefix, unlike Notes. It is an auto-property, so it
        /// is never routed through setPropertyValue and reads return exactly what was assigned.
        /// </summary>
        [DataMember(Name = "NotesUpdateType")]
        [ApiAllowableValues("NotesUpdateType", typeof(NotesUpdateType))]
        [ApiMember(Name = "NotesUpdateType", DataType = "string", IsRequired = false)]
        public TrimProperty<NotesUpdateType> NotesUpdateType
        {
            get;
            set;
        }
        /// <summary>
        /// Backs the ITrimNotes member paired with NotesUpdateType above. The two are serialized as
        /// separate members.
        /// </summary>
        [DataMember(Name = "FieldDefinitionNotes")]
        [ApiMember(Name = "FieldDefinitionNotes", DataType = "string", IsRequired = false)]
        public TrimStringProperty Notes
        {
            get
            {
                _notes = setPropertyValue(_notes, PropertyIds.FieldDefinitionNotes);
                return _notes;
            }
            set
            {
                this._notes = value;
            }
        }
        /// <summary>
        /// The object type uses the same BaseObjectTypes enum that getTrimType returns. This
        /// property holds a setting value, while getTrimType always reports FieldDefinition.
        /// </summary>
        [DataMember(Name = "FieldDefinitionObjectType")]
        [ApiAllowableValues("FieldDefinitionObjectType", typeof(BaseObjectTypes))]
        [ApiMember(Name = "FieldDefinitionObjectType", DataType = "string", IsRequired = false)]
        public TrimProperty<BaseObjectTypes> ObjectType
        {
            get
            {
                _objectType = setPropertyValue(_objectType, PropertyIds.FieldDefinitionObjectType);
                return _objectType;
            }
            set
            {
                this._objectType = value;
            }
        }
        [DataMember(Name = "FieldDefinitionOnlyLookupItemsInText")]
        [ApiMember(Name = "FieldDefinitionOnlyLookupItemsInText", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> OnlyLookupItemsInText
        {
            get
            {
                _onlyLookupItemsInText = setPropertyValue(_onlyLookupItemsInText, PropertyIds.FieldDefinitionOnlyLookupItemsInText);
                return _onlyLookupItemsInText;
            }
            set
            {
                this._onlyLookupItemsInText = value;
            }
        }
        /// <summary>
        /// PluginBrowseOnly and PluginId are stored side by side with separate keys. Neither getter
        /// depends on the other.
        /// </summary>
        [DataMember(Name = "FieldDefinitionPluginBrowseOnly")]
        [ApiMember(Name = "FieldDefinitionPluginBrowseOnly", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> PluginBrowseOnly
        {
            get
            {
                _pluginBrowseOnly = setPropertyValue(_pluginBrowseOnly, PropertyIds.FieldDefinitionPluginBrowseOnly);
                return _pluginBrowseOnly;
            }
            set
            {
                this._pluginBrowseOnly = value;
            }
        }
        [DataMember(Name = "FieldDefinitionPluginId")]
        [ApiMember(Name = "FieldDefinitionPluginId", DataType = "string", IsRequired = false)]
        public TrimStringProperty PluginId
        {
            get
            {
                _pluginId = setPropertyValue(_pluginId, PropertyIds.FieldDefinitionPluginId);
                return _pluginId;
            }
            set
            {
                this._pluginId = value;
            }
        }
        /// <summary>
        /// RecordTypeRef reference documented as "object". It follows the same pattern as
        /// LocationMustBeMemberOf.
        /// </summary>
        [DataMember(Name = "FieldDefinitionRecordMustBeOfType")]
        [ApiMember(Name = "FieldDefinitionRecordMustBeOfType", DataType = "object", IsRequired = false)]
        public RecordTypeRef RecordMustBeOfType
        {
            get
            {
                _recordMustBeOfType = setPropertyValue(_recordMustBeOfType, PropertyIds.FieldDefinitionRecordMustBeOfType);
                return _recordMustBeOfType;
            }
            set
            {
                this._recordMustBeOfType = value;
            }
        }
        /// <summary>
        /// A string wrapper keyed by FieldDefinitionSapKeySetField. Its content is not interpreted
        /// here.
        /// </summary>
        [DataMember(Name = "FieldDefinitionSapKeySetField")]
        [ApiMember(Name = "FieldDefinitionSapKeySetField", DataType = "string", IsRequired = false)]
        public TrimStringProperty SapKeySetField
        {
            get
            {
                _sapKeySetField = setPropertyValue(_sapKeySetField, PropertyIds.FieldDefinitionSapKeySetField);
                return _sapKeySetField;
            }
            set
            {
                this._sapKeySetField = value;
            }
        }
        /// <summary>
        /// SearchClause is writable in the metadata. Its caption and name below are documented for
        /// GET only.
        /// </summary>
        [DataMember(Name = "FieldDefinitionSearchClause")]
        [ApiMember(Name = "FieldDefinitionSearchClause", DataType = "string", IsRequired = false)]
        public TrimStringProperty SearchClause
        {
            get
            {
                _searchClause = setPropertyValue(_searchClause, PropertyIds.FieldDefinitionSearchClause);
                return _searchClause;
            }
            set
            {
                this._searchClause = value;
            }
        }
        [DataMember(Name = "FieldDefinitionSearchClauseCaption")]
        [ApiMember(Name = "FieldDefinitionSearchClauseCaption", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty SearchClauseCaption
        {
            get
            {
                _searchClauseCaption = setPropertyValue(_searchClauseCaption, PropertyIds.FieldDefinitionSearchClauseCaption);
                return _searchClauseCaption;
            }
            set
            {
                this._searchClauseCaption = value;
            }
        }
        [DataMember(Name = "FieldDefinitionSearchClauseName")]
        [ApiMember(Name = "FieldDefinitionSearchClauseName", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty SearchClauseName
        {
            get
            {
                _searchClauseName = setPropertyValue(_searchClauseName, PropertyIds.FieldDefinitionSearchClauseName);
                return _searchClauseName;
            }
            set
            {
                this._searchClauseName = value;
            }
        }
        /// <summary>
        /// Enum-valued with StringVerificationTypes names listed as the allowable values.
        /// </summary>
        [DataMember(Name = "FieldDefinitionStringVerificationType")]
        [ApiAllowableValues("FieldDefinitionStringVerificationType", typeof(StringVerificationTypes))]
        [ApiMember(Name = "FieldDefinitionStringVerificationType", DataType = "string", IsRequired = false)]
        public TrimProperty<StringVerificationTypes> StringVerificationType
        {
            get
            {
                _stringVerificationType = setPropertyValue(_stringVerificationType, PropertyIds.FieldDefinitionStringVerificationType);
                return _stringVerificationType;
            }
            set
            {
                this._stringVerificationType = value;
            }
        }
        /// <summary>
        /// Documented for GET, like the other values that are only reported.
        /// </summary>
        [DataMember(Name = "FieldDefinitionSubstitutionString")]
        [ApiMember(Name = "FieldDefinitionSubstitutionString", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty SubstitutionString
        {
            get
            {
                _substitutionString = setPropertyValue(_substitutionString, PropertyIds.FieldDefinitionSubstitutionString);
                return _substitutionString;
            }
            set
            {
                this._substitutionString = value;
            }
        }
        /// <summary>
        /// The last PropertyIds-keyed property. The block after it holds action payloads, not
        /// stored settings.
        /// </summary>
        [DataMember(Name = "FieldDefinitionSuppressFormatting")]
        [ApiMember(Name = "FieldDefinitionSuppressFormatting", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> SuppressFormatting
        {
            get
            {
                _suppressFormatting = setPropertyValue(_suppressFormatting, PropertyIds.FieldDefinitionSuppressFormatting);
                return _suppressFormatting;
            }
            set
            {
                this._suppressFormatting = value;
            }
        }
        [DataMember(Name = "FieldDefinitionUpperLimit")]
        [ApiMember(Name = "FieldDefinitionUpperLimit", DataType = "string", IsRequired = false)]
        public TrimStringProperty UpperLimit
        {
            get
            {
                _upperLimit = setPropertyValue(_upperLimit, PropertyIds.FieldDefinitionUpperLimit);
                return _upperLimit;
            }
            set
            {
                this._upperLimit = value;
            }
        }
        // Property Action
        [DataMember]
        [MainObjectActionProperty()]
        [ApiMember(Name = "SetIsUsedFor", DataType = "object", IsRequired = false, Verb = "POST", Description = "Set the object that a Field Definition is used for.")]
        [MainActionRoute()]
        public SetIsUsedFor SetIsUsedFor
        {
            // An action payload and an auto-property with no backing field or setPropertyValue
            // call. DataMember has no Name, so it serializes as "SetIsUsedFor", and a null value
            // simply means this action was not supplied.
            get;
            set;
        }
        // Property Action
        [DataMember]
        [MainObjectActionProperty()]
        [ApiMember(Name = "RemoveIsUsedFor", DataType = "object", IsRequired = false, Verb = "POST", Description = "Remove the object that a Field Definition is used for.")]
        [MainActionRoute()]
        public RemoveIsUsedFor RemoveIsUsedFor
        {
            // Same shape as SetIsUsedFor: an unprefixed wire name, an auto-property, and POST-only
            // documentation.
            get;
            set;
        }
        // Property Action
        [DataMember]
        [MainObjectActionProperty()]
        [ApiMember(Name = "SetIsUsedForWorkflow", DataType = "object", IsRequired = false, Verb = "POST", Description = "Adds or removes this user field from the list of user fields for the nominated Workflow Template")]
        [MainActionRoute()]
        public SetIsUsedForWorkflow SetIsUsedForWorkflow
        {
            // Carries the workflow-template variant of the used-for action. It is kept separate
            // from SetIsUsedFor so that both can be present in one request body.
            get;
            set;
        }
        // Property Action
        [DataMember]
        [MainObjectActionProperty()]
        [ApiMember(Name = "SetIsUsedForWorkflowWithNoTemplate", DataType = "object", IsRequired = false, Verb = "POST", Description = "Adds or removes this user field from the list of user fields available for any workflow that is not based on a template")]
        [MainActionRoute()]
        public SetIsUsedForWorkflowWithNoTemplate SetIsUsedForWorkflowWithNoTemplate
        {
            // A sibling of SetIsUsedForWorkflow for workflows without a template. Its payload type
            // is distinct, so the two cannot be mixed up on the wire.
            get;
            set;
        }
        // Property Action
        [DataMember]
        [MainObjectActionProperty()]
        [ApiMember(Name = "SetValidLocationType", DataType = "object", IsRequired = false, Verb = "POST", Description = "Sets which type of location is valid for this user field (if it is a field of type 'Object (Location)'")]
        [MainActionRoute()]
        public SetValidLocationType SetValidLocationType
        {
            // The fifth action property. It sets a location type, while ValidLocationTypes below
            // reports the list of valid types through setPropertyValue.
            get;
            set;
        }
        /// <summary>
        /// A plain-string-keyed array like CanSearch, with no ApiMember attribute and an unprefixed
        /// wire name.
        /// </summary>
        [DataMember(Name = "ValidLocationTypes")]
        public LocationType[] ValidLocationTypes
        {
            get
            {
                // Stores the result back into _validLocationTypes, so after any read the field
                // holds what setPropertyValue returned rather than what the setter assigned.
                _validLocationTypes = setPropertyValue(_validLocationTypes, "ValidLocationTypes");
                return _validLocationTypes;
            }
            set
            {
                this._validLocationTypes = value;
            }
        }
    }
}
