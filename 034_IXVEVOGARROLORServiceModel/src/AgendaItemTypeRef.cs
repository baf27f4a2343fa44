using ServiceStack;
using System.Linq;
using System.Runtime.Serialization;


namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>An type of an item on a meeting agenda.</summary>
    [DataContract]
    public class AgendaItemTypeRef : TrimMainObjectRef
    {
        /// <summary>
        /// Maps this contract to the server's agenda item type kind, so property ids resolve
        /// against that object.
        /// </summary>
        protected override BaseObjectTypes getTrimType() => BaseObjectTypes.AgendaItemType;

        [DataMember(Name = "AccessControlList")]
        public TrimAccessControlList AccessControlList
        {
            get
            {
                // Looked up by literal string name like in AgendaItemRef; the two classes must
                // change together.
                _accessControlList = setPropertyValue(_accessControlList, "AccessControlList");
                return _accessControlList;
            }
            set
            {
                _accessControlList = value;
            }
        }
        private TrimAccessControlList _accessControlList;

        [DataMember(Name = "AllowedAccessControls")]
        public string[] AllowedAccessControls
        {
            get
            {
                // A plain string array that may be null when the server supplies no value.
                _allowedAccessControls = setPropertyValue(_allowedAccessControls, "AllowedAccessControls");
                return _allowedAccessControls;
            }
            set { _allowedAccessControls = value; }
        }
        private string[] _allowedAccessControls;

        /// <summary>
        /// The serialised name carries the type prefix while the lookup uses the bare
        /// "AccessControl" string.
        /// </summary>
        [DataMember(Name = "AgendaItemTypeAccessControl")]
        public TrimStringProperty AccessControl 
        {
            get { _accessControl = setPropertyValue(_accessControl, "AccessControl"); return _accessControl; }
            set { _accessControl = value; }
        }
        private TrimStringProperty _accessControl;
        
        /// <summary>Gets or sets the minute item type that is on by default when a user chooses to move a minute from an agenda item of this type.</summary>
        [DataMember(Name = "AgendaItemTypeDefaultMinuteItemType")]
        [ApiMember(Name = "AgendaItemTypeDefaultMinuteItemType", DataType = "string", IsRequired = false)]
        public TrimStringObject DefaultMinuteItemType
        {
            // The value an agenda item copies into its own DefaultMinuteItemType from its meeting.
            get { _defaultMinuteItemType = setPropertyValue(_defaultMinuteItemType, PropertyIds.AgendaItemTypeDefaultMinuteItemType); return _defaultMinuteItemType; }
            set { _defaultMinuteItemType = value; }
        }
        private TrimStringObject _defaultMinuteItemType;


        /// <summary>Gets time this agenda item type was modified, or if there's a current edit in progress, the time
        /// the in-progress edit will be saved.</summary>
        [DataMember(Name = "AgendaItemTypeDocDateModified")]
        [ApiMember(Name = "AgendaItemTypeDocDateModified", DataType = "object", IsRequired = false, Verb = "GET")]
        public TrimDateTime DocDateModified
        {
            // Can hold the time a pending edit will be saved rather than the last stored change.
            get { _docDateModified = setPropertyValue(_docDateModified, PropertyIds.AgendaItemTypeDocDateModified); return _docDateModified; }
            set { _docDateModified = value; }
        }
        private TrimDateTime _docDateModified;

        /// <summary>Gets the extension associated with the native format of the file that is this agenda item type's document, 
        /// and is NOT affected by whether there are in-progress edits.</summary>
        [DataMember(Name = "AgendaItemTypeDocExtension")]
        [ApiMember(Name = "AgendaItemTypeDocExtension", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty DocExtension
        {
            // Reflects the saved document only and ignores in-progress edits.
            get { _docExtension = setPropertyValue(_docExtension, PropertyIds.AgendaItemTypeDocExtension); return _docExtension; }
            set { _docExtension = value; }
        }
        private TrimStringProperty _docExtension;

        /// <summary>Gets the size in bytes of the document attached to this agenda item type.</summary>
        [DataMember(Name = "AgendaItemTypeDocSize")]
        [ApiMember(Name = "AgendaItemTypeDocSize", DataType = "integer", IsRequired = false, Verb = "GET")]
        public TrimProperty<long> DocSize
        {
            // Held as long so document sizes above two gigabytes fit.
            get { _docSize = setPropertyValue(_docSize, PropertyIds.AgendaItemTypeDocSize); return _docSize; }
            set { _docSize = value; }
        }
        private TrimProperty<long> _docSize;

        /// <summary>Gets the docstore where the document attachment of this agenda item type is stored.</summary>
        [DataMember(Name = "AgendaItemTypeDocStore")]
        [ApiMember(Name = "AgendaItemTypeDocStore", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringObject DocStore
        {
            get { _docStore = setPropertyValue(_docStore, PropertyIds.AgendaItemTypeDocStore); return _docStore; }
            set { _docStore = value; }
        }
        private TrimStringObject _docStore;


        /// <summary>Gets the currently saved, i.e. not necessariliy latest edited, Document ID 
        /// for the document that is the attachment for this agenda item type.</summary>
        [DataMember(Name = "AgendaItemTypeDocStoreId")]
        [ApiMember(Name = "AgendaItemTypeDocStoreId", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty DocStoreId
        {
            // This is the saved document id, which may lag behind the latest edit.
            get { _docStoreId = setPropertyValue(_docStoreId, PropertyIds.AgendaItemTypeDocStoreId); return _docStoreId; }
            set { _docStoreId = value; }
        }
        private TrimStringProperty _docStoreId;


        /// <summary>Gets/sets the last number used for a derived agenda item object.
        /// The value returned is formatted to contain as many leading zeroes as are 
        /// specifed by the CounterLength field. If the last used value has no digits, property contains "0".
        /// Setting a string into the property strips off any leading zero from argument.</summary>
        [DataMember(Name = "AgendaItemTypeLastNumber")]
        [ApiMember(Name = "AgendaItemTypeLastNumber", DataType = "string", IsRequired = false)]
        public TrimStringProperty LastNumber
        {
            // The string is padded to the counter length, for example a last number of 7 with a
            // length of 4 reads as "0007"; with no digits it reads "0". Compare it numerically,
            // not as text.
            get { _lastNumber = setPropertyValue(_lastNumber, PropertyIds.AgendaItemTypeLastNumber); return _lastNumber; }
            // Per the summary, the server strips leading zeros from a value set here, so "0007" is
            // stored as 7.
            set { _lastNumber = value; }
        }
        private TrimStringProperty _lastNumber;



        ///<summary>The agenda item type name.</summary>
        [DataMember(Name = "AgendaItemTypeName")]
        [ApiMember(Name = "AgendaItemTypeName", DataType = "string", IsRequired = true)]
        public TrimStringProperty Name
        {
            // Required in the API listing, together with Owner.
            get { _name = setPropertyValue(_name, PropertyIds.AgendaItemTypeName); return _name; }
            set { _name = value; }
        }
        private TrimStringProperty _name;

        /// <summary>Gets whose approval is needed for agenda items of this type.</summary>
        [DataMember(Name = "AgendaItemTypeNeedsApprovalBy")]
        [ApiMember(Name = "AgendaItemTypeNeedsApprovalBy", DataType = "string", IsRequired = false)]
        public TrimStringObject NeedsApprovalBy
        {
            // Unlike the agenda item's own property, no null rule is stated for this type-level
            // value.
            get { _needsApprovalBy = setPropertyValue(_needsApprovalBy, PropertyIds.AgendaItemTypeNeedsApprovalBy); return _needsApprovalBy; }
            set { _needsApprovalBy = value; }
        }
        private TrimStringObject _needsApprovalBy;

        /// <summary>Gets/sets the number pattern.</summary>
        [DataMember(Name = "AgendaItemTypeNumberPattern")]
        [ApiMember(Name = "AgendaItemTypeNumberPattern", DataType = "string", IsRequired = false)]
        public TrimStringProperty NumberPattern
        {
            // Used together with LastNumber when numbering derived agenda items; this class does
            // not check the pattern.
            get { _numberPattern = setPropertyValue(_numberPattern, PropertyIds.AgendaItemTypeNumberPattern); return _numberPattern; }
            set { _numberPattern = value; }
        }
        private TrimStringProperty _numberPattern;


        /// <summary>Gets the container in which agenda items of this type are listed and can be created.
        /// After it is set, this property is read-only.</summary>
        [DataMember(Name = "AgendaItemTypeOwner")]
        [ApiMember(Name = "AgendaItemTypeOwner", DataType = "string", IsRequired = true)]
        public TrimStringObject Owner
        {
            // Required when creating a type; per the summary it becomes read-only once set, but
            // the setter here does not enforce that.
            get { _owner = setPropertyValue(_owner, PropertyIds.AgendaItemTypeOwner); return _owner; }
            set { _owner = value; }
        }
        private TrimStringObject _owner;
    }


}
