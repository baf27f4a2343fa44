using ServiceStack;
using System.Linq;
using System.Runtime.Serialization;


namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>An item on a meeting agenda.</summary>
    [DataContract]
    public class AgendaItemRef : TrimMainObjectRef
    {
        /// <summary>
        /// Maps this contract to the server's agenda item type, so each property id below is looked
        /// up on an agenda item.
        /// </summary>
        protected override BaseObjectTypes getTrimType() => BaseObjectTypes.AgendaItem;

        /// <summary>
        /// No ApiMember attribute here, so the list is serialised but not documented in the API
        /// listing.
        /// </summary>
        [DataMember(Name = "AccessControlList")]
        public TrimAccessControlList AccessControlList
        {
            get
            {
                // Looked up by the literal name "AccessControlList" rather than a PropertyIds
                // member, so renaming the server property breaks this silently.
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
                // A plain string array, unlike the wrapped properties; it may come back null if
                // the server supplies nothing.
                _allowedAccessControls = setPropertyValue(_allowedAccessControls, "AllowedAccessControls");
                return _allowedAccessControls;
            }
            set { _allowedAccessControls = value; }
        }
        private string[] _allowedAccessControls;

        /// <summary>
        /// The serialised name carries the "AgendaItem" prefix but the lookup uses the bare
        /// "AccessControl" string; keep both in step when renaming.
        /// </summary>
        [DataMember(Name = "AgendaItemAccessControl")]
        public TrimStringProperty AccessControl 
        {
            // Looked up by string name, like the two members above, rather than by a PropertyIds
            // member.
            get { _accessControl = setPropertyValue(_accessControl, "AccessControl"); return _accessControl; }
            set { _accessControl = value; }
        }
        private TrimStringProperty _accessControl;

        /// <summary>Gets the ordering of this agenda item in its meeting.
        /// -1 means not sorted, for example, this agenda is neither the parent nor a child, but 
        /// instead a section.  Or the object is new.</summary>
        [DataMember(Name = "AgendaItemAgendaItemOrderNumber")]
        [ApiMember(Name = "AgendaItemAgendaItemOrderNumber", DataType = "integer", IsRequired = false)]
        public TrimProperty<int> AgendaItemOrderNumber
        {
            // Check for -1 before using this as an index; it marks sections and new items that are
            // not in the ordering.
            get { _agendaItemOrderNumber = setPropertyValue(_agendaItemOrderNumber, PropertyIds.AgendaItemAgendaItemOrderNumber); return _agendaItemOrderNumber; }
            set { _agendaItemOrderNumber = value; }
        }
        private TrimProperty<int> _agendaItemOrderNumber;

        /// <summary>Gets whether attendees are assumed to have approved this agenda item.</summary>
        [DataMember(Name = "AgendaItemApproved")]
        [ApiMember(Name = "AgendaItemApproved", DataType = "boolean", IsRequired = false, Verb = "GET")]
        public TrimProperty<bool> Approved
        {
            // Marked GET only in the API listing, so clients should treat it as read-only even
            // though a setter exists.
            get { _approved = setPropertyValue(_approved, PropertyIds.AgendaItemApproved); return _approved; }
            set { _approved = value; }
        }
        private TrimProperty<bool> _approved;

        /// <summary>Gets the agenda item that this agenda item was carried forward from, if any.</summary>
        [DataMember(Name = "AgendaItemCarriedForwardFromItem")]
        [ApiMember(Name = "AgendaItemCarriedForwardFromItem", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringObject CarriedForwardFromItem
        {
            // A reference to another agenda item; expect it to be empty when the item was not
            // carried forward.
            get { _carriedForwardFromItem = setPropertyValue(_carriedForwardFromItem, PropertyIds.AgendaItemCarriedForwardFromItem); return _carriedForwardFromItem; }
            set { _carriedForwardFromItem = value; }
        }
        private TrimStringObject _carriedForwardFromItem;

        /// <summary>When this agenda item was approved, or null of it has not been approved</summary>
        [DataMember(Name = "AgendaItemDateApproved")]
        [ApiMember(Name = "AgendaItemDateApproved", DataType = "object", IsRequired = false)]
        public TrimDateTime DateApproved
        {
            // Expect null here until the item is approved, so callers must handle a missing date.
            get { _dateApproved = setPropertyValue(_dateApproved, PropertyIds.AgendaItemDateApproved); return _dateApproved; }
            set { _dateApproved = value; }
        }
        private TrimDateTime _dateApproved;

        /// <summary>When this agenda item was submitted.</summary>
        [DataMember(Name = "AgendaItemDateSubmitted")]
        [ApiMember(Name = "AgendaItemDateSubmitted", DataType = "object", IsRequired = false)]
        public TrimDateTime DateSubmitted
        {
            get { _dateSubmitted = setPropertyValue(_dateSubmitted, PropertyIds.AgendaItemDateSubmitted); return _dateSubmitted; }
            set { _dateSubmitted = value; }
        }
        private TrimDateTime _dateSubmitted;

        /// <summary>Gets the saved default minute item type from the meeting.</summary>
        [DataMember(Name = "AgendaItemDefaultMinuteItemType")]
        [ApiMember(Name = "AgendaItemDefaultMinuteItemType", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringObject DefaultMinuteItemType
        {
            // Copied from the meeting; changing the meeting's default later is not reflected by
            // this class.
            get { _defaultMinuteItemType = setPropertyValue(_defaultMinuteItemType, PropertyIds.AgendaItemDefaultMinuteItemType); return _defaultMinuteItemType; }
            set { _defaultMinuteItemType = value; }
        }
        private TrimStringObject _defaultMinuteItemType;

        /// <summary>Gets the description of this agendaitem as displayed on the first line of the truncation list.</summary>
        [DataMember(Name = "AgendaItemDescription")]
        [ApiMember(Name = "AgendaItemDescription", DataType = "string", IsRequired = true)]
        public TrimStringProperty Description
        {
            // The only property on this class marked IsRequired in the API listing.
            get { _description = setPropertyValue(_description, PropertyIds.AgendaItemDescription); return _description; }
            set { _description = value; }
        }
        private TrimStringProperty _description;


        /// <summary>Gets time this item was modified, or if there's a current edit in progress, the time
        /// the in-progress edit will be saved.</summary>
        [DataMember(Name = "AgendaItemDocDateModified")]
        [ApiMember(Name = "AgendaItemDocDateModified", DataType = "object", IsRequired = false, Verb = "GET")]
        public TrimDateTime DocDateModified
        {
            // Can hold the time a pending edit will be saved, so it may be later than the last
            // stored change.
            get { _docDateModified = setPropertyValue(_docDateModified, PropertyIds.AgendaItemDocDateModified); return _docDateModified; }
            set { _docDateModified = value; }
        }
        private TrimDateTime _docDateModified;

        /// <summary>Gets the extension associated with the native format of the file that is this agenda item's document, 
        /// and is NOT affected by whether there are in-progress edits.</summary>
        [DataMember(Name = "AgendaItemDocExtension")]
        [ApiMember(Name = "AgendaItemDocExtension", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty DocExtension
        {
            // Reflects the saved document only; in-progress edits do not change it.
            get { _docExtension = setPropertyValue(_docExtension, PropertyIds.AgendaItemDocExtension); return _docExtension; }
            set { _docExtension = value; }
        }
        private TrimStringProperty _docExtension;

        /// <summary>Gets the size in bytes of the document attached to this agenda item.</summary>
        [DataMember(Name = "AgendaItemDocSize")]
        [ApiMember(Name = "AgendaItemDocSize", DataType = "integer", IsRequired = false, Verb = "GET")]
        public TrimProperty<long> DocSize
        {
            // Held as long so document sizes above two gigabytes fit.
            get { _docSize = setPropertyValue(_docSize, PropertyIds.AgendaItemDocSize); return _docSize; }
            set { _docSize = value; }
        }
        private TrimProperty<long> _docSize;

        /// <summary>Gets the docstore where the document attachment of this agenda item is stored.</summary>
        [DataMember(Name = "AgendaItemDocStore")]
        [ApiMember(Name = "AgendaItemDocStore", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringObject DocStore
        {
            get { _docStore = setPropertyValue(_docStore, PropertyIds.AgendaItemDocStore); return _docStore; }
            set { _docStore = value; }
        }
        private TrimStringObject _docStore;


        /// <summary>Gets the currently saved, i.e. not necessariliy latest edited, Document ID 
        /// for the document that is the attachment for this agenda item.</summary>
        [DataMember(Name = "AgendaItemDocStoreId")]
        [ApiMember(Name = "AgendaItemDocStoreId", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty DocStoreId
        {
            // This is the saved document id, which may lag behind the latest edit.
            get { _docStoreId = setPropertyValue(_docStoreId, PropertyIds.AgendaItemDocStoreId); return _docStoreId; }
            set { _docStoreId = value; }
        }
        private TrimStringProperty _docStoreId;


        /// <summary>Gets the expanded number of the item.</summary>
        [DataMember(Name = "AgendaItemExpandedNumber")]
        [ApiMember(Name = "AgendaItemExpandedNumber", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty ExpandedNumber
        {
            get { _expandedNumber = setPropertyValue(_expandedNumber, PropertyIds.AgendaItemExpandedNumber); return _expandedNumber; }
            set { _expandedNumber = value; }
        }
        private TrimStringProperty _expandedNumber;

        /// <summary>Gets whether attendees are allowed to bring this agenda item to the chair, or whether they need to suggest it to the
        /// chair of the meeting.</summary>
        [DataMember(Name = "AgendaItemIsPending")]
        [ApiMember(Name = "AgendaItemIsPending", DataType = "boolean", IsRequired = false, Verb = "GET")]
        public TrimProperty<bool> IsPending
        {
            // Despite the name, the summary ties this flag to whether attendees may bring the item
            // directly to the chair.
            get { _isPending = setPropertyValue(_isPending, PropertyIds.AgendaItemIsPending); return _isPending; }
            set { _isPending = value; }
        }
        private TrimProperty<bool> _isPending;

        /// <summary>Gets whether this item is acting as a section header, i.e. its type is designed to be a section header.</summary>
        [DataMember(Name = "AgendaItemIsSection")]
        [ApiMember(Name = "AgendaItemIsSection", DataType = "boolean", IsRequired = false, Verb = "GET")]
        public TrimProperty<bool> IsSection
        {
            // True when the item's type makes it a section header; such items have an order number
            // of -1.
            get { _isSection = setPropertyValue(_isSection, PropertyIds.AgendaItemIsSection); return _isSection; }
            set { _isSection = value; }
        }
        private TrimProperty<bool> _isSection;

        /// <summary>Gets whether this item will always appear, even if there is no meeting.</summary>
        [DataMember(Name = "AgendaItemIsStanding")]
        [ApiMember(Name = "AgendaItemIsStanding", DataType = "boolean", IsRequired = false, Verb = "GET")]
        public TrimProperty<bool> IsStanding
        {
            get { _isStanding = setPropertyValue(_isStanding, PropertyIds.AgendaItemIsStanding); return _isStanding; }
            set { _isStanding = value; }
        }
        private TrimProperty<bool> _isStanding;


        /// <summary>Gets the item type for this agenda item.</summary>
        [DataMember(Name = "AgendaItemItemType")]
        [ApiMember(Name = "AgendaItemItemType", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringObject ItemType
        {
            get { _itemType = setPropertyValue(_itemType, PropertyIds.AgendaItemItemType); return _itemType; }
            set { _itemType = value; }
        }
        private TrimStringObject _itemType;


        /// <summary>Gets whose non-overridable approval is needed for this agenda item to be used in a meeting.
        /// If the value of this property is null, it is because no-one's approval is
        /// needed or because the current user is the one whose approval is needed.</summary>
        [DataMember(Name = "AgendaItemNeedsApprovalBy")]
        [ApiMember(Name = "AgendaItemNeedsApprovalBy", DataType = "string", IsRequired = false)]
        public TrimStringObject NeedsApprovalBy
        {
            // A null value is ambiguous: no approval may be needed, or the current user may be the
            // approver.
            get { _needsApprovalBy = setPropertyValue(_needsApprovalBy, PropertyIds.AgendaItemNeedsApprovalBy); return _needsApprovalBy; }
            set { _needsApprovalBy = value; }
        }
        private TrimStringObject _needsApprovalBy;

        /// <summary>Gets the number of this agenda item, derived from the agenda item's document's number.</summary>
        [DataMember(Name = "AgendaItemNumber")]
        [ApiMember(Name = "AgendaItemNumber", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty Number
        {
            // Derived from the attached document's number, so it is distinct from ExpandedNumber
            // and OutlineNumber.
            get { _number = setPropertyValue(_number, PropertyIds.AgendaItemNumber); return _number; }
            set { _number = value; }
        }
        private TrimStringProperty _number;

        /// <summary>Gets the outline number for this agenda item. Or null if the outline number is not appropriate to the 
        /// context in which the agenda item appears, for example for agenda items on the Unsorted list.</summary>
        [DataMember(Name = "AgendaItemOutlineNumber")]
        [ApiMember(Name = "AgendaItemOutlineNumber", DataType = "string", IsRequired = false)]
        public TrimStringProperty OutlineNumber
        {
            // Expect null for items on the unsorted list, where no outline number applies.
            get { _outlineNumber = setPropertyValue(_outlineNumber, PropertyIds.AgendaItemOutlineNumber); return _outlineNumber; }
            set { _outlineNumber = value; }
        }
        private TrimStringProperty _outlineNumber;


        /// <summary>Gets the parent agenda item to this agenda item, if any.</summary>
        [DataMember(Name = "AgendaItemParentAgendaItem")]
        [ApiMember(Name = "AgendaItemParentAgendaItem", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringObject ParentAgendaItem
        {
            // Empty for top-level items; sections and children use this link to form the
            // hierarchy.
            get { _parentAgendaItem = setPropertyValue(_parentAgendaItem, PropertyIds.AgendaItemParentAgendaItem); return _parentAgendaItem; }
            set { _parentAgendaItem = value; }
        }
        private TrimStringObject _parentAgendaItem;


        /// <summary>Gets the parent meeting of this agenda item.</summary>

        [DataMember(Name = "AgendaItemParentMeeting")]
        [ApiMember(Name = "AgendaItemParentMeeting", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringObject ParentMeeting
        {
            get { _parentMeeting = setPropertyValue(_parentMeeting, PropertyIds.AgendaItemParentMeeting); return _parentMeeting; }
            set { _parentMeeting = value; }
        }
        private TrimStringObject _parentMeeting;

        /// <summary>Gets the parent meeting type of this agenda item</summary>

        [DataMember(Name = "AgendaItemParentMeetingType")]
        [ApiMember(Name = "AgendaItemParentMeetingType", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringObject ParentMeetingType
        {
            get { _parentMeetingType = setPropertyValue(_parentMeetingType, PropertyIds.AgendaItemParentMeetingType); return _parentMeetingType; }
            set { _parentMeetingType = value; }
        }
        private TrimStringObject _parentMeetingType;

        /// <summary>Gets the container to use as the primary location when this agenda item is minuted.</summary>

        [DataMember(Name = "AgendaItemPrimaryLocation")]
        [ApiMember(Name = "AgendaItemPrimaryLocation", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringObject PrimaryLocation
        {
            // Used as the primary location only when the item is minuted.
            get { _primaryLocation = setPropertyValue(_primaryLocation, PropertyIds.AgendaItemPrimaryLocation); return _primaryLocation; }
            set { _primaryLocation = value; }
        }
        private TrimStringObject _primaryLocation;

        /// <summary>Gets the record to use as the primary record when this agenda item is minuted.</summary>

        [DataMember(Name = "AgendaItemPrimaryRecord")]
        [ApiMember(Name = "AgendaItemPrimaryRecord", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringObject PrimaryRecord
        {
            // Used as the primary record only when the item is minuted.
            get { _primaryRecord = setPropertyValue(_primaryRecord, PropertyIds.AgendaItemPrimaryRecord); return _primaryRecord; }
            set { _primaryRecord = value; }
        }
        private TrimStringObject _primaryRecord;

        /// <summary>Gets the person who submitted this agenda item.</summary>
        [DataMember(Name = "AgendaItemSubmittedBy")]
        [ApiMember(Name = "AgendaItemSubmittedBy", DataType = "string", IsRequired = false)]
        public TrimStringObject SubmittedBy
        {
            // Not marked GET only, unlike most properties here, so the API listing shows it for
            // every verb.
            get { _submittedBy = setPropertyValue(_submittedBy, PropertyIds.AgendaItemSubmittedBy); return _submittedBy; }
            set { _submittedBy = value; }
        }
        private TrimStringObject _submittedBy;
    }


}
