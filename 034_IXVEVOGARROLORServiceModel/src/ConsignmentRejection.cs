/*
 * Defines the contract for updating a consignment rejection, sent as a POST to
 * /ConsignmentRejection and answered with a ConsignmentRejectionsResponse. Each data getter passes
 * its backing field and a ConsignmentRejection property key to the inherited setPropertyValue and
 * keeps the returned value in the field. Setters store a value directly, so the next read still
 * passes it through setPropertyValue. Two actions, cancel and confirm, sit beside the data, and
 * getTrimType names the object type for the base class.
 */
using System.Runtime.Serialization;
using ServiceStack;

namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Only members marked DataMember serialize, using their prefixed Name values; the Route and
    /// Api attributes give ServiceStack the POST path and its description.
    /// </summary>
    [DataContract]
    [Route("/ConsignmentRejection", "POST")]
    [Api(BodyParameter = 0, Description = "Update a ConsignmentRejection object.")]
    public class ConsignmentRejection : TrimMainObject, IReturn<ConsignmentRejectionsResponse>
    {

        #region Data Members

        /// <summary>
        /// Approver and RejectedBy are both LocationRef values kept apart only by their PropertyIds
        /// keys; the same holds for the three TrimDateTime members.
        /// </summary>
        private LocationRef _approver;
        [DataMember(Name = "ConsignmentRejectionApprover")]
        [ApiMember(Name = "ConsignmentRejectionApprover", Verb = "GET", DataType = "object", IsRequired = false)]
        public LocationRef Approver
        {
            get
            {
                _approver = setPropertyValue(_approver, PropertyIds.ConsignmentRejectionApprover);
                return _approver;
            }
            set { _approver = value; }
        }

        private ConsignmentRef _consignment;
        [DataMember(Name = "ConsignmentRejectionConsignment")]
        [ApiMember(Name = "ConsignmentRejectionConsignment", Verb = "GET", DataType = "object", IsRequired = false)]
        public ConsignmentRef Consignment
        {
            get
            {
                _consignment = setPropertyValue(_consignment, PropertyIds.ConsignmentRejectionConsignment);
                return _consignment;
            }
            set { _consignment = value; }
        }

        private TrimStringProperty _description;
        [DataMember(Name = "ConsignmentRejectionDescription")]
        [ApiMember(Name = "ConsignmentRejectionDescription", Verb = "GET", DataType = "string", IsRequired = false)]
        public TrimStringProperty Description
        {
            get
            {
                _description = setPropertyValue(_description, PropertyIds.ConsignmentRejectionDescription);
                return _description;
            }
            set { _description = value; }
        }

        /// <summary>
        /// A bool wrapped in TrimProperty and documented as boolean; its getter follows the same
        /// read-back pattern as the reference members.
        /// </summary>
        private TrimProperty<bool> _isConfirmed;
        [DataMember(Name = "ConsignmentRejectionIsConfirmed")]
        [ApiMember(Name = "ConsignmentRejectionIsConfirmed", Verb = "GET", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> IsConfirmed
        {
            get
            {
                _isConfirmed = setPropertyValue(_isConfirmed, PropertyIds.ConsignmentRejectionIsConfirmed);
                return _isConfirmed;
            }
            set { _isConfirmed = value; }
        }

        /// <summary>
        /// The members with the Rec prefix each read through their own ConsignmentRejection key, so
        /// each one is looked up separately rather than derived from Record.
        /// </summary>
        private TrimDateTime _recDateClosed;
        [DataMember(Name = "ConsignmentRejectionRecDateClosed")]
        [ApiMember(Name = "ConsignmentRejectionRecDateClosed", Verb = "GET", DataType = "object", IsRequired = false)]
        public TrimDateTime RecDateClosed
        {
            get
            {
                _recDateClosed = setPropertyValue(_recDateClosed, PropertyIds.ConsignmentRejectionRecDateClosed);
                return _recDateClosed;
            }
            set { _recDateClosed = value; }
        }

        private TrimDateTime _recDateLastUpdated;
        [DataMember(Name = "ConsignmentRejectionRecDateLastUpdated")]
        [ApiMember(Name = "ConsignmentRejectionRecDateLastUpdated", Verb = "GET", DataType = "object", IsRequired = false)]
        public TrimDateTime RecDateLastUpdated
        {
            get
            {
                _recDateLastUpdated = setPropertyValue(_recDateLastUpdated, PropertyIds.ConsignmentRejectionRecDateLastUpdated);
                return _recDateLastUpdated;
            }
            set { _recDateLastUpdated = value; }
        }

        /// <summary>
        /// One of two members in this class documented with IsRequired true. That flag only affects
        /// the API metadata: neither the getter nor the setter checks for a missing value.
        /// </summary>
        private RecordRef _record;
        [DataMember(Name = "ConsignmentRejectionRecord")]
        [ApiMember(Name = "ConsignmentRejectionRecord", Verb = "GET", DataType = "object", IsRequired = true)]
        public RecordRef Record
        {
            get
            {
                _record = setPropertyValue(_record, PropertyIds.ConsignmentRejectionRecord);
                return _record;
            }
            set { _record = value; }
        }

        /// <summary>
        /// A RecordTypeRef documented as object, read through its own key like the other reference
        /// members.
        /// </summary>
        private RecordTypeRef _recRecType;
        [DataMember(Name = "ConsignmentRejectionRecRecType")]
        [ApiMember(Name = "ConsignmentRejectionRecRecType", Verb = "GET", DataType = "object", IsRequired = false)]
        public RecordTypeRef RecRecType
        {
            get
            {
                _recRecType = setPropertyValue(_recRecType, PropertyIds.ConsignmentRejectionRecRecType);
                return _recRecType;
            }
            set { _recRecType = value; }
        }

        private TrimStringProperty _recTitle;
        [DataMember(Name = "ConsignmentRejectionRecTitle")]
        [ApiMember(Name = "ConsignmentRejectionRecTitle", Verb = "GET", DataType = "string", IsRequired = false)]
        public TrimStringProperty RecTitle
        {
            get
            {
                _recTitle = setPropertyValue(_recTitle, PropertyIds.ConsignmentRejectionRecTitle);
                return _recTitle;
            }
            set { _recTitle = value; }
        }

        private LocationRef _rejectedBy;
        [DataMember(Name = "ConsignmentRejectionRejectedBy")]
        [ApiMember(Name = "ConsignmentRejectionRejectedBy", Verb = "GET", DataType = "object", IsRequired = false)]
        public LocationRef RejectedBy
        {
            get
            {
                _rejectedBy = setPropertyValue(_rejectedBy, PropertyIds.ConsignmentRejectionRejectedBy);
                return _rejectedBy;
            }
            set { _rejectedBy = value; }
        }

        private TrimDateTime _rejectedOn;
        [DataMember(Name = "ConsignmentRejectionRejectedOn")]
        [ApiMember(Name = "ConsignmentRejectionRejectedOn", Verb = "GET", DataType = "object", IsRequired = false)]
        public TrimDateTime RejectedOn
        {
            get
            {
                _rejectedOn = setPropertyValue(_rejectedOn, PropertyIds.ConsignmentRejectionRejectedOn);
                return _rejectedOn;
            }
            set { _rejectedOn = value; }
        }

        /// <summary>
        /// The other required member; unlike the rest of the data members in this class, its
        /// ApiMember attribute sets no Verb. As with Record, the required flag is not enforced by
        /// this property.
        /// </summary>
        private TrimStringProperty _rejectReason;
        [DataMember(Name = "ConsignmentRejectionRejectReason")]
        [ApiMember(Name = "ConsignmentRejectionRejectReason", DataType = "string", IsRequired = true)]
        public TrimStringProperty RejectReason
        {
            get
            {
                _rejectReason = setPropertyValue(_rejectReason, PropertyIds.ConsignmentRejectionRejectReason);
                return _rejectReason;
            }
            set { _rejectReason = value; }
        }

        #endregion

        #region Actions

        /// <summary>
        /// Both action properties are auto-properties with no backing field. They serialize under
        /// their C# names because DataMember gives no Name, and the MainObjectActionProperty and
        /// MainActionRoute attributes mark them for code that reads those attributes; each is
        /// documented as an optional POST object.
        /// </summary>
        [DataMember]
        [MainObjectActionProperty]
        [MainActionRoute]
        [ApiMember(Name = "CancelConsignmentRejection", Verb = "POST", DataType = "object", IsRequired = false, Description = "Cancels the rejection of this record.")]
        public CancelConsignmentRejection CancelConsignmentRejection { get; set; }

        [DataMember]
        [MainObjectActionProperty]
        [MainActionRoute]
        [ApiMember(Name = "ConfirmConsignmentRejection", Verb = "POST", DataType = "object", IsRequired = false, Description = "Confirms the rejection of this record and removes it from the consignment.")]
        public ConfirmConsignmentRejection ConfirmConsignmentRejection { get; set; }

        #endregion

        #region Constructors

        /// <summary>
        /// Tells the inherited TrimMainObject code that this object is a ConsignmentRejection; the
        /// returned BaseObjectTypes member must match this class.
        /// </summary>
        protected override BaseObjectTypes getTrimType()
        {
            return BaseObjectTypes.ConsignmentRejection;
        }
        #endregion 

    }
}
