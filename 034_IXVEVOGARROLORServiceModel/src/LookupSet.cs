#pragma warning disable 1591 // xml doc comments
namespace IXVEVO.GARROLOR.ServiceModel
{
    using System;
    using System.Linq;
    using System.Runtime.Serialization;
    using ServiceStack;

    /// <summary>
    /// The Lookup Set record. This record contains information about a Lookup Set to be sent across the REST interface.
    /// </summary>
    [Route("/LookupSet", "POST")]
    [Api("Update a LookupSet object.")]
    [DataContract]
    public class LookupSet : TrimMainObject, IReturn<LookupSetsResponse>, ITrimNotes, ITrimAccessControl, ITrimCustomIcon
    {
        /// <summary>
        /// Each field backs one property below. The field is assigned on every read through
        /// setPropertyValue, so it may hold a value the caller never set.
        /// </summary>
        private TrimAccessControlList _accessControlList;

        private string[] _allowedAccessControls;

        private TrimStringProperty _accessControl;

        private TrimProperty<bool> _hasNotes;

        private TrimProperty<Icons> _iconId;

        private TrimStringProperty _isUsedByAdditionalFields;

        private TrimProperty<LookupItemFieldStyle> _itemDisplayStyle;

        private TrimProperty<bool> _itemsHaveComments;

        private TrimProperty<bool> _itemsHaveHierarchy;

        private TrimProperty<bool> _itemsHaveLongValue;

        private TrimProperty<bool> _itemsHaveShortValue;

        private TrimProperty<int> _longValueMaxLength;

        private TrimProperty<LookupSetType> _lookupSetType;

        private TrimStringProperty _name;

        private TrimStringProperty _notes;

        private TrimProperty<bool> _onlySelectLowestLevel;

        private TrimProperty<bool> _shortValueIsNumeric;

        private TrimProperty<int> _shortValueMaxLength;

        /// <summary>
        /// Get the Type of the TRIM object that this object represents.
        /// </summary>
        /// <returns>The BaseObjectTypes of the TRIM record that this object represents.</returns>
        protected override BaseObjectTypes getTrimType()
        {
            // Returns the object type used by the base class to route this object. This value must
            // stay unique to LookupSet.
            return BaseObjectTypes.LookupSet;
        }

        /// <summary>
        /// Access the access control list of the object. Null if Access Control is not enabled on the object.
        /// </summary>
        [DataMember(Name = "AccessControlList")]
        public TrimAccessControlList AccessControlList
        {
            // This getter is keyed by the string "AccessControlList" rather than a PropertyIds
            // member. The same key string appears in LookupItem and M365Site.
            get { _accessControlList = setPropertyValue(_accessControlList, "AccessControlList"); return _accessControlList; }
            set { _accessControlList = value; }
        }

        /// <summary>
        /// Access the allowed access controls for the current user toward this TRIM object.
        /// </summary>
        [DataMember(Name = "AllowedAccessControls")]
        public string[] AllowedAccessControls
        {
            get { _allowedAccessControls = setPropertyValue(_allowedAccessControls, "AllowedAccessControls"); return _allowedAccessControls; }
            set { _allowedAccessControls = value; }
        }

        /// <summary>
        /// Gets a string describing the access control reference of the object.
        /// </summary>
        [DataMember(Name = "LookupSetAccessControl")]
        public TrimStringProperty AccessControl
        {
            // The wire name is "LookupSetAccessControl", set by DataMember. Changing it breaks
            // clients that send or read that field.
            get { _accessControl = setPropertyValue(_accessControl, "AccessControl"); return _accessControl; }
            set { _accessControl = value; }
        }

        /// <summary>
        /// Gets or sets a bool indicating if the Lookup Set has any notes.
        /// </summary>
        /// <value>A bool indicating if the Lookup Set has any notes.</value>
        [ApiMember(Name = "LookupSetHasNotes", DataType = "boolean", IsRequired = false, Verb = "GET")]
        [DataMember(Name = "LookupSetHasNotes")]
        public TrimProperty<bool> HasNotes
        {
            // The ApiMember attribute marks this property as GET-only.
            get { _hasNotes = setPropertyValue(_hasNotes, PropertyIds.LookupSetHasNotes); return _hasNotes; }
            set { _hasNotes = value; }
        }

        /// <summary>
        /// Gets or sets the icon to be displayed when items from this set are returned.
        /// </summary>
        /// <value>The icon to be displayed when items from this set are returned.</value>
        [ApiMember(Name = "LookupSetIconId", DataType = "string", IsRequired = false)]
        [ApiAllowableValues("LookupSetIconId", typeof(Icons))]
        [DataMember(Name = "LookupSetIconId")]
        public TrimProperty<Icons> IconId
        {
            get { _iconId = setPropertyValue(_iconId, PropertyIds.LookupSetIconId); return _iconId; }
            set { _iconId = value; }
        }

