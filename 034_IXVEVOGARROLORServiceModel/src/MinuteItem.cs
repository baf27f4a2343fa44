/*
 * Defines the body POSTed to /MinuteItem to update a minute item. It is a main object rather than
 * a child, and through IReturn it tells ServiceStack clients to expect a MinuteItemsResponse. The
 * item links to its meeting, parent agenda item, item type, proposer and seconder, records motion
 * data, describes any attached electronic document and holds a list of action-arising child
 * objects. Every getter follows the same path: it hands its private field and a key to the
 * inherited setPropertyValue, overwrites the field with the result and returns it. The keys come
 * from PropertyIds, except for the child list, which uses a literal string.
 */
using ServiceStack;
using System.Collections.Generic;
using System.Collections.ObjectModel; //for read-only collections
using System.Runtime.Serialization;
using System.Diagnostics; //for debugger

namespace IXVEVO.GARROLOR.ServiceModel
{
    [Route("/MinuteItem", "POST")]
    [Api("Update a MinuteItem object.", BodyParameter = 0)]
    [DataContract]
    public class MinuteItem : TrimMainObject, IReturn<MinuteItemsResponse>
    {
        /// <summary>
        /// This field holds MinuteItemActionArising children. It stays null until something assigns
        /// it or the getter's helper call returns a list.
        /// </summary>
        private List<MinuteItemActionArising> _childActionArisings;
        private TrimStringProperty _description;

        private TrimDateTime _docDateModified;
        private TrimStringProperty _docExtension;

        private TrimProperty<long> _docSize;

        private ElectronicStoreRef _docStore;
        private TrimStringProperty _docStoreId;

        private TrimProperty<bool> _isMotion;

        private MinuteItemTypeRef _itemType;

        private MeetingRef _meeting;

        private TrimProperty<int> _minuteItemOrderNumber;

        private TrimProperty<MotionOutcome> _outcome;

        private AgendaItemRef _parentAgendaItem;

        private LocationRef _proposedBy;

        private LocationRef _secondedBy;
        /// <summary>
        /// This is the only place the class names its own object type, while every key the getters
        /// pass is a MinuteItem member of PropertyIds.
        /// </summary>
        protected override BaseObjectTypes getTrimType() { return BaseObjectTypes.MinuteItem; }

        /// <summary>
        /// collection of data for sub-childObjects
        /// </summary>
        [DataMember]
        public List<MinuteItemActionArising> ChildActionArisings
        {
            get
            {
                // The key is the literal "ChildActionArisings" rather than a PropertyIds member.
                // Renaming the property leaves this key as it is, so the two must be changed
                // together if they are meant to match.
                _childActionArisings = this.setPropertyValue(_childActionArisings, "ChildActionArisings");
                return _childActionArisings;
            }
            set { _childActionArisings = value; }
        }

        /// <summary>
        /// Description is the one member documented as required for this POST.
        /// </summary>
        [DataMember(Name = "MinuteItemDescription")]
        [ApiMember(Name = "MinuteItemDescription", DataType = "string", IsRequired = true)]
        public TrimStringProperty Description
        {
            get
            {
                _description = this.setPropertyValue(_description, PropertyIds.MinuteItemDescription);
                return _description;
            }
            set { _description = value; }
        }

        /// <summary>
        /// If there is an attachment, this is the date it was last modified
        /// </summary>
        [DataMember(Name = "MinuteItemDocDateModified")]
        [ApiMember(Name = "MinuteItemDocDateModified", DataType = "object", IsRequired = false, Verb = "GET")]
        public TrimDateTime DocDateModified
        {
            get
            {
                _docDateModified = this.setPropertyValue(_docDateModified, PropertyIds.MinuteItemDocDateModified);
                return _docDateModified;
            }
            set { _docDateModified = value; }
        }

