/*
 * Exposes the serialized settings of a lookup set as a data contract derived from
 * TrimMainObjectRef. These cover its name, notes, icon, type, display style, the features its
 * items carry and the length limits on item values. Each of the eighteen getters passes its
 * backing field and a key to the inherited setPropertyValue, writes the result back and returns
 * it, while setters only assign. Three access-control members use string-literal keys, and the
 * other fifteen use PropertyIds members. The getTrimType override tags every instance as
 * BaseObjectTypes.LookupSet.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    using System;
    using System.Runtime.Serialization;
    using ServiceStack;
    

    /// <summary>
    ///   <para>Lookup set.</para>
    /// </summary>
    [DataContract]
    public class LookupSetRef : TrimMainObjectRef
    {
        private TrimAccessControlList _accessControlList;
        /// <summary>
        /// Like its counterparts in the other main object refs, this is a plain String array rather
        /// than a TrimProperty.
        /// </summary>
        private String[] _allowedAccessControls;
        private TrimStringProperty _accessControl;
        private TrimProperty<Boolean> _hasNotes;
        private TrimProperty<Icons> _iconId;
        /// <summary>
        /// Typed as TrimStringProperty, and its property is documented as a string rather than a
        /// boolean.
        /// </summary>
        private TrimStringProperty _isUsedByAdditionalFields;
        /// <summary>
        /// Backs ItemDisplayStyle, which holds a LookupItemFieldStyle enum value.
        /// </summary>
        private TrimProperty<LookupItemFieldStyle> _itemDisplayStyle;
        /// <summary>
        /// These four Boolean flags each back a property documented as "boolean" and not required.
        /// </summary>
        private TrimProperty<Boolean> _itemsHaveComments;
        private TrimProperty<Boolean> _itemsHaveHierarchy;
        private TrimProperty<Boolean> _itemsHaveLongValue;
        private TrimProperty<Boolean> _itemsHaveShortValue;
        /// <summary>
        /// Typed as TrimProperty&lt;Int32&gt;, as is _shortValueMaxLength. Both are documented as
        /// "integer".
        /// </summary>
        private TrimProperty<Int32> _longValueMaxLength;
        /// <summary>
        /// The generic argument resolves to the LookupSetType enum even though the class also has a
        /// property with that name. In a type-only context, C# name lookup considers only types.
        /// </summary>
        private TrimProperty<LookupSetType> _lookupSetType;
        private TrimStringProperty _name;
        private TrimStringProperty _notes;
        private TrimProperty<Boolean> _onlySelectLowestLevel;
        private TrimProperty<Boolean> _shortValueIsNumeric;
        private TrimProperty<Int32> _shortValueMaxLength;
        /// <summary>
        /// Returns a constant tag with no dependence on instance state.
        /// </summary>
        protected override BaseObjectTypes getTrimType() { return BaseObjectTypes.LookupSet; }
        /// <summary>
        /// Shares the unprefixed serialized name AccessControlList with LookupItemRef and
        /// M365SiteRef.
        /// </summary>
        [DataMember(Name = "AccessControlList")]
        public TrimAccessControlList AccessControlList
        {
            get { 
                    // Uses the literal key "AccessControlList". The value returned by
                    // setPropertyValue replaces the field, so the next read starts from that
                    // value.
                    _accessControlList = setPropertyValue(_accessControlList, "AccessControlList");
                    return _accessControlList;
            }
            set { _accessControlList = value; }
        }
        
        /// <summary>
        /// Serialized as AllowedAccessControls, with no LookupSet prefix.
        /// </summary>
        [DataMember(Name = "AllowedAccessControls")]
        public String[] AllowedAccessControls
        {
            get { 
                    // Keyed by the string "AllowedAccessControls", and the field takes whatever
                    // array the call returns.
                    _allowedAccessControls = setPropertyValue(_allowedAccessControls, "AllowedAccessControls");
                    return _allowedAccessControls;
            }
            set { _allowedAccessControls = value; }
        }
        
        
        /// <summary>
        ///   <para>{LookupSetAccessControl}</para>
        /// </summary>
        [DataMember(Name = "LookupSetAccessControl")]
        public TrimStringProperty AccessControl
        {
            get { 
                    // The literal key "AccessControl" differs from the serialized name
                    // LookupSetAccessControl, so the two must be kept in step separately.
                    _accessControl = setPropertyValue(_accessControl, "AccessControl");
                    return _accessControl;
            }
            // Assigns directly, as do all setters here. Only getters call setPropertyValue.
            set { _accessControl = value; }
        }
        
        /// <summary>
        ///   <para>{LookupSetHasNotes}</para>
        /// </summary>
        [DataMember(Name = "LookupSetHasNotes")]
        [ApiMember(Name = "LookupSetHasNotes", DataType = "boolean", IsRequired = false, Verb = "GET")]
        public TrimProperty<Boolean> HasNotes
        {
            get { 
                    // From here on the keys are PropertyIds members. This Boolean is documented
                    // for GET only.
                    _hasNotes = setPropertyValue(_hasNotes, PropertyIds.LookupSetHasNotes);
                    return _hasNotes;
            }
            set { _hasNotes = value; }
        }
        
        /// <summary>
        ///   <para>{LookupSetIconId}</para>
        /// </summary>
        [DataMember(Name = "LookupSetIconId")]
        [ApiAllowableValues("LookupSetIconId", typeof(Icons))]
        [ApiMember(Name = "LookupSetIconId", DataType = "string", IsRequired = false)]
        public TrimProperty<Icons> IconId
        {
            get { 
                    // ApiAllowableValues lists the Icons enum names, and ApiMember documents the
                    // type as a string.
                    _iconId = setPropertyValue(_iconId, PropertyIds.LookupSetIconId);
                    return _iconId;
            }
            set { _iconId = value; }
        }
        
        /// <summary>
        ///   <para>{LookupSetIsUsedByAdditionalFields}</para>
        /// </summary>
        [DataMember(Name = "LookupSetIsUsedByAdditionalFields")]
        [ApiMember(Name = "LookupSetIsUsedByAdditionalFields", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty IsUsedByAdditionalFields
        {
            get { 
                    // Documented as a string with Verb = "GET". Reads go through setPropertyValue
                    // with PropertyIds.LookupSetIsUsedByAdditionalFields.
                    _isUsedByAdditionalFields = setPropertyValue(_isUsedByAdditionalFields, PropertyIds.LookupSetIsUsedByAdditionalFields);
                    return _isUsedByAdditionalFields;
            }
            set { _isUsedByAdditionalFields = value; }
        }
        
        /// <summary>
        ///   <para>{LookupSetItemDisplayStyle}</para>
        /// </summary>
        [DataMember(Name = "LookupSetItemDisplayStyle")]
        [ApiAllowableValues("LookupSetItemDisplayStyle", typeof(LookupItemFieldStyle))]
        [ApiMember(Name = "LookupSetItemDisplayStyle", DataType = "string", IsRequired = false)]
        public TrimProperty<LookupItemFieldStyle> ItemDisplayStyle
        {
            get { 
                    // The allowable values come from LookupItemFieldStyle, and the metadata
                    // presents them as strings.
                    _itemDisplayStyle = setPropertyValue(_itemDisplayStyle, PropertyIds.LookupSetItemDisplayStyle);
                    return _itemDisplayStyle;
            }
            set { _itemDisplayStyle = value; }
        }
        
        /// <summary>
        ///   <para>{LookupSetItemsHaveComments}</para>
        /// </summary>
        [DataMember(Name = "LookupSetItemsHaveComments")]
        [ApiMember(Name = "LookupSetItemsHaveComments", DataType = "boolean", IsRequired = false)]
        public TrimProperty<Boolean> ItemsHaveComments
        {
            get { 
                    // A Boolean keyed by PropertyIds.LookupSetItemsHaveComments and documented as
                    // "boolean".
                    _itemsHaveComments = setPropertyValue(_itemsHaveComments, PropertyIds.LookupSetItemsHaveComments);
                    return _itemsHaveComments;
            }
            set { _itemsHaveComments = value; }
        }
        
        /// <summary>
        ///   <para>{LookupSetItemsHaveHierarchy}</para>
        /// </summary>
        [DataMember(Name = "LookupSetItemsHaveHierarchy")]
        [ApiMember(Name = "LookupSetItemsHaveHierarchy", DataType = "boolean", IsRequired = false)]
        public TrimProperty<Boolean> ItemsHaveHierarchy
        {
            get { 
                    // Keyed by PropertyIds.LookupSetItemsHaveHierarchy. Like the other item flags,
                    // it names no verb.
                    _itemsHaveHierarchy = setPropertyValue(_itemsHaveHierarchy, PropertyIds.LookupSetItemsHaveHierarchy);
                    return _itemsHaveHierarchy;
            }
            set { _itemsHaveHierarchy = value; }
        }
        
        /// <summary>
        ///   <para>{LookupSetItemsHaveLongValue}</para>
        /// </summary>
        [DataMember(Name = "LookupSetItemsHaveLongValue")]
        [ApiMember(Name = "LookupSetItemsHaveLongValue", DataType = "boolean", IsRequired = false)]
        public TrimProperty<Boolean> ItemsHaveLongValue
        {
            get { 
                    // Keyed by PropertyIds.LookupSetItemsHaveLongValue. This flag sits beside
                    // LongValueMaxLength but does not read or change that property.
                    _itemsHaveLongValue = setPropertyValue(_itemsHaveLongValue, PropertyIds.LookupSetItemsHaveLongValue);
                    return _itemsHaveLongValue;
            }
            set { _itemsHaveLongValue = value; }
        }
        
        /// <summary>
        ///   <para>{LookupSetItemsHaveShortValue}</para>
        /// </summary>
        [DataMember(Name = "LookupSetItemsHaveShortValue")]
        [ApiMember(Name = "LookupSetItemsHaveShortValue", DataType = "boolean", IsRequired = false)]
        public TrimProperty<Boolean> ItemsHaveShortValue
        {
            get { 
                    // Keyed by PropertyIds.LookupSetItemsHaveShortValue. This flag does not touch
                    // ShortValueMaxLength or ShortValueIsNumeric.
                    _itemsHaveShortValue = setPropertyValue(_itemsHaveShortValue, PropertyIds.LookupSetItemsHaveShortValue);
                    return _itemsHaveShortValue;
            }
            set { _itemsHaveShortValue = value; }
        }
        
        /// <summary>
        ///   <para>{LookupSetLongValueMaxLength}</para>
        /// </summary>
        [DataMember(Name = "LookupSetLongValueMaxLength")]
        [ApiMember(Name = "LookupSetLongValueMaxLength", DataType = "integer", IsRequired = false)]
        public TrimProperty<Int32> LongValueMaxLength
        {
            get { 
                    // An Int32 documented as "integer". Nothing in this class checks it against
                    // zero, a negative value or any upper bound.
                    _longValueMaxLength = setPropertyValue(_longValueMaxLength, PropertyIds.LookupSetLongValueMaxLength);
                    return _longValueMaxLength;
            }
            set { _longValueMaxLength = value; }
        }
        
        /// <summary>
        ///   <para>{LookupSetLookupSetType}</para>
        /// </summary>
        [DataMember(Name = "LookupSetLookupSetType")]
        [ApiAllowableValues("LookupSetLookupSetType", typeof(LookupSetType))]
        [ApiMember(Name = "LookupSetLookupSetType", DataType = "string", IsRequired = false)]
        public TrimProperty<LookupSetType> LookupSetType
        {
            get { 
                    // typeof(LookupSetType) in the attribute names the enum and not this property,
                    // because typeof accepts only a type name.
                    _lookupSetType = setPropertyValue(_lookupSetType, PropertyIds.LookupSetLookupSetType);
                    return _lookupSetType;
            }
            set { _lookupSetType = value; }
        }
        
        /// <summary>
        ///   <para>{LookupSetName}</para>
        /// </summary>
        [DataMember(Name = "LookupSetName")]
        [ApiMember(Name = "LookupSetName", DataType = "string", IsRequired = true)]
        public TrimStringProperty Name
        {
            get { 
                    // This is the only member in the class whose ApiMember sets IsRequired = true,
                    // which marks it required in the API metadata. The getter and setter accept
                    // any value, including null.
                    _name = setPropertyValue(_name, PropertyIds.LookupSetName);
                    return _name;
            }
            set { _name = value; }
        }
        
        /// <summary>
        ///   <para>{LookupSetNotes}</para>
        /// </summary>
        [DataMember(Name = "LookupSetNotes")]
        [ApiMember(Name = "LookupSetNotes", DataType = "string", IsRequired = false)]
        public TrimStringProperty Notes
        {
            get { 
                    // Keyed by PropertyIds.LookupSetNotes. Reading it does not read HasNotes, and
                    // reading HasNotes does not read this property.
                    _notes = setPropertyValue(_notes, PropertyIds.LookupSetNotes);
                    return _notes;
            }
            set { _notes = value; }
        }
        
        /// <summary>
        ///   <para>{LookupSetOnlySelectLowestLevel}</para>
        /// </summary>
        [DataMember(Name = "LookupSetOnlySelectLowestLevel")]
        [ApiMember(Name = "LookupSetOnlySelectLowestLevel", DataType = "boolean", IsRequired = false)]
        public TrimProperty<Boolean> OnlySelectLowestLevel
        {
            get { 
                    // A Boolean keyed by PropertyIds.LookupSetOnlySelectLowestLevel, documented as
                    // "boolean".
                    _onlySelectLowestLevel = setPropertyValue(_onlySelectLowestLevel, PropertyIds.LookupSetOnlySelectLowestLevel);
                    return _onlySelectLowestLevel;
            }
            set { _onlySelectLowestLevel = value; }
        }
        
        /// <summary>
        ///   <para>{LookupSetShortValueIsNumeric}</para>
        /// </summary>
        [DataMember(Name = "LookupSetShortValueIsNumeric")]
        [ApiMember(Name = "LookupSetShortValueIsNumeric", DataType = "boolean", IsRequired = false)]
        public TrimProperty<Boolean> ShortValueIsNumeric
        {
            get { 
                    // Keyed by PropertyIds.LookupSetShortValueIsNumeric. This class does not check
                    // it against ShortValueMaxLength.
                    _shortValueIsNumeric = setPropertyValue(_shortValueIsNumeric, PropertyIds.LookupSetShortValueIsNumeric);
                    return _shortValueIsNumeric;
            }
            set { _shortValueIsNumeric = value; }
        }
        
        /// <summary>
        ///   <para>{LookupSetShortValueMaxLength}</para>
        /// </summary>
        [DataMember(Name = "LookupSetShortValueMaxLength")]
        [ApiMember(Name = "LookupSetShortValueMaxLength", DataType = "integer", IsRequired = false)]
        public TrimProperty<Int32> ShortValueMaxLength
        {
            get { 
                    // An Int32 documented as "integer". Like LongValueMaxLength, this class
                    // applies no range check to it.
                    _shortValueMaxLength = setPropertyValue(_shortValueMaxLength, PropertyIds.LookupSetShortValueMaxLength);
                    return _shortValueMaxLength;
            }
            // The setter stores the value as given. Any checking is left to whatever
            // setPropertyValue does on the next read.
            set { _shortValueMaxLength = value; }
        }
    }
}