        /// <summary>
        /// Gets the additional fields that use this lookup set.
        /// </summary>
        [ApiMember(Name = "LookupSetIsUsedByAdditionalFields", DataType = "string", IsRequired = false, Verb = "GET")]
        [DataMember(Name = "LookupSetIsUsedByAdditionalFields")]
        public TrimStringProperty IsUsedByAdditionalFields
        {
            // This is typed as a single string property, not a list, even though several
            // additional fields can use one set.
            get { _isUsedByAdditionalFields = setPropertyValue(_isUsedByAdditionalFields, PropertyIds.LookupSetIsUsedByAdditionalFields); return _isUsedByAdditionalFields; }
            set { _isUsedByAdditionalFields = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the item is displayed in long form, short form or both.
        /// </summary>
        /// <value>The item display style.</value>
        [ApiMember(Name = "LookupSetItemDisplayStyle", DataType = "string", IsRequired = false)]
        [ApiAllowableValues("LookupSetItemDisplayStyle", typeof(LookupItemFieldStyle))]
        [DataMember(Name = "LookupSetItemDisplayStyle")]
        public TrimProperty<LookupItemFieldStyle> ItemDisplayStyle
        {
            // The allowed values shown in the API docs come from LookupItemFieldStyle.
            get { _itemDisplayStyle = setPropertyValue(_itemDisplayStyle, PropertyIds.LookupSetItemDisplayStyle); return _itemDisplayStyle; }
            set { _itemDisplayStyle = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the items of the set have a comments field.
        /// </summary>
        [ApiMember(Name = "LookupSetItemsHaveComments", DataType = "boolean", IsRequired = false)]
        [DataMember(Name = "LookupSetItemsHaveComments")]
        public TrimProperty<bool> ItemsHaveComments
        {
            get { _itemsHaveComments = setPropertyValue(_itemsHaveComments, PropertyIds.LookupSetItemsHaveComments); return _itemsHaveComments; }
            set { _itemsHaveComments = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the items of the set can have child items.
        /// </summary>
        /// <value>A value indicating whether the items of the set have child items.</value>
        [ApiMember(Name = "LookupSetItemsHaveHierarchy", DataType = "boolean", IsRequired = false)]
        [DataMember(Name = "LookupSetItemsHaveHierarchy")]
        public TrimProperty<bool> ItemsHaveHierarchy
        {
            get { _itemsHaveHierarchy = setPropertyValue(_itemsHaveHierarchy, PropertyIds.LookupSetItemsHaveHierarchy); return _itemsHaveHierarchy; }
            set { _itemsHaveHierarchy = value; }
        }

        /// <summary>
        /// Gets or sets a bool value indicating whether the Lookup Set has long values.
        /// </summary>
        [ApiMember(Name = "LookupSetItemsHaveLongValue", DataType = "boolean", IsRequired = false)]
        [DataMember(Name = "LookupSetItemsHaveLongValue")]
        public TrimProperty<bool> ItemsHaveLongValue
        {
            get { _itemsHaveLongValue = setPropertyValue(_itemsHaveLongValue, PropertyIds.LookupSetItemsHaveLongValue); return _itemsHaveLongValue; }
            set { _itemsHaveLongValue = value; }
        }

        /// <summary>
        /// Gets or sets a bool value indicating whether the Lookup Set has short values.
        /// </summary>
        [ApiMember(Name = "LookupSetItemsHaveShortValue", DataType = "boolean", IsRequired = false)]
        [DataMember(Name = "LookupSetItemsHaveShortValue")]
        public TrimProperty<bool> ItemsHaveShortValue
        {
            get { _itemsHaveShortValue = setPropertyValue(_itemsHaveShortValue, PropertyIds.LookupSetItemsHaveShortValue); return _itemsHaveShortValue; }
            set { _itemsHaveShortValue = value; }
        }

        /// <summary>
        /// Gets or sets the maximum length the long value of an item can take.
        /// </summary>
        [ApiMember(Name = "LookupSetLongValueMaxLength", DataType = "integer", IsRequired = false)]
        [DataMember(Name = "LookupSetLongValueMaxLength")]
        public TrimProperty<int> LongValueMaxLength
        {
            // This is an int. It is the only bound on item long-value length that this type
            // carries, and nothing here checks it against actual item values.
            get { _longValueMaxLength = setPropertyValue(_longValueMaxLength, PropertyIds.LookupSetLongValueMaxLength); return _longValueMaxLength; }
            set { _longValueMaxLength = value; }
        }

        /// <summary>
        /// Gets or sets value indicating the type of the set. The type is used to determine the use of the set.
        /// </summary>
        /// <value>The type of the set.</value>
        [ApiMember(Name = "LookupSetLookupSetType", DataType = "string", IsRequired = false)]
        [ApiAllowableValues("LookupSetLookupSetType", typeof(LookupSetType))]
        [DataMember(Name = "LookupSetLookupSetType")]
        public TrimProperty<LookupSetType> LookupSetType
        {
            // The property shares its name with the LookupSetType enum it wraps. Inside this
            // class, the bare name refers to the property unless the type is meant.
            get { _lookupSetType = setPropertyValue(_lookupSetType, PropertyIds.LookupSetLookupSetType); return _lookupSetType; }
            set { _lookupSetType = value; }
        }

        /// <summary>
        /// Gets or sets the Name of the Lookup Set.
        /// </summary>
        [ApiMember(Name = "LookupSetName", DataType = "string", IsRequired = true)]
        [DataMember(Name = "LookupSetName")]
        public TrimStringProperty Name
        {
            // This is the only member marked IsRequired = true in these four types. Only the API
            // documentation reflects that; nothing in this class enforces it.
            get { _name = setPropertyValue(_name, PropertyIds.LookupSetName); return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// Gets or sets a value of NotesUpdateType indicating how to update the notes on this object.
        /// </summary>
        [ApiMember(Name = "NotesUpdateType", DataType = "string", IsRequired = false)]
        [ApiAllowableValues("NotesUpdateType", typeof(NotesUpdateType))]
        [DataMember(Name = "NotesUpdateType")]
        public TrimProperty<NotesUpdateType> NotesUpdateType { get; set; }

        /// <summary>
        /// Gets or sets the notes.
        /// </summary>
        [ApiMember(Name = "LookupSetNotes", DataType = "string", IsRequired = false)]
        [DataMember(Name = "LookupSetNotes")]
        public TrimStringProperty Notes
        {
            // Notes and NotesUpdateType are separate members. The update mode travels alongside
            // the text and is not stored within it.
            get { _notes = setPropertyValue(_notes, PropertyIds.LookupSetNotes); return _notes; }
            set { _notes = value; }
        }

        /// <summary>
        /// Gets a value that indicates whether user is restricted to selecting only lowest level items in the heirachical field control in the TRIM client. Not used if UseHeirarching is <c>False</c>n
        /// </summary>
        [ApiMember(Name = "LookupSetOnlySelectLowestLevel", DataType = "boolean", IsRequired = false)]
        [DataMember(Name = "LookupSetOnlySelectLowestLevel")]
        public TrimProperty<bool> OnlySelectLowestLevel
        {
            // The summary says this setting only matters when ItemsHaveHierarchy is true. Nothing
            // here ties the two values together.
            get { _onlySelectLowestLevel = setPropertyValue(_onlySelectLowestLevel, PropertyIds.LookupSetOnlySelectLowestLevel); return _onlySelectLowestLevel; }
            set { _onlySelectLowestLevel = value; }
        }

        /// <summary>
        /// Gets or sets a bool value indicating if the short values for the items are required to be numeric.
        /// </summary>
        /// <value><c>true</c> if [short value is numeric]; otherwise, <c>false</c>.</value>
        [ApiMember(Name = "LookupSetShortValueIsNumeric", DataType = "boolean", IsRequired = false)]
        [DataMember(Name = "LookupSetShortValueIsNumeric")]
        public TrimProperty<bool> ShortValueIsNumeric
        {
            get { _shortValueIsNumeric = setPropertyValue(_shortValueIsNumeric, PropertyIds.LookupSetShortValueIsNumeric); return _shortValueIsNumeric; }
            set { _shortValueIsNumeric = value; }
        }

        /// <summary>
        /// Gets or sets maximum length of the Short Value of each item.
        /// </summary>
        [ApiMember(Name = "LookupSetShortValueMaxLength", DataType = "integer", IsRequired = false)]
        [DataMember(Name = "LookupSetShortValueMaxLength")]
        public TrimProperty<int> ShortValueMaxLength
        {
            // This is an int, like LongValueMaxLength. It is not validated here against
            // ShortValueIsNumeric or any item value.
            get { _shortValueMaxLength = setPropertyValue(_shortValueMaxLength, PropertyIds.LookupSetShortValueMaxLength); return _shortValueMaxLength; }
            set { _shortValueMaxLength = value; }
        }
    }

}
#pragma warning restore 1591
