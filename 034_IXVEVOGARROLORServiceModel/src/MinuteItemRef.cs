/*
 * Describes a minute item as a serializable reference that derives from TrimMainObjectRef rather
 * than from the child-object base used for meeting documents and invitations. It carries a
 * description, details of an attached document (modified date, extension, size, store and store
 * id), whether the item is a motion, and its outcome, proposer and seconder. It also holds
 * references to its item type, meeting and parent agenda item, and an order number. Every getter
 * passes its backing field and a PropertyIds key to the inherited setPropertyValue and keeps the
 * result, and every setter stores the value directly. Wire names all start with MinuteItem.
 */
using System;

using System.Runtime.Serialization;

using ServiceStack;

namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// With DataContract, the serialized form contains only DataMember properties, under the names
    /// given there rather than the C# property names.
    /// </summary>
    [DataContract]
    public class MinuteItemRef : TrimMainObjectRef
    {
        /// <summary>Set the object's type for any URIs that require it</summary>
        protected override BaseObjectTypes getTrimType()
        {
            return BaseObjectTypes.MinuteItem;
        }

        #region fields
        /// <summary>
        /// The fields start at their default values and change only through a setter or the result
        /// of setPropertyValue in a getter.
        /// </summary>
        private TrimStringProperty _description;
        private TrimDateTime _docDateModified;
        private TrimStringProperty _docExtension;
        private TrimProperty<Int64> _docSize;
        private TrimStringObject _docStore;
        private TrimStringProperty _docStoreId;
        private TrimProperty<Boolean> _isMotion;
        private TrimStringObject _itemType;
        private TrimStringObject _meeting;
        private TrimProperty<Int32> _minuteItemOrderNumber;
        private TrimProperty<MotionOutcome> _outcome;
        private TrimStringObject _parentAgendaItem;
        private TrimStringObject _proposedBy;
        private TrimStringObject _secondedBy;
        #endregion

        #region properties
        #region Description

        /// <summary>Wrapper for <see cref="Description"/> CDataType: String</summary>
        [DataMember(Name = "MinuteItemDescription")]
        [ApiMember(Name = "MinuteItemDescription", DataType = "string", IsRequired = true)]
        public TrimStringProperty Description
        {
            get
            {
                // Description is the only property in this class with IsRequired = true, and like
                // the other non-GET fields it sets no Verb in its ApiMember metadata.
                _description = this.setPropertyValue(_description, PropertyIds.MinuteItemDescription);
                return _description;
            }
            set
            {
                _description = value;
            }
        }

        #endregion

        #region DocDateModified

        /// <summary>Wrapper for <see cref="DocDateModified"/> CDataType: DateTime</summary>
        [DataMember(Name = "MinuteItemDocDateModified")]
        [ApiMember(Name = "MinuteItemDocDateModified", DataType = "object", IsRequired = false, Verb = "GET")]
        public TrimDateTime DocDateModified
        {
            get
            {
                // DocDateModified is wrapped in TrimDateTime and documented with DataType object,
                // not string. It is the first of the nine properties here whose ApiMember metadata
                // sets Verb to GET. The others are DocExtension, DocSize, DocStore, DocStoreId,
                // IsMotion, ItemType, Meeting and ParentAgendaItem.
                _docDateModified = this.setPropertyValue(_docDateModified, PropertyIds.MinuteItemDocDateModified);
                return _docDateModified;
            }
            set
            {
                _docDateModified = value;
            }
        }

        #endregion

        #region DocExtension

        /// <summary>Wrapper for <see cref="DocExtension"/> CDataType: String</summary>
        [DataMember(Name = "MinuteItemDocExtension")]
        [ApiMember(Name = "MinuteItemDocExtension", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty DocExtension
        {
            get
            {
                _docExtension = this.setPropertyValue(_docExtension, PropertyIds.MinuteItemDocExtension);
                return _docExtension;
            }
            set
            {
                _docExtension = value;
            }
        }

        #endregion

        #region DocSize

        /// <summary>Wrapper for <see cref="DocSize"/> CDataType: Int64</summary>
        [DataMember(Name = "MinuteItemDocSize")]
        [ApiMember(Name = "MinuteItemDocSize", DataType = "integer", IsRequired = false, Verb = "GET")]
        public TrimProperty<Int64> DocSize
        {
            get
            {
                // The document size is an Int64 wrapped in TrimProperty and documented as integer,
                // so sizes above the Int32 range still fit.
                _docSize = this.setPropertyValue(_docSize, PropertyIds.MinuteItemDocSize);
                return _docSize;
            }
            set
            {
                _docSize = value;
            }
        }

        #endregion

        #region DocStore

        /// <summary>Wrapper for <see cref="DocStore"/> CDataType: BaseStoreRef</summary>
        [DataMember(Name = "MinuteItemDocStore")]
        [ApiMember(Name = "MinuteItemDocStore", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringObject DocStore
        {
            get
            {
                // DocStore is summarized as BaseStoreRef, but the reference is held as a
                // TrimStringObject and documented as a string; DocStoreId is a separate
                // TrimStringProperty string.
                _docStore = this.setPropertyValue(_docStore, PropertyIds.MinuteItemDocStore);
                return _docStore;
            }
            set
            {
                _docStore = value;
            }
        }

        #endregion

        #region DocStoreId

        /// <summary>Wrapper for <see cref="DocStoreId"/> CDataType: String</summary>
        [DataMember(Name = "MinuteItemDocStoreId")]
        [ApiMember(Name = "MinuteItemDocStoreId", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty DocStoreId
        {
            get
            {
                _docStoreId = this.setPropertyValue(_docStoreId, PropertyIds.MinuteItemDocStoreId);
                return _docStoreId;
            }
            set
            {
                _docStoreId = value;
            }
        }

        #endregion

        #region IsMotion

        /// <summary>Wrapper for <see cref="IsMotion"/> CDataType: Boolean</summary>
        [DataMember(Name = "MinuteItemIsMotion")]
        [ApiMember(Name = "MinuteItemIsMotion", DataType = "boolean", IsRequired = false, Verb = "GET")]
        public TrimProperty<Boolean> IsMotion
        {
            get
            {
                // IsMotion is a Boolean wrapped in TrimProperty and documented with DataType
                // boolean.
                _isMotion = this.setPropertyValue(_isMotion, PropertyIds.MinuteItemIsMotion);
                return _isMotion;
            }
            set
            {
                _isMotion = value;
            }
        }

        #endregion

        #region ItemType

        /// <summary>Wrapper for <see cref="ItemType"/> CDataType: MinuteItemTypeRef</summary>
        [DataMember(Name = "MinuteItemItemType")]
        [ApiMember(Name = "MinuteItemItemType", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringObject ItemType
        {
            get
            {
                // ItemType, Meeting and ParentAgendaItem are references summarized as
                // MinuteItemTypeRef, MeetingRef and AgendaItemRef, each kept as a
                // TrimStringObject.
                _itemType = this.setPropertyValue(_itemType, PropertyIds.MinuteItemItemType);
                return _itemType;
            }
            set
            {
                _itemType = value;
            }
        }

        #endregion

        #region Meeting

        /// <summary>Wrapper for <see cref="Meeting"/> CDataType: MeetingRef</summary>
        [DataMember(Name = "MinuteItemMeeting")]
        [ApiMember(Name = "MinuteItemMeeting", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringObject Meeting
        {
            get
            {
                _meeting = this.setPropertyValue(_meeting, PropertyIds.MinuteItemMeeting);
                return _meeting;
            }
            set
            {
                _meeting = value;
            }
        }

        #endregion

        #region MinuteItemOrderNumber

        /// <summary>Wrapper for <see cref="MinuteItemOrderNumber"/> CDataType: Int32</summary>
        [DataMember(Name = "MinuteItemMinuteItemOrderNumber")]
        [ApiMember(Name = "MinuteItemMinuteItemOrderNumber", DataType = "integer", IsRequired = false)]
        public TrimProperty<Int32> MinuteItemOrderNumber
        {
            get
            {
                // The wire key repeats the prefix, so this value travels as
                // MinuteItemMinuteItemOrderNumber and is read through
                // PropertyIds.MinuteItemMinuteItemOrderNumber.
                _minuteItemOrderNumber = this.setPropertyValue(_minuteItemOrderNumber, PropertyIds.MinuteItemMinuteItemOrderNumber);
                return _minuteItemOrderNumber;
            }
            set
            {
                _minuteItemOrderNumber = value;
            }
        }

        #endregion

        #region Outcome

        /// <summary>Wrapper for <see cref="Outcome"/> CDataType: MotionOutcome</summary>
        [DataMember(Name = "MinuteItemOutcome")]
        [ApiAllowableValues("MinuteItemOutcome", typeof(MotionOutcome))]
        [ApiMember(Name = "MinuteItemOutcome", DataType = "string", IsRequired = false)]
        public TrimProperty<MotionOutcome> Outcome
        {
            get
            {
                // Outcome is documented as a string whose permitted values, per
                // ApiAllowableValues, are the names of the MotionOutcome enum.
                _outcome = this.setPropertyValue(_outcome, PropertyIds.MinuteItemOutcome);
                return _outcome;
            }
            set
            {
                _outcome = value;
            }
        }

        #endregion

        #region ParentAgendaItem

        /// <summary>Wrapper for <see cref="ParentAgendaItem"/> CDataType: AgendaItemRef</summary>
        [DataMember(Name = "MinuteItemParentAgendaItem")]
        [ApiMember(Name = "MinuteItemParentAgendaItem", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringObject ParentAgendaItem
        {
            get
            {
                _parentAgendaItem = this.setPropertyValue(_parentAgendaItem, PropertyIds.MinuteItemParentAgendaItem);
                return _parentAgendaItem;
            }
            set
            {
                _parentAgendaItem = value;
            }
        }

        #endregion

        #region ProposedBy

        /// <summary>Wrapper for <see cref="ProposedBy"/> CDataType: LocationRef</summary>
        [DataMember(Name = "MinuteItemProposedBy")]
        [ApiMember(Name = "MinuteItemProposedBy", DataType = "string", IsRequired = false)]
        public TrimStringObject ProposedBy
        {
            get
            {
                // ProposedBy and SecondedBy are both summarized as LocationRef and held as
                // TrimStringObject values. Their ApiMember metadata sets no Verb and marks them
                // optional.
                _proposedBy = this.setPropertyValue(_proposedBy, PropertyIds.MinuteItemProposedBy);
                return _proposedBy;
            }
            set
            {
                _proposedBy = value;
            }
        }

        #endregion

        #region SecondedBy

        /// <summary>Wrapper for <see cref="SecondedBy"/> CDataType: LocationRef</summary>
        [DataMember(Name = "MinuteItemSecondedBy")]
        [ApiMember(Name = "MinuteItemSecondedBy", DataType = "string", IsRequired = false)]
        public TrimStringObject SecondedBy
        {
            get
            {
                _secondedBy = this.setPropertyValue(_secondedBy, PropertyIds.MinuteItemSecondedBy);
                return _secondedBy;
            }
            set
            {
                _secondedBy = value;
            }
        }

        #endregion
        #endregion
    }
}
