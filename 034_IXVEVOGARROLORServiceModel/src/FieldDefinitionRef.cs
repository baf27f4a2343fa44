/*
 * Models a field-definition object as a serializable service type whose own behavior is limited to
 * reporting a fixed object type and exposing wrapped properties. Every property follows one
 * pattern. A private backing field holds the value. The getter passes that field and a property
 * key to the inherited setPropertyValue, stores the result back in the field and returns it. The
 * setter writes the field directly. DataMember names fix the wire names, and ServiceStack
 * ApiMember and ApiAllowableValues attributes describe the same members in the API metadata. The
 * three access-control members pass string-literal keys, while the rest pass PropertyIds
 * constants.
 */
using System.Runtime.Serialization;
using ServiceStack;
using System.Dynamic;
using IXVEVO.GARROLOR.ServiceModel;

namespace IXVEVO.GARROLOR.ServiceModel 
{
    /// <summary>
    /// With this attribute, serialization is opt-in: only members marked DataMember are written or
    /// read, under their Name values, so the backing fields and getTrimType stay off the wire.
    /// Serializing reads each marked property through its getter, so every such read also runs
    /// setPropertyValue and may replace the backing field.
    /// </summary>
    [DataContract]
    public  class FieldDefinitionRef : TrimMainObjectRef
    {
        /// <summary>
        /// Overrides the base's type hook with a constant. It uses no instance state and reports
        /// the same enum member on every call, whatever the ObjectType property holds.
        /// </summary>
        protected override BaseObjectTypes getTrimType()
        {
            return BaseObjectTypes.FieldDefinition;
        }
        
        /// <summary>
        /// Backing store for AccessControlList. It holds whatever the setter last wrote or the
        /// getter last received from setPropertyValue, and starts at the type's default value.
        /// </summary>
        TrimAccessControlList _accessControlList;
        /// <summary>
        /// Here the wire name matches the property name, and the member has no ApiMember attribute,
        /// unlike the PropertyIds-keyed members further down.
        /// </summary>
        [DataMember(Name = "AccessControlList")]
        public TrimAccessControlList AccessControlList
        {
            get { 
                // The current field value is passed as the first argument and the key as the
                // second, and the result overwrites the field, so one get can change what the next
                // get starts from. The key is the literal "AccessControlList", so renaming the
                // property leaves the key text unchanged.
                _accessControlList = this.setPropertyValue<TrimAccessControlList>(_accessControlList, "AccessControlList");
                return _accessControlList; 
            }
            // Writes the field without calling setPropertyValue; the new value is only passed
            // through that call on the next read.
            set { _accessControlList = value; }
        }
        
        /// <summary>
        /// A bare string array rather than a Trim wrapper type, unlike every other member of this
        /// class.
        /// </summary>
        string[] _allowedAccessControls;
        [DataMember(Name = "AllowedAccessControls")]
        public string[] AllowedAccessControls
        {
            get { 
                // The getter returns the same array reference it stores, so changing elements of
                // the returned array changes the stored value too, while assigning a new array
                // through the setter replaces the reference.
                _allowedAccessControls = this.setPropertyValue<string[]>(_allowedAccessControls, "AllowedAccessControls");
                return _allowedAccessControls; 
            }
            set { _allowedAccessControls = value; }
        }
        
        TrimStringProperty _accessControl;
        /// <summary>
        /// The wire name "FieldDefinitionAccessControl" differs from the key "AccessControl" passed
        /// in the getter, so the two can change independently: the DataMember Name governs payloads
        /// and the string key governs the setPropertyValue call.
        /// </summary>
        [DataMember(Name = "FieldDefinitionAccessControl")]
        public TrimStringProperty AccessControl
        {
            get { 
                _accessControl = this.setPropertyValue<TrimStringProperty>(_accessControl, "AccessControl");
                return _accessControl; 
            }
            set { _accessControl = value; }
        }
        
