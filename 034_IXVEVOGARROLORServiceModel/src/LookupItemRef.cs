/*
 * Presents a lookup item's serialized properties, including its name, abbreviation, number, icon,
 * comments and its parent item and set, as a data contract derived from TrimMainObjectRef. Each of
 * the thirteen getters sends its backing field and a key through the inherited setPropertyValue,
 * writes the result back and returns it, while setters only assign. Three members are keyed by
 * string literals: the access control list, the allowed access controls and the access control
 * string. The other ten use PropertyIds members. The getTrimType override tags every instance as
 * BaseObjectTypes.LookupItem.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    using System;
    using System.Runtime.Serialization;
    using ServiceStack;
    

    /// <summary>
    ///   <para>Lookup item.</para>
    /// </summary>
    [DataContract]
    public class LookupItemRef : TrimMainObjectRef
    {
        private TrimAccessControlList _accessControlList;
        /// <summary>
        /// This field is a plain String array, not a TrimProperty, but its getter still routes
        /// through setPropertyValue like the rest.
        /// </summary>
        private String[] _allowedAccessControls;
        private TrimStringProperty _accessControl;
        private TrimStringProperty _abbreviation;
        private TrimStringProperty _comments;
        private TrimStringProperty _description;
        private TrimStringProperty _fullDescription;
        private TrimProperty<Boolean> _hasChildItems;
        private TrimProperty<Icons> _iconId;
        private TrimProperty<Int64> _itemNumber;
        private TrimStringProperty _name;
        private TrimStringObject _parentItem;
        private TrimStringObject _parentSet;
        /// <summary>
        /// A constant return that ignores instance state, so each LookupItemRef reports LookupItem.
        /// </summary>
        protected override BaseObjectTypes getTrimType() { return BaseObjectTypes.LookupItem; }
        /// <summary>
        /// AccessControlList and AllowedAccessControls use unprefixed serialized names, unlike the
        /// LookupItem-prefixed names elsewhere in this class. These JSON names therefore match the
        /// same members of LookupSetRef and M365SiteRef.
        /// </summary>
        [DataMember(Name = "AccessControlList")]
        public TrimAccessControlList AccessControlList
        {
            get { 
                    // Uses the literal key "AccessControlList" and stores the result in the field
                    // before returning it, so repeated reads feed the previous result back into
                    // setPropertyValue.
                    _accessControlList = setPropertyValue(_accessControlList, "AccessControlList");
                    return _accessControlList;
            }
            set { _accessControlList = value; }
        }
        
        [DataMember(Name = "AllowedAccessControls")]
        public String[] AllowedAccessControls
        {
            get { 
                    // Keyed by the string "AllowedAccessControls". The array that setPropertyValue
                    // returns replaces the field, and that array is what the caller receives.
                    _allowedAccessControls = setPropertyValue(_allowedAccessControls, "AllowedAccessControls");
                    return _allowedAccessControls;
            }
            set { _allowedAccessControls = value; }
        }
        
        
        /// <summary>
        ///   <para>{LookupItemAccessControl}</para>
        /// </summary>
        [DataMember(Name = "LookupItemAccessControl")]
        public TrimStringProperty AccessControl
        {
            get { 
                    // The key here is the literal "AccessControl", but the serialized name is
                    // LookupItemAccessControl. Changing one does not change the other.
                    _accessControl = setPropertyValue(_accessControl, "AccessControl");
                    return _accessControl;
            }
            set { _accessControl = value; }
        }
        
        /// <summary>
        ///   <para>{LookupItemAbbreviation}</para>
        /// </summary>
        [DataMember(Name = "LookupItemAbbreviation")]
        [ApiMember(Name = "LookupItemAbbreviation", DataType = "string", IsRequired = false)]
        public TrimStringProperty Abbreviation
        {
            get { 
                    // This is the first member keyed by a PropertyIds value, here
                    // PropertyIds.LookupItemAbbreviation, and the first with ApiMember metadata.
                    _abbreviation = setPropertyValue(_abbreviation, PropertyIds.LookupItemAbbreviation);
                    return _abbreviation;
            }
            set { _abbreviation = value; }
        }
        
        /// <summary>
        ///   <para>{LookupItemComments}</para>
        /// </summary>
        [DataMember(Name = "LookupItemComments")]
        [ApiMember(Name = "LookupItemComments", DataType = "string", IsRequired = false)]
        public TrimStringProperty Comments
        {
            get { 
                    // Keyed by PropertyIds.LookupItemComments and documented as an optional
                    // string.
                    _comments = setPropertyValue(_comments, PropertyIds.LookupItemComments);
                    return _comments;
            }
            set { _comments = value; }
        }
        
        /// <summary>
        ///   <para>{LookupItemDescription}</para>
        /// </summary>
        [DataMember(Name = "LookupItemDescription")]
        [ApiMember(Name = "LookupItemDescription", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty Description
        {
            get { 
                    // Carries Verb = "GET" in its ApiMember, as do FullDescription, HasChildItems,
                    // ParentItem and ParentSet.
                    _description = setPropertyValue(_description, PropertyIds.LookupItemDescription);
                    return _description;
            }
            set { _description = value; }
        }
        
        /// <summary>
        ///   <para>{LookupItemFullDescription}</para>
        /// </summary>
        [DataMember(Name = "LookupItemFullDescription")]
        [ApiMember(Name = "LookupItemFullDescription", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty FullDescription
        {
            get { 
                    // Keyed by PropertyIds.LookupItemFullDescription, documented as a string for
                    // GET.
                    _fullDescription = setPropertyValue(_fullDescription, PropertyIds.LookupItemFullDescription);
                    return _fullDescription;
            }
            set { _fullDescription = value; }
        }
        
        /// <summary>
        ///   <para>{LookupItemHasChildItems}</para>
        /// </summary>
        [DataMember(Name = "LookupItemHasChildItems")]
        [ApiMember(Name = "LookupItemHasChildItems", DataType = "boolean", IsRequired = false, Verb = "GET")]
        public TrimProperty<Boolean> HasChildItems
        {
            get { 
                    // A Boolean in a TrimProperty, documented as "boolean" for GET.
                    _hasChildItems = setPropertyValue(_hasChildItems, PropertyIds.LookupItemHasChildItems);
                    return _hasChildItems;
            }
            set { _hasChildItems = value; }
        }
        
        /// <summary>
        ///   <para>{LookupItemIconId}</para>
        /// </summary>
        [DataMember(Name = "LookupItemIconId")]
        [ApiAllowableValues("LookupItemIconId", typeof(Icons))]
        [ApiMember(Name = "LookupItemIconId", DataType = "string", IsRequired = false)]
        public TrimProperty<Icons> IconId
        {
            get { 
                    // ApiAllowableValues takes the list from the Icons enum, and ApiMember
                    // documents it as a string, so metadata shows icon names.
                    _iconId = setPropertyValue(_iconId, PropertyIds.LookupItemIconId);
                    return _iconId;
            }
            set { _iconId = value; }
        }
        
        /// <summary>
        ///   <para>{LookupItemItemNumber}</para>
        /// </summary>
        [DataMember(Name = "LookupItemItemNumber")]
        [ApiMember(Name = "LookupItemItemNumber", DataType = "integer", IsRequired = false)]
        public TrimProperty<Int64> ItemNumber
        {
            get { 
                    // Holds an Int64, which the metadata documents as "integer".
                    _itemNumber = setPropertyValue(_itemNumber, PropertyIds.LookupItemItemNumber);
                    return _itemNumber;
            }
            set { _itemNumber = value; }
        }
        
        /// <summary>
        ///   <para>{LookupItemName}</para>
        /// </summary>
        [DataMember(Name = "LookupItemName")]
        [ApiMember(Name = "LookupItemName", DataType = "string", IsRequired = false)]
        public TrimStringProperty Name
        {
            get { 
                    // Keyed by PropertyIds.LookupItemName and marked not required.
                    _name = setPropertyValue(_name, PropertyIds.LookupItemName);
                    return _name;
            }
            set { _name = value; }
        }
        
        /// <summary>
        ///   <para>{LookupItemParentItem}</para>
        /// </summary>
        [DataMember(Name = "LookupItemParentItem")]
        [ApiMember(Name = "LookupItemParentItem", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringObject ParentItem
        {
            get { 
                    // The parent item is a TrimStringObject, documented as a string for GET.
                    _parentItem = setPropertyValue(_parentItem, PropertyIds.LookupItemParentItem);
                    return _parentItem;
            }
            set { _parentItem = value; }
        }
        
        /// <summary>
        ///   <para>{LookupItemParentSet}</para>
        /// </summary>
        [DataMember(Name = "LookupItemParentSet")]
        [ApiMember(Name = "LookupItemParentSet", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringObject ParentSet
        {
            get { 
                    // Holds the parent set as a TrimStringObject, keyed by
                    // PropertyIds.LookupItemParentSet.
                    _parentSet = setPropertyValue(_parentSet, PropertyIds.LookupItemParentSet);
                    return _parentSet;
            }
            // Assigns directly, so deserializing LookupItemParentSet does not call
            // setPropertyValue.
            set { _parentSet = value; }
        }
    }
}
