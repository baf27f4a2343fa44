#pragma warning disable 1591 // xml doc comments
namespace IXVEVO.GARROLOR.ServiceModel
{
    using System;
    using System.Linq;
    using System.Runtime.Serialization;
    using ServiceStack;

    /// <summary>
    /// Lookup Item Record
    /// </summary>
    [Route("/LookupItem", "POST")]
    [Api("Update a LookupItem object.")]
    [DataContract]
    public class LookupItem : TrimMainObject, IReturn<LookupItemsResponse>, ITrimAccessControl, ITrimCustomIcon
    {
        /// <summary>
        /// As in LocationAddress, every property below reads through setPropertyValue and writes
        /// the result back into its field. A getter can therefore overwrite what a setter stored.
        /// </summary>
        private TrimAccessControlList _accessControlList;

        private string[] _allowedAccessControls;

        private TrimStringProperty _accessControl;

        private TrimStringProperty _abbreviation;

        private TrimStringProperty _comments;

        private TrimStringProperty _description;

        private TrimStringProperty _fullDescription;

        private TrimProperty<bool> _hasChildItems;

        private TrimProperty<Icons> _iconId;

        private TrimProperty<long> _itemNumber;

        private TrimStringProperty _name;

        private LookupItemRef _parentItem;

        private LookupSetRef _parentSet;

        /// <summary>
        /// Get the Type of the TRIM object that this object represents.
        /// </summary>
        /// <returns>The BaseObjectTypes of the TRIM record that this object represents.</returns>
        protected override BaseObjectTypes getTrimType()
        {
            // This value tells the shared base which object type this instance maps to. Copying
            // the class to add a new type without changing this line would mislabel it.
            return BaseObjectTypes.LookupItem;
        }

        /// <summary>
        /// Access the access control list of the object. Null if Access Control is not enabled on the object.
        /// </summary>
        [DataMember(Name = "AccessControlList")]
        public TrimAccessControlList AccessControlList
        {
            // The access-control members use string keys and carry no ApiMember attribute. They
            // are serialized but not documented as settable.
            get { _accessControlList = setPropertyValue(_accessControlList, "AccessControlList"); return _accessControlList; }
            set { _accessControlList = value; }
        }

        /// <summary>
        /// Access the allowed access controls for the current user toward this TRIM object.
        /// </summary>
        [DataMember(Name = "AllowedAccessControls")]
        public string[] AllowedAccessControls
        {
            // This is exposed as a plain string array, so its values are not checked against any
            // enum here.
            get { _allowedAccessControls = setPropertyValue(_allowedAccessControls, "AllowedAccessControls"); return _allowedAccessControls; }
            set { _allowedAccessControls = value; }
        }

        /// <summary>
        /// Gets a string describing the access control reference of the object.
        /// </summary>
        [DataMember(Name = "LookupItemAccessControl")]
        public TrimStringProperty AccessControl
        {
            // The wire name is prefixed "LookupItemAccessControl", while AccessControlList and
            // AllowedAccessControls use unprefixed names. That keeps this member distinct from the
            // same-named members of other object types.
            get { _accessControl = setPropertyValue(_accessControl, "AccessControl"); return _accessControl; }
            set { _accessControl = value; }
        }

        /// <summary>
        /// Gets or sets the item's abbreviation.
        /// </summary>
        /// <value>The item's abbreviation.</value>
        [ApiMember(Name = "LookupItemAbbreviation", DataType = "string", IsRequired = false)]
        [DataMember(Name = "LookupItemAbbreviation")]
        public TrimStringProperty Abbreviation
        {
            get { _abbreviation = setPropertyValue(_abbreviation, PropertyIds.LookupItemAbbreviation); return _abbreviation; }
            set { _abbreviation = value; }
        }

        /// <summary>
        /// Gets or sets a value of NotesUpdateType indicating how to update the notes on this object.
        /// </summary>
        [ApiMember(Name = "NotesUpdateType", DataType = "string", IsRequired = false)]
        [ApiAllowableValues("NotesUpdateType", typeof(NotesUpdateType))]
        [DataMember(Name = "NotesUpdateType")]
        public TrimProperty<NotesUpdateType> NotesUpdateType { get; set; }

        /// <summary>
        /// Gets or sets the comments for the item.
        /// </summary>
        /// <value>The comments for the item.</value>
        [ApiMember(Name = "LookupItemComments", DataType = "string", IsRequired = false)]
        [DataMember(Name = "LookupItemComments")]
        public TrimStringProperty Comments
        {
            get { _comments = setPropertyValue(_comments, PropertyIds.LookupItemComments); return _comments; }
            set { _comments = value; }
        }

