/*
 * Defines the agenda item object that ServiceStack binds to POST /AgendaItem; a typed client
 * sending it expects an AgendaItemsResponse back. Every property has the same shape: a private
 * backing field, a setter that only stores the value, and a getter. The getter passes the field
 * and a key to the inherited setPropertyValue, writes the result back into the field and returns
 * it. Most keys are PropertyIds values; the child list and the access control members use plain
 * strings. DataMember names are the serialized names, and ApiMember attributes describe each
 * member in the service metadata.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    using System;
    using System.Collections.Generic;
    using ServiceStack;
    using IXVEVO.GARROLOR.ServiceModel;
    using System.Runtime.Serialization;
    using ServiceStack.DataAnnotations;

    /// <summary>
    /// Because of DataContract, only members marked DataMember are serialized, and each goes out
    /// under the Name given in its attribute rather than its C# name. For example, Approved is read
    /// and written as AgendaItemApproved. The IReturn interface is what lets a ServiceStack client
    /// infer the response type from this request type alone.
    /// </summary>
    [Route("/AgendaItem", "POST")]
    [ServiceStack.Api("Update a AgendaItem object.")]
    [DataContract]
    public class AgendaItem : TrimMainObject, IReturn<AgendaItemsResponse>, ITrimAccessControl
    {
        /// <summary>
        /// Overridden to return the entity type of this object
        /// </summary>
        /// <returns>The in memory type of the object.</returns>
        protected override BaseObjectTypes getTrimType()
        {
            // This override makes the object report itself as the AgendaItem kind. The getters
            // below all use PropertyIds keys with the AgendaItem prefix, which line up with this
            // kind.
            return IXVEVO.GARROLOR.ServiceModel.BaseObjectTypes.AgendaItem;
        }

        /// <summary>
        /// Holds a list of AgendaItemAttachment children. It is looked up with the string key
        /// "ChildAttachments" rather than a PropertyIds value. It is serialized without the
        /// AgendaItem prefix and has no ApiMember, so it does not appear among the documented API
        /// members.
        /// </summary>
        private List<AgendaItemAttachment> _childAttachments;
        /// <summary>
        /// Child object list
        /// </summary>
        [DataMember(Name = "ChildAttachments")]
        public List<AgendaItemAttachment> ChildAttachments
        {
            get
            {
                // Return Auto Property ChildAttachments 
                this._childAttachments = this.setPropertyValue<System.Collections.Generic.List<IXVEVO.GARROLOR.ServiceModel.AgendaItemAttachment>>(this._childAttachments, "ChildAttachments");
                // The field has just been overwritten with setPropertyValue's result. What comes
                // back is therefore whatever that call produced for the current field and the key,
                // not simply what the setter last stored.
                return _childAttachments;
            }
            set
            {
                // The setter does not call setPropertyValue, so the key is not used until the next
                // read goes through the getter.
                _childAttachments = value;
            }
        }
        /// <summary>
        /// The access control list, the allowed access control names and AccessControl are all
        /// looked up by plain string keys. None of them carries an ApiMember, unlike the grid
        /// column properties further down.
        /// </summary>
        private TrimAccessControlList _accessControlList;
        [DataMember(Name = "AccessControlList")]
        public TrimAccessControlList AccessControlList
        {
            get
            {
                // Return Auto Property AccessControlList 
                this._accessControlList = this.setPropertyValue<IXVEVO.GARROLOR.ServiceModel.TrimAccessControlList>(this._accessControlList, "AccessControlList");
                return _accessControlList;
            }
            set
            {
                _accessControlList = value;
            }
        }
        /// <summary>
        /// On the first read the field is still null, and that null is what gets passed to
        /// setPropertyValue. The array returned from that call then replaces the field.
        /// </summary>
        private string[] _allowedAccessControls;
        [DataMember(Name = "AllowedAccessControls")]
        public string[] AllowedAccessControls
        {
            get
            {
                // Return Auto Property AllowedAccessControls 
                this._allowedAccessControls = this.setPropertyValue<string[]>(this._allowedAccessControls, "AllowedAccessControls");
                return _allowedAccessControls;
            }
            set
            {
                _allowedAccessControls = value;
            }
        }

        /// <summary>
        /// The serialized name is AgendaItemAccessControl, but the lookup key is the unprefixed
        /// string "AccessControl". Renaming one does not rename the other.
        /// </summary>
        private TrimStringProperty _accessControl;
        /// <summary>
        /// Grid column: PseAGAccessControl
        /// </summary>
        [DataMember(Name = "AgendaItemAccessControl")]
        public TrimStringProperty AccessControl
        {
            get
            {
                // Return Access control Auto Property AccessControl 
                this._accessControl = this.setPropertyValue<IXVEVO.GARROLOR.ServiceModel.TrimStringProperty>(this._accessControl, "AccessControl");
                return _accessControl;
            }
            set
            {
                _accessControl = value;
            }
        }

        /// <summary>
        /// This is an Int32 order number, documented as an integer. Its ApiMember has no Verb, so
        /// it is documented for every verb, POST included. Number further down is a separate string
        /// member and is documented for GET only.
        /// </summary>
        private TrimProperty<System.Int32> _agendaItemOrderNumber;
        /// <summary>
        /// Object grid column Number: LabelAGAgendaItemNumber
        /// </summary>
        [DataMember(Name = "AgendaItemAgendaItemOrderNumber")]
        [ApiMember(Name = "AgendaItemAgendaItemOrderNumber", DataType = "integer", IsRequired = false)]
        public TrimProperty<System.Int32> AgendaItemOrderNumber
        {
            get
            {
                // Return Auto Property AgendaItemOrderNumber 
                this._agendaItemOrderNumber = this.setPropertyValue<IXVEVO.GARROLOR.ServiceModel.TrimProperty<System.Int32>>(this._agendaItemOrderNumber, (IXVEVO.GARROLOR.ServiceModel.PropertyIds.AgendaItemAgendaItemOrderNumber));
                // This read follows the same write-back pattern as every other getter. The
                // PropertyIds value is the only thing that distinguishes this member's lookup from
                // the others.
                return _agendaItemOrderNumber;
            }
            set
            {
            	_agendaItemOrderNumber = value;
            }
        }

        /// <summary>
        /// The approval flag is documented for GET only. DateApproved below has no Verb limit, so
        /// the date is documented for writes while the flag is not.
        /// </summary>
        private TrimProperty<System.Boolean> _approved;
        /// <summary>
        /// Object grid column Approved: LabelAGAgendaItemApproved
        /// </summary>
        [DataMember(Name = "AgendaItemApproved")]
        [ApiMember(Name = "AgendaItemApproved", DataType = "boolean", IsRequired = false, Verb = "GET")]
        public TrimProperty<System.Boolean> Approved
        {
            get
            {
                // Return Auto Property Approved 
                this._approved = this.setPropertyValue<IXVEVO.GARROLOR.ServiceModel.TrimProperty<System.Boolean>>(this._approved, (IXVEVO.GARROLOR.ServiceModel.PropertyIds.AgendaItemApproved));
                return _approved;
            }
            set
            {
            	_approved = value;
            }
        }

        /// <summary>
        /// This is an AgendaItemRef, the same reference type as ParentAgendaItem further down. Both
        /// are documented as objects and for GET only.
        /// </summary>
        private AgendaItemRef _carriedForwardFromItem;
        /// <summary>
        /// Object grid column Carried Forwarded From: LabelAGAgendaItemCarriedForwardFromItem
        /// </summary>
        [DataMember(Name = "AgendaItemCarriedForwardFromItem")]
        [ApiMember(Name = "AgendaItemCarriedForwardFromItem", DataType = "object", IsRequired = false, Verb = "GET")]
        public AgendaItemRef CarriedForwardFromItem
        {
            get
            {
                // Return Auto Property CarriedForwardFromItem 
                this._carriedForwardFromItem = this.setPropertyValue<IXVEVO.GARROLOR.ServiceModel.AgendaItemRef>(this._carriedForwardFromItem, (IXVEVO.GARROLOR.ServiceModel.PropertyIds.AgendaItemCarriedForwardFromItem));
                return _carriedForwardFromItem;
            }
            set
            {
            	_carriedForwardFromItem = value;
            }
        }

        /// <summary>
        /// The approval date is wrapped in TrimDateTime rather than a raw DateTime, and the
        /// metadata documents it with DataType object.
        /// </summary>
        private TrimDateTime _dateApproved;
        /// <summary>
        /// Object grid column Date Approved: LabelAGAgendaItemDateApproved
        /// </summary>
        [DataMember(Name = "AgendaItemDateApproved")]
        [ApiMember(Name = "AgendaItemDateApproved", DataType = "object", IsRequired = false)]
        public TrimDateTime DateApproved
        {
            get
            {
                // Return Auto Property DateApproved 
                this._dateApproved = this.setPropertyValue<IXVEVO.GARROLOR.ServiceModel.TrimDateTime>(this._dateApproved, (IXVEVO.GARROLOR.ServiceModel.PropertyIds.AgendaItemDateApproved));
                return _dateApproved;
            }
            set
            {
            	_dateApproved = value;
            }
        }

        /// <summary>
        /// Like SubmittedBy at the end of the class, this has no Verb in its ApiMember, so it is
        /// documented for every verb.
        /// </summary>
        private TrimDateTime _dateSubmitted;
        /// <summary>
        /// Object grid column Date Submitted: LabelAGAgendaItemDateSubmitted
        /// </summary>
        [DataMember(Name = "AgendaItemDateSubmitted")]
        [ApiMember(Name = "AgendaItemDateSubmitted", DataType = "object", IsRequired = false)]
        public TrimDateTime DateSubmitted
        {
            get
            {
                // Return Auto Property DateSubmitted 
                this._dateSubmitted = this.setPropertyValue<IXVEVO.GARROLOR.ServiceModel.TrimDateTime>(this._dateSubmitted, (IXVEVO.GARROLOR.ServiceModel.PropertyIds.AgendaItemDateSubmitted));
                return _dateSubmitted;
            }
            set
            {
            	_dateSubmitted = value;
            }
        }

        /// <summary>
        /// On AgendaItem this minute item type reference is documented for GET only. The property
        /// of the same name on AgendaItemType has no Verb limit.
        /// </summary>
        private MinuteItemTypeRef _defaultMinuteItemType;
        /// <summary>
        /// Object grid column XDefaultMinuteItemType: LabelAGAgendaItemDefaultMinuteItemType
        /// </summary>
        [DataMember(Name = "AgendaItemDefaultMinuteItemType")]
        [ApiMember(Name = "AgendaItemDefaultMinuteItemType", DataType = "object", IsRequired = false, Verb = "GET")]
        public MinuteItemTypeRef DefaultMinuteItemType
        {
            get
            {
                // Return Auto Property DefaultMinuteItemType 
                this._defaultMinuteItemType = this.setPropertyValue<IXVEVO.GARROLOR.ServiceModel.MinuteItemTypeRef>(this._defaultMinuteItemType, (IXVEVO.GARROLOR.ServiceModel.PropertyIds.AgendaItemDefaultMinuteItemType));
                return _defaultMinuteItemType;
            }
            set
            {
            	_defaultMinuteItemType = value;
            }
        }

        /// <summary>
        /// This is the only AgendaItem member whose ApiMember sets IsRequired to true, so the
        /// metadata lists it as required. The attribute describes the member; the setter shown here
        /// performs no check on the value.
        /// </summary>
        private TrimStringProperty _description;
        /// <summary>
        /// Object grid column Description: LabelAGAgendaItemDescription
        /// </summary>
        [DataMember(Name = "AgendaItemDescription")]
        [ApiMember(Name = "AgendaItemDescription", DataType = "string", IsRequired = true)]
        public TrimStringProperty Description
        {
            get
            {
                // Return Auto Property Description 
                this._description = this.setPropertyValue<IXVEVO.GARROLOR.ServiceModel.TrimStringProperty>(this._description, (IXVEVO.GARROLOR.ServiceModel.PropertyIds.AgendaItemDescription));
                return _description;
            }
            set
            {
            	_description = value;
            }
        }

        /// <summary>
        /// This is the first of five Doc members: date modified, extension, size, store and store
        /// ID. All five are documented for GET only.
        /// </summary>
        private TrimDateTime _docDateModified;
        /// <summary>
        /// Object grid column Doc Date Modified: LabelAGAgendaItemDocDateModified
        /// </summary>
        [DataMember(Name = "AgendaItemDocDateModified")]
        [ApiMember(Name = "AgendaItemDocDateModified", DataType = "object", IsRequired = false, Verb = "GET")]
        public TrimDateTime DocDateModified
        {
            get
            {
                // Return Auto Property DocDateModified 
                this._docDateModified = this.setPropertyValue<IXVEVO.GARROLOR.ServiceModel.TrimDateTime>(this._docDateModified, (IXVEVO.GARROLOR.ServiceModel.PropertyIds.AgendaItemDocDateModified));
                return _docDateModified;
            }
            set
            {
            	_docDateModified = value;
            }
        }

        private TrimStringProperty _docExtension;
        /// <summary>
        /// Object grid column Doc Extension: LabelAGAgendaItemDocExtension
        /// </summary>
        [DataMember(Name = "AgendaItemDocExtension")]
        [ApiMember(Name = "AgendaItemDocExtension", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty DocExtension
        {
            get
            {
                // Return Auto Property DocExtension 
                this._docExtension = this.setPropertyValue<IXVEVO.GARROLOR.ServiceModel.TrimStringProperty>(this._docExtension, (IXVEVO.GARROLOR.ServiceModel.PropertyIds.AgendaItemDocExtension));
                return _docExtension;
            }
            set
            {
            	_docExtension = value;
            }
        }

        /// <summary>
        /// The size is an Int64, so values above the Int32 limit of 2,147,483,647 still fit. It is
        /// documented as an integer, just like the Int32 order number.
        /// </summary>
        private TrimProperty<System.Int64> _docSize;
        /// <summary>
        /// Object grid column Doc Size: LabelAGAgendaItemDocSize
        /// </summary>
        [DataMember(Name = "AgendaItemDocSize")]
        [ApiMember(Name = "AgendaItemDocSize", DataType = "integer", IsRequired = false, Verb = "GET")]
        public TrimProperty<System.Int64> DocSize
        {
            get
            {
                // Return Auto Property DocSize 
                this._docSize = this.setPropertyValue<IXVEVO.GARROLOR.ServiceModel.TrimProperty<System.Int64>>(this._docSize, (IXVEVO.GARROLOR.ServiceModel.PropertyIds.AgendaItemDocSize));
                return _docSize;
            }
            set
            {
            	_docSize = value;
            }
        }

        /// <summary>
        /// This is a reference to an electronic store. DocStoreId, just below, carries a separate
        /// string identifier as its own member.
        /// </summary>
        private ElectronicStoreRef _docStore;
        /// <summary>
        /// Object grid column Doc Store: LabelAGAgendaItemDocStore
        /// </summary>
        [DataMember(Name = "AgendaItemDocStore")]
        [ApiMember(Name = "AgendaItemDocStore", DataType = "object", IsRequired = false, Verb = "GET")]
        public ElectronicStoreRef DocStore
        {
            get
            {
                // Return Auto Property DocStore 
                this._docStore = this.setPropertyValue<IXVEVO.GARROLOR.ServiceModel.ElectronicStoreRef>(this._docStore, (IXVEVO.GARROLOR.ServiceModel.PropertyIds.AgendaItemDocStore));
                return _docStore;
            }
            set
            {
            	_docStore = value;
            }
        }

        private TrimStringProperty _docStoreId;
        /// <summary>
        /// Object grid column Doc Store ID: LabelAGAgendaItemDocStoreId
        /// </summary>
        [DataMember(Name = "AgendaItemDocStoreId")]
        [ApiMember(Name = "AgendaItemDocStoreId", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty DocStoreId
        {
            get
            {
                // Return Auto Property DocStoreId 
                this._docStoreId = this.setPropertyValue<IXVEVO.GARROLOR.ServiceModel.TrimStringProperty>(this._docStoreId, (IXVEVO.GARROLOR.ServiceModel.PropertyIds.AgendaItemDocStoreId));
                return _docStoreId;
            }
            set
            {
            	_docStoreId = value;
            }
        }

        /// <summary>
        /// The expanded number is a string and is documented for GET only, as is Number further
        /// down.
        /// </summary>
        private TrimStringProperty _expandedNumber;
        /// <summary>
        /// Object grid column Expanded Number: LabelAGAgendaItemExpandedNumber
        /// </summary>
        [DataMember(Name = "AgendaItemExpandedNumber")]
        [ApiMember(Name = "AgendaItemExpandedNumber", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty ExpandedNumber
        {
            get
            {
                // Return Auto Property ExpandedNumber 
                this._expandedNumber = this.setPropertyValue<IXVEVO.GARROLOR.ServiceModel.TrimStringProperty>(this._expandedNumber, (IXVEVO.GARROLOR.ServiceModel.PropertyIds.AgendaItemExpandedNumber));
                return _expandedNumber;
            }
            set
            {
            	_expandedNumber = value;
            }
        }

        /// <summary>
        /// IsPending, IsSection and IsStanding are three Boolean flags. Each is documented for GET
        /// only.
        /// </summary>
        private TrimProperty<System.Boolean> _isPending;
        /// <summary>
        /// Object grid column Pending?: LabelAGAgendaItemIsPending
        /// </summary>
        [DataMember(Name = "AgendaItemIsPending")]
        [ApiMember(Name = "AgendaItemIsPending", DataType = "boolean", IsRequired = false, Verb = "GET")]
        public TrimProperty<System.Boolean> IsPending
        {
            get
            {
                // Return Auto Property IsPending 
                this._isPending = this.setPropertyValue<IXVEVO.GARROLOR.ServiceModel.TrimProperty<System.Boolean>>(this._isPending, (IXVEVO.GARROLOR.ServiceModel.PropertyIds.AgendaItemIsPending));
                return _isPending;
            }
            set
            {
            	_isPending = value;
            }
        }

        private TrimProperty<System.Boolean> _isSection;
        /// <summary>
        /// Object grid column Section?: LabelAGAgendaItemIsSection
        /// </summary>
        [DataMember(Name = "AgendaItemIsSection")]
        [ApiMember(Name = "AgendaItemIsSection", DataType = "boolean", IsRequired = false, Verb = "GET")]
        public TrimProperty<System.Boolean> IsSection
        {
            get
            {
                // Return Auto Property IsSection 
                this._isSection = this.setPropertyValue<IXVEVO.GARROLOR.ServiceModel.TrimProperty<System.Boolean>>(this._isSection, (IXVEVO.GARROLOR.ServiceModel.PropertyIds.AgendaItemIsSection));
                // Like every getter here, this assigns the result of setPropertyValue back to the
                // field before returning it. A value the setter stored earlier is handed to that
                // call rather than returned directly.
                return _isSection;
            }
            set
            {
            	_isSection = value;
            }
        }

        private TrimProperty<System.Boolean> _isStanding;
        /// <summary>
        /// Object grid column Standing?: LabelAGAgendaItemIsStanding
        /// </summary>
        [DataMember(Name = "AgendaItemIsStanding")]
        [ApiMember(Name = "AgendaItemIsStanding", DataType = "boolean", IsRequired = false, Verb = "GET")]
        public TrimProperty<System.Boolean> IsStanding
        {
            get
            {
                // Return Auto Property IsStanding 
                this._isStanding = this.setPropertyValue<IXVEVO.GARROLOR.ServiceModel.TrimProperty<System.Boolean>>(this._isStanding, (IXVEVO.GARROLOR.ServiceModel.PropertyIds.AgendaItemIsStanding));
                return _isStanding;
            }
            set
            {
            	_isStanding = value;
            }
        }

        /// <summary>
        /// This is a reference to an agenda item type. It is documented as an object and for GET
        /// only.
        /// </summary>
        private AgendaItemTypeRef _itemType;
        /// <summary>
        /// Object grid column Item Type: LabelAGAgendaItemItemType
        /// </summary>
        [DataMember(Name = "AgendaItemItemType")]
        [ApiMember(Name = "AgendaItemItemType", DataType = "object", IsRequired = false, Verb = "GET")]
        public AgendaItemTypeRef ItemType
        {
            get
            {
                // Return Auto Property ItemType 
                this._itemType = this.setPropertyValue<IXVEVO.GARROLOR.ServiceModel.AgendaItemTypeRef>(this._itemType, (IXVEVO.GARROLOR.ServiceModel.PropertyIds.AgendaItemItemType));
                return _itemType;
            }
            set
            {
            	_itemType = value;
            }
        }

        /// <summary>
        /// This is a location reference with no Verb limit, so, unlike most reference members here,
        /// it is documented for writes as well as reads.
        /// </summary>
        private LocationRef _needsApprovalBy;
        /// <summary>
        /// Object grid column Approval By: LabelAGAgendaItemNeedsApprovalBy
        /// </summary>
        [DataMember(Name = "AgendaItemNeedsApprovalBy")]
        [ApiMember(Name = "AgendaItemNeedsApprovalBy", DataType = "object", IsRequired = false)]
        public LocationRef NeedsApprovalBy
        {
            get
            {
                // Return Auto Property NeedsApprovalBy 
                this._needsApprovalBy = this.setPropertyValue<IXVEVO.GARROLOR.ServiceModel.LocationRef>(this._needsApprovalBy, (IXVEVO.GARROLOR.ServiceModel.PropertyIds.AgendaItemNeedsApprovalBy));
                return _needsApprovalBy;
            }
            set
            {
            	_needsApprovalBy = value;
            }
        }

        /// <summary>
        /// The number is a string documented for GET only. It is separate from the Int32
        /// AgendaItemOrderNumber, even though both summaries carry the same label.
        /// </summary>
        private TrimStringProperty _number;
        /// <summary>
        /// Object grid column Number: LabelAGAgendaItemNumber
        /// </summary>
        [DataMember(Name = "AgendaItemNumber")]
        [ApiMember(Name = "AgendaItemNumber", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty Number
        {
            get
            {
                // Return Auto Property Number 
                this._number = this.setPropertyValue<IXVEVO.GARROLOR.ServiceModel.TrimStringProperty>(this._number, (IXVEVO.GARROLOR.ServiceModel.PropertyIds.AgendaItemNumber));
                return _number;
            }
            set
            {
            	_number = value;
            }
        }

        /// <summary>
        /// The outline number is a string with no Verb limit. It is the only one of the three
        /// string number members documented for every verb.
        /// </summary>
        private TrimStringProperty _outlineNumber;
        /// <summary>
        /// Object grid column Outline Number: LabelAGAgendaItemOutlineNumber
        /// </summary>
        [DataMember(Name = "AgendaItemOutlineNumber")]
        [ApiMember(Name = "AgendaItemOutlineNumber", DataType = "string", IsRequired = false)]
        public TrimStringProperty OutlineNumber
        {
            get
            {
                // Return Auto Property OutlineNumber 
                this._outlineNumber = this.setPropertyValue<IXVEVO.GARROLOR.ServiceModel.TrimStringProperty>(this._outlineNumber, (IXVEVO.GARROLOR.ServiceModel.PropertyIds.AgendaItemOutlineNumber));
                return _outlineNumber;
            }
            set
            {
            	_outlineNumber = value;
            }
        }

        /// <summary>
        /// ParentAgendaItem, ParentMeeting and ParentMeetingType are three references, each
        /// documented as an object and for GET only.
        /// </summary>
        private AgendaItemRef _parentAgendaItem;
        /// <summary>
        /// Object grid column Parent Agenda Item: LabelAGAgendaItemParentAgendaItem
        /// </summary>
        [DataMember(Name = "AgendaItemParentAgendaItem")]
        [ApiMember(Name = "AgendaItemParentAgendaItem", DataType = "object", IsRequired = false, Verb = "GET")]
        public AgendaItemRef ParentAgendaItem
        {
            get
            {
                // Return Auto Property ParentAgendaItem 
                this._parentAgendaItem = this.setPropertyValue<IXVEVO.GARROLOR.ServiceModel.AgendaItemRef>(this._parentAgendaItem, (IXVEVO.GARROLOR.ServiceModel.PropertyIds.AgendaItemParentAgendaItem));
                return _parentAgendaItem;
            }
            set
            {
            	_parentAgendaItem = value;
            }
        }

        private MeetingRef _parentMeeting;
        /// <summary>
        /// Object grid column Parent Meeting: LabelAGAgendaItemParentMeeting
        /// </summary>
        [DataMember(Name = "AgendaItemParentMeeting")]
        [ApiMember(Name = "AgendaItemParentMeeting", DataType = "object", IsRequired = false, Verb = "GET")]
        public MeetingRef ParentMeeting
        {
            get
            {
                // Return Auto Property ParentMeeting 
                this._parentMeeting = this.setPropertyValue<IXVEVO.GARROLOR.ServiceModel.MeetingRef>(this._parentMeeting, (IXVEVO.GARROLOR.ServiceModel.PropertyIds.AgendaItemParentMeeting));
                return _parentMeeting;
            }
            set
            {
            	_parentMeeting = value;
            }
        }

        private MeetingTypeRef _parentMeetingType;
        /// <summary>
        /// Object grid column Parent Meeting Type: LabelAGAgendaItemParentMeetingType
        /// </summary>
        [DataMember(Name = "AgendaItemParentMeetingType")]
        [ApiMember(Name = "AgendaItemParentMeetingType", DataType = "object", IsRequired = false, Verb = "GET")]
        public MeetingTypeRef ParentMeetingType
        {
            get
            {
                // Return Auto Property ParentMeetingType 
                this._parentMeetingType = this.setPropertyValue<IXVEVO.GARROLOR.ServiceModel.MeetingTypeRef>(this._parentMeetingType, (IXVEVO.GARROLOR.ServiceModel.PropertyIds.AgendaItemParentMeetingType));
                return _parentMeetingType;
            }
            set
            {
            	_parentMeetingType = value;
            }
        }

        /// <summary>
        /// PrimaryLocation and PrimaryRecord are documented for GET only. This distinguishes them
        /// from NeedsApprovalBy and SubmittedBy, which are also references but have no Verb limit.
        /// </summary>
        private LocationRef _primaryLocation;
        /// <summary>
        /// Object grid column Primary Location: LabelAGAgendaItemPrimaryLocation
        /// </summary>
        [DataMember(Name = "AgendaItemPrimaryLocation")]
        [ApiMember(Name = "AgendaItemPrimaryLocation", DataType = "object", IsRequired = false, Verb = "GET")]
        public LocationRef PrimaryLocation
        {
            get
            {
                // Return Auto Property PrimaryLocation 
                this._primaryLocation = this.setPropertyValue<IXVEVO.GARROLOR.ServiceModel.LocationRef>(this._primaryLocation, (IXVEVO.GARROLOR.ServiceModel.PropertyIds.AgendaItemPrimaryLocation));
                return _primaryLocation;
            }
            set
            {
            	_primaryLocation = value;
            }
        }

        private RecordRef _primaryRecord;
        /// <summary>
        /// Object grid column Primary Record: LabelAGAgendaItemPrimaryRecord
        /// </summary>
        [DataMember(Name = "AgendaItemPrimaryRecord")]
        [ApiMember(Name = "AgendaItemPrimaryRecord", DataType = "object", IsRequired = false, Verb = "GET")]
        public RecordRef PrimaryRecord
        {
            get
            {
                // Return Auto Property PrimaryRecord 
                this._primaryRecord = this.setPropertyValue<IXVEVO.GARROLOR.ServiceModel.RecordRef>(this._primaryRecord, (IXVEVO.GARROLOR.ServiceModel.PropertyIds.AgendaItemPrimaryRecord));
                return _primaryRecord;
            }
            set
            {
            	_primaryRecord = value;
            }
        }

        /// <summary>
        /// The submitter is a location reference with no Verb limit. It is serialized as
        /// AgendaItemSubmittedBy.
        /// </summary>
        private LocationRef _submittedBy;
        /// <summary>
        /// Object grid column Submitted By: LabelAGAgendaItemSubmittedBy
        /// </summary>
        [DataMember(Name = "AgendaItemSubmittedBy")]
        [ApiMember(Name = "AgendaItemSubmittedBy", DataType = "object", IsRequired = false)]
        public LocationRef SubmittedBy
        {
            get
            {
                // Return Auto Property SubmittedBy 
                this._submittedBy = this.setPropertyValue<IXVEVO.GARROLOR.ServiceModel.LocationRef>(this._submittedBy, (IXVEVO.GARROLOR.ServiceModel.PropertyIds.AgendaItemSubmittedBy));
                return _submittedBy;
            }
            set
            {
            	_submittedBy = value;
            }
        }
    }
}