        /// <summary>
        /// If there is an attachment, this is the extension of that file
        /// </summary>
        [DataMember(Name = "MinuteItemDocExtension")]
        [ApiMember(Name = "MinuteItemDocExtension", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty DocExtension
        {
            get
            {
                _docExtension = this.setPropertyValue(_docExtension, PropertyIds.MinuteItemDocExtension);
                return _docExtension;
            }
            set { _docExtension = value; }
        }

        /// <summary>
        /// If there is an attachment, this is its size in bytes
        /// </summary>
        [DataMember(Name = "MinuteItemDocSize")]
        [ApiMember(Name = "MinuteItemDocSize", DataType = "integer", IsRequired = false, Verb = "GET")]
        public TrimProperty<long> DocSize
        {
            get
            {
                _docSize = this.setPropertyValue(_docSize, PropertyIds.MinuteItemDocSize);
                return _docSize;
            }
            set { _docSize = value; }
        }

        /// <summary>
        /// the store in which the electronic file resides - null if it is a paper record
        /// </summary>
        [DataMember(Name = "MinuteItemDocStore")]
        [ApiMember(Name = "MinuteItemDocStore", DataType = "object", IsRequired = false, Verb = "GET")]
        public ElectronicStoreRef DocStore
        {
            get
            {
                _docStore = this.setPropertyValue(_docStore, PropertyIds.MinuteItemDocStore);
                return _docStore;
            }
            set { _docStore = value; }
        }

        /// <summary>
        /// the ID string of the GCB electronic store that is the source of the electronic
        /// </summary>
        [DataMember(Name = "MinuteItemDocStoreId")]
        [ApiMember(Name = "MinuteItemDocStoreId", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty DocStoreId
        {
            get
            {
                _docStoreId = this.setPropertyValue(_docStoreId, PropertyIds.MinuteItemDocStoreId);
                return _docStoreId;
            }
            set { _docStoreId = value; }
        }

        /// <summary>
        /// whether the minute item is a motion or not
        /// </summary>
        [DataMember(Name = "MinuteItemIsMotion")]
        [ApiMember(Name = "MinuteItemIsMotion", DataType = "boolean", IsRequired = false, Verb = "GET")]
        public TrimProperty<bool> IsMotion
        {
            get
            {
                _isMotion = this.setPropertyValue(_isMotion, PropertyIds.MinuteItemIsMotion);
                return _isMotion;
            }
            set { _isMotion = value; }
        }

        [DataMember(Name = "MinuteItemItemType")]
        [ApiMember(Name = "MinuteItemItemType", DataType = "object", IsRequired = false, Verb = "GET")]
        public MinuteItemTypeRef ItemType
        {
            get
            {
                _itemType = this.setPropertyValue(_itemType, PropertyIds.MinuteItemItemType);
                return _itemType;
            }
            set { _itemType = value; }
        }

        /// <summary>
        /// a reference to the meeting for the minute item
        /// </summary>
        [DataMember(Name = "MinuteItemMeeting")]
        [ApiMember(Name = "MinuteItemMeeting", DataType = "object", IsRequired = false, Verb = "GET")]
        public MeetingRef Meeting
        {
            get
            {
                _meeting = this.setPropertyValue(_meeting, PropertyIds.MinuteItemMeeting);
                return _meeting;
            }
            set { _meeting = value; }
        }

        /// <summary>
        /// the order number for these child objects
        /// </summary>
        [DataMember(Name = "MinuteItemMinuteItemOrderNumber")]
        [ApiMember(Name = "MinuteItemMinuteItemOrderNumber", DataType = "integer", IsRequired = false)]
        public TrimProperty<int> MinuteItemOrderNumber
        {
            get
            {
                _minuteItemOrderNumber = this.setPropertyValue(_minuteItemOrderNumber, PropertyIds.MinuteItemMinuteItemOrderNumber);
                return _minuteItemOrderNumber;
            }
            set { _minuteItemOrderNumber = value; }
        }

        [DataMember(Name = "MinuteItemOutcome")]
        [ApiMember(Name = "MinuteItemOutcome", DataType = "string", IsRequired = false)]
        [ApiAllowableValues("MinuteItemOutcome", typeof(MotionOutcome))]
        public TrimProperty<MotionOutcome> Outcome
        {
            get
            {
                _outcome = this.setPropertyValue(_outcome, PropertyIds.MinuteItemOutcome);
                return _outcome;
            }
            set { _outcome = value; }
        }

        /// <summary>
        /// a reference to the agenda item 
        /// </summary>
        [DataMember(Name = "MinuteItemParentAgendaItem")]
        [ApiMember(Name = "MinuteItemParentAgendaItem", DataType = "object", IsRequired = false, Verb = "GET")]
        public AgendaItemRef ParentAgendaItem
        {
            get
            {
                _parentAgendaItem = this.setPropertyValue(_parentAgendaItem, PropertyIds.MinuteItemParentAgendaItem);
                return _parentAgendaItem;
            }
            set { _parentAgendaItem = value; }
        }

        [DataMember(Name = "MinuteItemProposedBy")]
        [ApiMember(Name = "MinuteItemProposedBy", DataType = "object", IsRequired = false)]
        public LocationRef ProposedBy
        {
            get
            {
                _proposedBy = this.setPropertyValue(_proposedBy, PropertyIds.MinuteItemProposedBy);
                return _proposedBy;
            }
            set { _proposedBy = value; }
        }

        [DataMember(Name = "MinuteItemSecondedBy")]
        [ApiMember(Name = "MinuteItemSecondedBy", DataType = "object", IsRequired = false)]
        public LocationRef SecondedBy
        {
            get
            {
                _secondedBy = this.setPropertyValue(_secondedBy, PropertyIds.MinuteItemSecondedBy);
                return _secondedBy;
            }
            set { _secondedBy = value; }
        }
    }
}