        TrimStringProperty _abbreviation;
        /// <summary>
        /// From here on, each member keys setPropertyValue with a PropertyIds constant, and the
        /// DataMember Name, the ApiMember Name and that constant all share one identifier, for
        /// example FieldDefinitionAbbreviation for Abbreviation.
        /// </summary>
        [DataMember(Name = "FieldDefinitionAbbreviation")]
        [ApiMember(Name="FieldDefinitionAbbreviation", DataType="string", IsRequired=false)]
        public TrimStringProperty Abbreviation
        {
            get { 
                // Unlike the three string-keyed members above, a misspelt key here fails at
                // compile time, because PropertyIds.FieldDefinitionAbbreviation must exist for the
                // code to build.
                _abbreviation = this.setPropertyValue<TrimStringProperty>(_abbreviation,PropertyIds.FieldDefinitionAbbreviation);
                return _abbreviation; 
            }
            set { _abbreviation = value; }
        }
        
        /// <summary>
        /// Boolean settings are wrapped in TrimProperty&lt;bool&gt; and documented with DataType
        /// boolean, and that pairing holds for every TrimProperty&lt;bool&gt; member below.
        /// </summary>
        TrimProperty<bool> _allowInactiveObjects;
        [DataMember(Name = "FieldDefinitionAllowInactiveObjects")]
        [ApiMember(Name="FieldDefinitionAllowInactiveObjects", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool> AllowInactiveObjects
        {
            get { 
                _allowInactiveObjects = this.setPropertyValue<TrimProperty<bool>>(_allowInactiveObjects,PropertyIds.FieldDefinitionAllowInactiveObjects);
                return _allowInactiveObjects; 
            }
            set { _allowInactiveObjects = value; }
        }
        
        TrimProperty<bool> _allowNegative;
        [DataMember(Name = "FieldDefinitionAllowNegative")]
        [ApiMember(Name="FieldDefinitionAllowNegative", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool> AllowNegative
        {
            get { 
                // Same read pattern: the stored wrapper is offered to setPropertyValue under
                // FieldDefinitionAllowNegative, and the instance that comes back is kept.
                _allowNegative = this.setPropertyValue<TrimProperty<bool>>(_allowNegative,PropertyIds.FieldDefinitionAllowNegative);
                return _allowNegative; 
            }
            set { _allowNegative = value; }
        }
        
        TrimProperty<bool> _allowUpdateForDestroyed;
        [DataMember(Name = "FieldDefinitionAllowUpdateForDestroyed")]
        [ApiMember(Name="FieldDefinitionAllowUpdateForDestroyed", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool> AllowUpdateForDestroyed
        {
            get { 
                _allowUpdateForDestroyed = this.setPropertyValue<TrimProperty<bool>>(_allowUpdateForDestroyed,PropertyIds.FieldDefinitionAllowUpdateForDestroyed);
                return _allowUpdateForDestroyed; 
            }
            set { _allowUpdateForDestroyed = value; }
        }
        
        /// <summary>
        /// Text settings use TrimStringProperty, and every TrimStringProperty member that carries
        /// ApiMember is documented with DataType string.
        /// </summary>
        TrimStringProperty _currencySymbol;
        [DataMember(Name = "FieldDefinitionCurrencySymbol")]
        [ApiMember(Name="FieldDefinitionCurrencySymbol", DataType="string", IsRequired=false)]
        public TrimStringProperty CurrencySymbol
        {
            get { 
                _currencySymbol = this.setPropertyValue<TrimStringProperty>(_currencySymbol,PropertyIds.FieldDefinitionCurrencySymbol);
                return _currencySymbol; 
            }
            set { _currencySymbol = value; }
        }
        
        /// <summary>
        /// DateTimeIsUTC is an independent TrimProperty&lt;bool&gt; flag; this class does not apply
        /// it to DefaultDate or to any other member.
        /// </summary>
        TrimProperty<bool> _dateTimeIsUTC;
        [DataMember(Name = "FieldDefinitionDateTimeIsUTC")]
        [ApiMember(Name="FieldDefinitionDateTimeIsUTC", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool> DateTimeIsUTC
        {
            get { 
                _dateTimeIsUTC = this.setPropertyValue<TrimProperty<bool>>(_dateTimeIsUTC,PropertyIds.FieldDefinitionDateTimeIsUTC);
                return _dateTimeIsUTC; 
            }
            set { _dateTimeIsUTC = value; }
        }
        
        /// <summary>
        /// Integer settings use TrimProperty&lt;int&gt; and are documented as integer, as
        /// DefaultNumber and Length are below.
        /// </summary>
        TrimProperty<int> _decimalPlaces;
        [DataMember(Name = "FieldDefinitionDecimalPlaces")]
        [ApiMember(Name="FieldDefinitionDecimalPlaces", DataType="integer", IsRequired=false)]
        public TrimProperty<int> DecimalPlaces
        {
            get { 
                _decimalPlaces = this.setPropertyValue<TrimProperty<int>>(_decimalPlaces,PropertyIds.FieldDefinitionDecimalPlaces);
                return _decimalPlaces; 
            }
            set { _decimalPlaces = value; }
        }
        
        TrimProperty<bool> _defaultBoolean;
        /// <summary>
        /// Verb="GET" ties this member's ApiMember documentation to GET. The same setting appears
        /// on every Default* member and on HasNotes, IsUsedBy, IsUsedByRecordTypes,
        /// SearchClauseCaption, SearchClauseName and SubstitutionString.
        /// </summary>
        [DataMember(Name = "FieldDefinitionDefaultBoolean")]
        [ApiMember(Name="FieldDefinitionDefaultBoolean", DataType="boolean", IsRequired=false, Verb="GET")]
        public TrimProperty<bool> DefaultBoolean
        {
            get { 
                _defaultBoolean = this.setPropertyValue<TrimProperty<bool>>(_defaultBoolean,PropertyIds.FieldDefinitionDefaultBoolean);
                return _defaultBoolean; 
            }
            set { _defaultBoolean = value; }
        }
        
        /// <summary>
        /// Decimal values use TrimProperty&lt;decimal&gt; documented as number; DefaultDecimal
        /// below has the same pairing.
        /// </summary>
        TrimProperty<decimal> _defaultCurrency;
        [DataMember(Name = "FieldDefinitionDefaultCurrency")]
        [ApiMember(Name="FieldDefinitionDefaultCurrency", DataType="number", IsRequired=false, Verb="GET")]
        public TrimProperty<decimal> DefaultCurrency
        {
            get { 
                _defaultCurrency = this.setPropertyValue<TrimProperty<decimal>>(_defaultCurrency,PropertyIds.FieldDefinitionDefaultCurrency);
                return _defaultCurrency; 
            }
            set { _defaultCurrency = value; }
        }
        
        /// <summary>
        /// TrimDateTime is a wrapper of its own, and this is the only member documented with
        /// DataType object.
        /// </summary>
        TrimDateTime _defaultDate;
        [DataMember(Name = "FieldDefinitionDefaultDate")]
        [ApiMember(Name="FieldDefinitionDefaultDate", DataType="object", IsRequired=false, Verb="GET")]
        public TrimDateTime DefaultDate
        {
            get { 
                _defaultDate = this.setPropertyValue<TrimDateTime>(_defaultDate,PropertyIds.FieldDefinitionDefaultDate);
                return _defaultDate; 
            }
            set { _defaultDate = value; }
        }
        
        TrimProperty<decimal> _defaultDecimal;
        [DataMember(Name = "FieldDefinitionDefaultDecimal")]
        [ApiMember(Name="FieldDefinitionDefaultDecimal", DataType="number", IsRequired=false, Verb="GET")]
        public TrimProperty<decimal> DefaultDecimal
        {
            get { 
                _defaultDecimal = this.setPropertyValue<TrimProperty<decimal>>(_defaultDecimal,PropertyIds.FieldDefinitionDefaultDecimal);
                return _defaultDecimal; 
            }
            set { _defaultDecimal = value; }
        }
        
        /// <summary>
        /// DefaultDisplay and DefaultInternal below each have their own field and key, so setting
        /// one leaves the other untouched.
        /// </summary>
        TrimStringProperty _defaultDisplay;
        [DataMember(Name = "FieldDefinitionDefaultDisplay")]
        [ApiMember(Name="FieldDefinitionDefaultDisplay", DataType="string", IsRequired=false, Verb="GET")]
        public TrimStringProperty DefaultDisplay
        {
            get { 
                _defaultDisplay = this.setPropertyValue<TrimStringProperty>(_defaultDisplay,PropertyIds.FieldDefinitionDefaultDisplay);
                return _defaultDisplay; 
            }
            set { _defaultDisplay = value; }
        }
        
        TrimStringProperty _defaultInternal;
        [DataMember(Name = "FieldDefinitionDefaultInternal")]
        [ApiMember(Name="FieldDefinitionDefaultInternal", DataType="string", IsRequired=false, Verb="GET")]
        public TrimStringProperty DefaultInternal
        {
            get { 
                _defaultInternal = this.setPropertyValue<TrimStringProperty>(_defaultInternal,PropertyIds.FieldDefinitionDefaultInternal);
                return _defaultInternal; 
            }
            set { _defaultInternal = value; }
        }
        
        TrimProperty<int> _defaultNumber;
        [DataMember(Name = "FieldDefinitionDefaultNumber")]
        [ApiMember(Name="FieldDefinitionDefaultNumber", DataType="integer", IsRequired=false, Verb="GET")]
        public TrimProperty<int> DefaultNumber
        {
            get { 
                _defaultNumber = this.setPropertyValue<TrimProperty<int>>(_defaultNumber,PropertyIds.FieldDefinitionDefaultNumber);
                return _defaultNumber; 
            }
            // The setter stays public even on GET-documented members, because Verb only affects
            // the ApiMember metadata, so deserialized payloads can still fill this field.
            set { _defaultNumber = value; }
        }
        
        TrimStringProperty _defaultString;
        [DataMember(Name = "FieldDefinitionDefaultString")]
        [ApiMember(Name="FieldDefinitionDefaultString", DataType="string", IsRequired=false, Verb="GET")]
        public TrimStringProperty DefaultString
        {
            get { 
                _defaultString = this.setPropertyValue<TrimStringProperty>(_defaultString,PropertyIds.FieldDefinitionDefaultString);
                return _defaultString; 
            }
            set { _defaultString = value; }
        }
        
        TrimStringProperty _externalId;
        [DataMember(Name = "FieldDefinitionExternalId")]
        [ApiMember(Name="FieldDefinitionExternalId", DataType="string", IsRequired=false)]
        public TrimStringProperty ExternalId
        {
            get { 
                _externalId = this.setPropertyValue<TrimStringProperty>(_externalId,PropertyIds.FieldDefinitionExternalId);
                return _externalId; 
            }
            set { _externalId = value; }
        }
        
        TrimProperty<bool> _forceSpellCheck;
        [DataMember(Name = "FieldDefinitionForceSpellCheck")]
        [ApiMember(Name="FieldDefinitionForceSpellCheck", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool> ForceSpellCheck
        {
            get { 
                _forceSpellCheck = this.setPropertyValue<TrimProperty<bool>>(_forceSpellCheck,PropertyIds.FieldDefinitionForceSpellCheck);
                return _forceSpellCheck; 
            }
            set { _forceSpellCheck = value; }
        }
        
        /// <summary>
        /// Enum-valued settings are documented with DataType string plus an ApiAllowableValues list
        /// built from the enum type, here UserFieldFormats. IconId, LocationRestriction, ObjectType
        /// and StringVerificationType repeat this shape.
        /// </summary>
        TrimProperty<UserFieldFormats> _format;
        [DataMember(Name = "FieldDefinitionFormat")]
        [ApiAllowableValues("FieldDefinitionFormat", typeof(UserFieldFormats))]
        [ApiMember(Name="FieldDefinitionFormat", DataType="string", IsRequired=false)]
        public TrimProperty<UserFieldFormats> Format
        {
            get { 
                // The key and the wire name are both FieldDefinitionFormat while the property is
                // just Format, so a search for the property name alone will not find the key.
                _format = this.setPropertyValue<TrimProperty<UserFieldFormats>>(_format,PropertyIds.FieldDefinitionFormat);
                return _format; 
            }
            set { _format = value; }
        }
        
        TrimProperty<bool> _hasNotes;
        [DataMember(Name = "FieldDefinitionHasNotes")]
        [ApiMember(Name="FieldDefinitionHasNotes", DataType="boolean", IsRequired=false, Verb="GET")]
        public TrimProperty<bool> HasNotes
        {
            get { 
                _hasNotes = this.setPropertyValue<TrimProperty<bool>>(_hasNotes,PropertyIds.FieldDefinitionHasNotes);
                return _hasNotes; 
            }
            set { _hasNotes = value; }
        }
        
        /// <summary>
        /// The allowable values shown in the API metadata come from the Icons enum, so adding a
        /// member to Icons changes the documented choices without any edit here.
        /// </summary>
        TrimProperty<Icons> _iconId;
        [DataMember(Name = "FieldDefinitionIconId")]
        [ApiAllowableValues("FieldDefinitionIconId", typeof(Icons))]
        [ApiMember(Name="FieldDefinitionIconId", DataType="string", IsRequired=false)]
        public TrimProperty<Icons> IconId
        {
            get { 
                _iconId = this.setPropertyValue<TrimProperty<Icons>>(_iconId,PropertyIds.FieldDefinitionIconId);
                return _iconId; 
            }
            set { _iconId = value; }
        }
        
        /// <summary>
        /// InIDOLSchema and InIDOLtext below are independent flags with separate keys. The
        /// lowercase t in InIDOLtext is the same in its field, property, wire name and key.
        /// </summary>
        TrimProperty<bool> _inIDOLSchema;
        [DataMember(Name = "FieldDefinitionInIDOLSchema")]
        [ApiMember(Name="FieldDefinitionInIDOLSchema", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool> InIDOLSchema
        {
            get { 
                _inIDOLSchema = this.setPropertyValue<TrimProperty<bool>>(_inIDOLSchema,PropertyIds.FieldDefinitionInIDOLSchema);
                return _inIDOLSchema; 
            }
            set { _inIDOLSchema = value; }
        }
        
        TrimProperty<bool> _inIDOLtext;
        [DataMember(Name = "FieldDefinitionInIDOLtext")]
        [ApiMember(Name="FieldDefinitionInIDOLtext", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool> InIDOLtext
        {
            get { 
                _inIDOLtext = this.setPropertyValue<TrimProperty<bool>>(_inIDOLtext,PropertyIds.FieldDefinitionInIDOLtext);
                return _inIDOLtext; 
            }
            set { _inIDOLtext = value; }
        }
        
        /// <summary>
        /// IsUsedBy and IsUsedByRecordTypes are string-typed and GET-documented; this class only
        /// stores and returns them and computes nothing itself.
        /// </summary>
        TrimStringProperty _isUsedBy;
        [DataMember(Name = "FieldDefinitionIsUsedBy")]
        [ApiMember(Name="FieldDefinitionIsUsedBy", DataType="string", IsRequired=false, Verb="GET")]
        public TrimStringProperty IsUsedBy
        {
            get { 
                _isUsedBy = this.setPropertyValue<TrimStringProperty>(_isUsedBy,PropertyIds.FieldDefinitionIsUsedBy);
                return _isUsedBy; 
            }
            set { _isUsedBy = value; }
        }
        
        TrimStringProperty _isUsedByRecordTypes;
        [DataMember(Name = "FieldDefinitionIsUsedByRecordTypes")]
        [ApiMember(Name="FieldDefinitionIsUsedByRecordTypes", DataType="string", IsRequired=false, Verb="GET")]
        public TrimStringProperty IsUsedByRecordTypes
        {
            get { 
                _isUsedByRecordTypes = this.setPropertyValue<TrimStringProperty>(_isUsedByRecordTypes,PropertyIds.FieldDefinitionIsUsedByRecordTypes);
                return _isUsedByRecordTypes; 
            }
            set { _isUsedByRecordTypes = value; }
        }
        
        TrimProperty<bool> _isVisible;
        [DataMember(Name = "FieldDefinitionIsVisible")]
        [ApiMember(Name="FieldDefinitionIsVisible", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool> IsVisible
        {
            get { 
                _isVisible = this.setPropertyValue<TrimProperty<bool>>(_isVisible,PropertyIds.FieldDefinitionIsVisible);
                return _isVisible; 
            }
            set { _isVisible = value; }
        }
        
        /// <summary>
        /// Length is a TrimProperty&lt;int&gt; with its own key; this class checks no range for it,
        /// not even against a negative value.
        /// </summary>
        TrimProperty<int> _length;
        [DataMember(Name = "FieldDefinitionLength")]
        [ApiMember(Name="FieldDefinitionLength", DataType="integer", IsRequired=false)]
        public TrimProperty<int> Length
        {
            get { 
                _length = this.setPropertyValue<TrimProperty<int>>(_length,PropertyIds.FieldDefinitionLength);
                return _length; 
            }
            set { _length = value; }
        }
        
        /// <summary>
        /// TrimStringObject is a different wrapper from TrimStringProperty. It is used here and for
        /// LookupSet and RecordMustBeOfType, and all three are documented as string.
        /// </summary>
        TrimStringObject _locationMustBeMemberOf;
        [DataMember(Name = "FieldDefinitionLocationMustBeMemberOf")]
        [ApiMember(Name="FieldDefinitionLocationMustBeMemberOf", DataType="string", IsRequired=false)]
        public TrimStringObject LocationMustBeMemberOf
        {
            get { 
                _locationMustBeMemberOf = this.setPropertyValue<TrimStringObject>(_locationMustBeMemberOf,PropertyIds.FieldDefinitionLocationMustBeMemberOf);
                return _locationMustBeMemberOf; 
            }
            set { _locationMustBeMemberOf = value; }
        }
        
        /// <summary>
        /// LocationRestriction takes a LocationFieldType value and is kept separately from
        /// LocationMustBeMemberOf above; neither getter reads the other's field.
        /// </summary>
        TrimProperty<LocationFieldType> _locationRestriction;
        [DataMember(Name = "FieldDefinitionLocationRestriction")]
        [ApiAllowableValues("FieldDefinitionLocationRestriction", typeof(LocationFieldType))]
        [ApiMember(Name="FieldDefinitionLocationRestriction", DataType="string", IsRequired=false)]
        public TrimProperty<LocationFieldType> LocationRestriction
        {
            get { 
                _locationRestriction = this.setPropertyValue<TrimProperty<LocationFieldType>>(_locationRestriction,PropertyIds.FieldDefinitionLocationRestriction);
                return _locationRestriction; 
            }
            set { _locationRestriction = value; }
        }
        
        TrimStringObject _lookupSet;
        [DataMember(Name = "FieldDefinitionLookupSet")]
        [ApiMember(Name="FieldDefinitionLookupSet", DataType="string", IsRequired=false)]
        public TrimStringObject LookupSet
        {
            get { 
                _lookupSet = this.setPropertyValue<TrimStringObject>(_lookupSet,PropertyIds.FieldDefinitionLookupSet);
                return _lookupSet; 
            }
            set { _lookupSet = value; }
        }
        
        /// <summary>
        /// LowerLimit is stored as a string wrapper rather than a numeric one, and this class
        /// neither parses it nor compares it with UpperLimit.
        /// </summary>
        TrimStringProperty _lowerLimit;
        [DataMember(Name = "FieldDefinitionLowerLimit")]
        [ApiMember(Name="FieldDefinitionLowerLimit", DataType="string", IsRequired=false)]
        public TrimStringProperty LowerLimit
        {
            get { 
                _lowerLimit = this.setPropertyValue<TrimStringProperty>(_lowerLimit,PropertyIds.FieldDefinitionLowerLimit);
                return _lowerLimit; 
            }
            set { _lowerLimit = value; }
        }
        
        TrimStringProperty _mask;
        [DataMember(Name = "FieldDefinitionMask")]
        [ApiMember(Name="FieldDefinitionMask", DataType="string", IsRequired=false)]
        public TrimStringProperty Mask
        {
            get { 
                _mask = this.setPropertyValue<TrimStringProperty>(_mask,PropertyIds.FieldDefinitionMask);
                return _mask; 
            }
            set { _mask = value; }
        }
        
        TrimStringProperty _name;
        /// <summary>
        /// Name is the only member flagged IsRequired=true, and every other ApiMember here is
        /// optional. The flag is metadata only: the getter and setter accept any value, including
        /// the type's default.
        /// </summary>
        [DataMember(Name = "FieldDefinitionName")]
        [ApiMember(Name="FieldDefinitionName", DataType="string", IsRequired=true)]
        public TrimStringProperty Name
        {
            get { 
                _name = this.setPropertyValue<TrimStringProperty>(_name,PropertyIds.FieldDefinitionName);
                return _name; 
            }
            set { _name = value; }
        }
        
        /// <summary>
        /// Notes has no Verb restriction while HasNotes above is GET-documented. They have separate
        /// fields and keys, so this class does not derive HasNotes from Notes.
        /// </summary>
        TrimStringProperty _notes;
        [DataMember(Name = "FieldDefinitionNotes")]
        [ApiMember(Name="FieldDefinitionNotes", DataType="string", IsRequired=false)]
        public TrimStringProperty Notes
        {
            get { 
                _notes = this.setPropertyValue<TrimStringProperty>(_notes,PropertyIds.FieldDefinitionNotes);
                return _notes; 
            }
            set { _notes = value; }
        }
        
        /// <summary>
        /// ObjectType holds a BaseObjectTypes value in its own field, separate from getTrimType,
        /// which always returns FieldDefinition, so the two can differ.
        /// </summary>
        TrimProperty<BaseObjectTypes> _objectType;
        [DataMember(Name = "FieldDefinitionObjectType")]
        [ApiAllowableValues("FieldDefinitionObjectType", typeof(BaseObjectTypes))]
        [ApiMember(Name="FieldDefinitionObjectType", DataType="string", IsRequired=false)]
        public TrimProperty<BaseObjectTypes> ObjectType
        {
            get { 
                _objectType = this.setPropertyValue<TrimProperty<BaseObjectTypes>>(_objectType,PropertyIds.FieldDefinitionObjectType);
                return _objectType; 
            }
            set { _objectType = value; }
        }
        
        TrimProperty<bool> _onlyLookupItemsInText;
        [DataMember(Name = "FieldDefinitionOnlyLookupItemsInText")]
        [ApiMember(Name="FieldDefinitionOnlyLookupItemsInText", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool> OnlyLookupItemsInText
        {
            get { 
                _onlyLookupItemsInText = this.setPropertyValue<TrimProperty<bool>>(_onlyLookupItemsInText,PropertyIds.FieldDefinitionOnlyLookupItemsInText);
                return _onlyLookupItemsInText; 
            }
            set { _onlyLookupItemsInText = value; }
        }
        
        /// <summary>
        /// PluginBrowseOnly and PluginId below are separate members, and nothing here checks one
        /// against the other.
        /// </summary>
        TrimProperty<bool> _pluginBrowseOnly;
        [DataMember(Name = "FieldDefinitionPluginBrowseOnly")]
        [ApiMember(Name="FieldDefinitionPluginBrowseOnly", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool> PluginBrowseOnly
        {
            get { 
                _pluginBrowseOnly = this.setPropertyValue<TrimProperty<bool>>(_pluginBrowseOnly,PropertyIds.FieldDefinitionPluginBrowseOnly);
                return _pluginBrowseOnly; 
            }
            set { _pluginBrowseOnly = value; }
        }
        
        TrimStringProperty _pluginId;
        [DataMember(Name = "FieldDefinitionPluginId")]
        [ApiMember(Name="FieldDefinitionPluginId", DataType="string", IsRequired=false)]
        public TrimStringProperty PluginId
        {
            get { 
                _pluginId = this.setPropertyValue<TrimStringProperty>(_pluginId,PropertyIds.FieldDefinitionPluginId);
                return _pluginId; 
            }
            set { _pluginId = value; }
        }
        
        /// <summary>
        /// RecordMustBeOfType is the third TrimStringObject member, following the same
        /// get-and-store pattern as LookupSet and LocationMustBeMemberOf.
        /// </summary>
        TrimStringObject _recordMustBeOfType;
        [DataMember(Name = "FieldDefinitionRecordMustBeOfType")]
        [ApiMember(Name="FieldDefinitionRecordMustBeOfType", DataType="string", IsRequired=false)]
        public TrimStringObject RecordMustBeOfType
        {
            get { 
                _recordMustBeOfType = this.setPropertyValue<TrimStringObject>(_recordMustBeOfType,PropertyIds.FieldDefinitionRecordMustBeOfType);
                return _recordMustBeOfType; 
            }
            set { _recordMustBeOfType = value; }
        }
        
        TrimStringProperty _sapKeySetField;
        [DataMember(Name = "FieldDefinitionSapKeySetField")]
        [ApiMember(Name="FieldDefinitionSapKeySetField", DataType="string", IsRequired=false)]
        public TrimStringProperty SapKeySetField
        {
            get { 
                _sapKeySetField = this.setPropertyValue<TrimStringProperty>(_sapKeySetField,PropertyIds.FieldDefinitionSapKeySetField);
                return _sapKeySetField; 
            }
            set { _sapKeySetField = value; }
        }
        
        /// <summary>
        /// SearchClause has no Verb restriction, while SearchClauseCaption and SearchClauseName
        /// below are GET-documented. All three have independent fields and keys.
        /// </summary>
        TrimStringProperty _searchClause;
        [DataMember(Name = "FieldDefinitionSearchClause")]
        [ApiMember(Name="FieldDefinitionSearchClause", DataType="string", IsRequired=false)]
        public TrimStringProperty SearchClause
        {
            get { 
                _searchClause = this.setPropertyValue<TrimStringProperty>(_searchClause,PropertyIds.FieldDefinitionSearchClause);
                return _searchClause; 
            }
            set { _searchClause = value; }
        }
        
        TrimStringProperty _searchClauseCaption;
        [DataMember(Name = "FieldDefinitionSearchClauseCaption")]
        [ApiMember(Name="FieldDefinitionSearchClauseCaption", DataType="string", IsRequired=false, Verb="GET")]
        public TrimStringProperty SearchClauseCaption
        {
            get { 
                _searchClauseCaption = this.setPropertyValue<TrimStringProperty>(_searchClauseCaption,PropertyIds.FieldDefinitionSearchClauseCaption);
                return _searchClauseCaption; 
            }
            set { _searchClauseCaption = value; }
        }
        
        TrimStringProperty _searchClauseName;
        [DataMember(Name = "FieldDefinitionSearchClauseName")]
        [ApiMember(Name="FieldDefinitionSearchClauseName", DataType="string", IsRequired=false, Verb="GET")]
        public TrimStringProperty SearchClauseName
        {
            get { 
                _searchClauseName = this.setPropertyValue<TrimStringProperty>(_searchClauseName,PropertyIds.FieldDefinitionSearchClauseName);
                return _searchClauseName; 
            }
            set { _searchClauseName = value; }
        }
        
        /// <summary>
        /// Allowed values in the metadata come from StringVerificationTypes, and the stored value
        /// is a TrimProperty wrapper around that enum.
        /// </summary>
        TrimProperty<StringVerificationTypes> _stringVerificationType;
        [DataMember(Name = "FieldDefinitionStringVerificationType")]
        [ApiAllowableValues("FieldDefinitionStringVerificationType", typeof(StringVerificationTypes))]
        [ApiMember(Name="FieldDefinitionStringVerificationType", DataType="string", IsRequired=false)]
        public TrimProperty<StringVerificationTypes> StringVerificationType
        {
            get { 
                _stringVerificationType = this.setPropertyValue<TrimProperty<StringVerificationTypes>>(_stringVerificationType,PropertyIds.FieldDefinitionStringVerificationType);
                return _stringVerificationType; 
            }
            set { _stringVerificationType = value; }
        }
        
        /// <summary>
        /// SubstitutionString is the last GET-documented member and is stored and returned like the
        /// others, with no processing in this class.
        /// </summary>
        TrimStringProperty _substitutionString;
        [DataMember(Name = "FieldDefinitionSubstitutionString")]
        [ApiMember(Name="FieldDefinitionSubstitutionString", DataType="string", IsRequired=false, Verb="GET")]
        public TrimStringProperty SubstitutionString
        {
            get { 
                _substitutionString = this.setPropertyValue<TrimStringProperty>(_substitutionString,PropertyIds.FieldDefinitionSubstitutionString);
                return _substitutionString; 
            }
            set { _substitutionString = value; }
        }
        
        /// <summary>
        /// SuppressFormatting is a plain flag; this class does not apply it to Mask, Format or any
        /// other member.
        /// </summary>
        TrimProperty<bool> _suppressFormatting;
        [DataMember(Name = "FieldDefinitionSuppressFormatting")]
        [ApiMember(Name="FieldDefinitionSuppressFormatting", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool> SuppressFormatting
        {
            get { 
                _suppressFormatting = this.setPropertyValue<TrimProperty<bool>>(_suppressFormatting,PropertyIds.FieldDefinitionSuppressFormatting);
                return _suppressFormatting; 
            }
            set { _suppressFormatting = value; }
        }
        
        /// <summary>
        /// UpperLimit is the last member and, like LowerLimit, a string wrapper with its own key. A
        /// new member would repeat this field, the attribute pair and the get-and-store getter,
        /// with a matching PropertyIds constant.
        /// </summary>
        TrimStringProperty _upperLimit;
        [DataMember(Name = "FieldDefinitionUpperLimit")]
        [ApiMember(Name="FieldDefinitionUpperLimit", DataType="string", IsRequired=false)]
        public TrimStringProperty UpperLimit
        {
            get { 
                _upperLimit = this.setPropertyValue<TrimStringProperty>(_upperLimit,PropertyIds.FieldDefinitionUpperLimit);
                return _upperLimit; 
            }
            set { _upperLimit = value; }
        }
        
    }
}