        /// <summary>
        /// Gets or sets the description of the item.
        /// </summary>
        /// <value>The description of the item.</value>
        [ApiMember(Name = "LookupItemDescription", DataType = "string", IsRequired = false, Verb = "GET")]
        [DataMember(Name = "LookupItemDescription")]
        public TrimStringProperty Description
        {
            // The ApiMember attribute declares this property for GET only, unlike Name and
            // Abbreviation.
            get { _description = setPropertyValue(_description, PropertyIds.LookupItemDescription); return _description; }
            set { _description = value; }
        }

        /// <summary>
        /// Gets the full description of the item, including all ancestors.
        /// </summary>
        /// <value>The full description of the item.</value>
        [ApiMember(Name = "LookupItemFullDescription", DataType = "string", IsRequired = false, Verb = "GET")]
        [DataMember(Name = "LookupItemFullDescription")]
        public TrimStringProperty FullDescription
        {
            // The ApiMember attribute marks this property as GET-only.
            get { _fullDescription = setPropertyValue(_fullDescription, PropertyIds.LookupItemFullDescription); return _fullDescription; }
            set { _fullDescription = value; }
        }

        /// <summary>
        /// Gets or sets a bool indicating if the item has any child items.
        /// </summary>
        /// <value>A bool indicating if the item has any child items.</value>
        [ApiMember(Name = "LookupItemHasChildItems", DataType = "boolean", IsRequired = false, Verb = "GET")]
        [DataMember(Name = "LookupItemHasChildItems")]
        public TrimProperty<bool> HasChildItems
        {
            // The ApiMember attribute marks this property as GET-only.
            get { _hasChildItems = setPropertyValue(_hasChildItems, PropertyIds.LookupItemHasChildItems); return _hasChildItems; }
            set { _hasChildItems = value; }
        }

        /// <summary>
        /// Gets or sets the icon.
        /// </summary>
        /// <value>The icon.</value>
        [ApiMember(Name = "LookupItemIconId", DataType = "string", IsRequired = false)]
        [ApiAllowableValues("LookupItemIconId", typeof(Icons))]
        [DataMember(Name = "LookupItemIconId")]
        public TrimProperty<Icons> IconId
        {
            // The allowed values shown in the API docs come from the Icons enum.
            get { _iconId = setPropertyValue(_iconId, PropertyIds.LookupItemIconId); return _iconId; }
            set { _iconId = value; }
        }

        /// <summary>
        /// Gets or sets an arbitrary number for the item.
        /// </summary>
        /// <value>An arbitrary number for the item.</value>
        [ApiMember(Name = "LookupItemItemNumber", DataType = "integer", IsRequired = false)]
        [DataMember(Name = "LookupItemItemNumber")]
        public TrimProperty<long> ItemNumber
        {
            // This is a long, documented as "integer". Values beyond the 32-bit range are still
            // valid here.
            get { _itemNumber = setPropertyValue(_itemNumber, PropertyIds.LookupItemItemNumber); return _itemNumber; }
            set { _itemNumber = value; }
        }

        /// <summary>
        /// Gets or sets the name of the item.
        /// </summary>
        /// <value>The name of the item.</value>
        [ApiMember(Name = "LookupItemName", DataType = "string", IsRequired = false)]
        [DataMember(Name = "LookupItemName")]
        public TrimStringProperty Name
        {
            get { _name = setPropertyValue(_name, PropertyIds.LookupItemName); return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// Gets or sets the item's parent.
        /// </summary>
        /// <value>The item's parent.</value>
        [ApiMember(Name = "LookupItemParentItem", DataType = "object", IsRequired = false, Verb = "GET")]
        [DataMember(Name = "LookupItemParentItem")]
        public LookupItemRef ParentItem
        {
            // This reference is documented as an "object" and is read-only in the API docs (GET
            // verb). Both ParentItem and ParentSet go through the same lazy pattern as the scalar
            // properties.
            get { _parentItem = setPropertyValue(_parentItem, PropertyIds.LookupItemParentItem); return _parentItem; }
            set { _parentItem = value; }
        }

        /// <summary>
        /// Gets or sets the parent lookup set.
        /// </summary>
        /// <value>The parent lookup set.</value>
        [ApiMember(Name = "LookupItemParentSet", DataType = "object", IsRequired = false, Verb = "GET")]
        [DataMember(Name = "LookupItemParentSet")]
        public LookupSetRef ParentSet
        {
            get { _parentSet = setPropertyValue(_parentSet, PropertyIds.LookupItemParentSet); return _parentSet; }
            set { _parentSet = value; }
        }
    }
}
#pragma warning restore 1591
