/*
 * Describes the data and action contract for updating a consignment approver, sent as a POST to
 * /ConsignmentApprover and answered with a ConsignmentApproversResponse. Each data property pairs
 * a private backing field with a getter that passes the field and a property key to the inherited
 * setPropertyValue, then stores what comes back in the field before returning it. So a read can
 * replace the cached value, while a write assigns directly. Four action properties sit beside the
 * data, and getTrimType gives the base class the object type.
 */
using System.Runtime.Serialization;
using ServiceStack;

namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// The DataContract and DataMember attributes make serialization opt-in: only marked members
    /// are written, and the data members use their prefixed Name values instead of their C# names.
    /// The Route and Api attributes give ServiceStack the POST path and the metadata description.
    /// </summary>
    [DataContract]
    [Route("/ConsignmentApprover", "POST")]
    [Api(BodyParameter = 0, Description = "Update a ConsignmentApprover object.")]
    public class ConsignmentApprover : TrimMainObject, IReturn<ConsignmentApproversResponse>
    {
        #region Data Members

        /// <summary>
        /// The backing field holds whatever setPropertyValue last returned or the setter last
        /// assigned; every data member below follows this same field, getter and setter shape.
        /// </summary>
        private TrimStringProperty _approvalDocumentDetails;
        [DataMember(Name = "ConsignmentApproverApprovalDocumentDetails")]
        [ApiMember(Name = "ConsignmentApproverApprovalDocumentDetails", Verb = "GET", DataType = "string", IsRequired = false)]
        public TrimStringProperty ApprovalDocumentDetails
        {
            get
            {
                // Every read sends the current field and the ApprovalDocumentDetails key through
                // setPropertyValue and writes the result back. The PropertyIds key is the only
                // thing binding this member to its value, so a wrong key in a copied getter maps
                // the member to another property.
                _approvalDocumentDetails = setPropertyValue(_approvalDocumentDetails, PropertyIds.ConsignmentApproverApprovalDocumentDetails);
                return _approvalDocumentDetails;
            }
            // The setter skips setPropertyValue, so a value set here is still passed through
            // setPropertyValue on the next read before a caller sees it.
            set { _approvalDocumentDetails = value; }
        }

        /// <summary>
        /// LocationRef, ConsignmentRef and ElectronicStoreRef members are documented with DataType
        /// object because they are reference types rather than scalar values.
        /// </summary>
        private LocationRef _approvedBy;
        [DataMember(Name = "ConsignmentApproverApprovedBy")]
        [ApiMember(Name = "ConsignmentApproverApprovedBy", Verb = "GET", DataType = "object", IsRequired = false)]
        public LocationRef ApprovedBy
        {
            get
            {
                _approvedBy = setPropertyValue(_approvedBy, PropertyIds.ConsignmentApproverApprovedBy);
                return _approvedBy;
            }
            set { _approvedBy = value; }
        }

        private TrimDateTime _approvedOn;
        [DataMember(Name = "ConsignmentApproverApprovedOn")]
        [ApiMember(Name = "ConsignmentApproverApprovedOn", Verb = "GET", DataType = "object", IsRequired = false)]
        public TrimDateTime ApprovedOn
        {
            get
            {
                _approvedOn = setPropertyValue(_approvedOn, PropertyIds.ConsignmentApproverApprovedOn);
                return _approvedOn;
            }
            set { _approvedOn = value; }
        }

        private LocationRef _approver;
        [DataMember(Name = "ConsignmentApproverApprover")]
        [ApiMember(Name = "ConsignmentApproverApprover", Verb = "GET", DataType = "object", IsRequired = false)]
        public LocationRef Approver
        {
            get
            {
                _approver = setPropertyValue(_approver, PropertyIds.ConsignmentApproverApprover);
                return _approver;
            }
            set { _approver = value; }
        }

        private ConsignmentRef _consignment;
        [DataMember(Name = "ConsignmentApproverConsignment")]
        [ApiMember(Name = "ConsignmentApproverConsignment", Verb = "GET", DataType = "object", IsRequired = false)]
        public ConsignmentRef Consignment
        {
            get
            {
                _consignment = setPropertyValue(_consignment, PropertyIds.ConsignmentApproverConsignment);
                return _consignment;
            }
            set { _consignment = value; }
        }

        private TrimDateTime _dateModified;
        [DataMember(Name = "ConsignmentApproverDateModified")]
        [ApiMember(Name = "ConsignmentApproverDateModified", Verb = "GET", DataType = "object", IsRequired = false)]
        public TrimDateTime DateModified
        {
            get
            {
                _dateModified = setPropertyValue(_dateModified, PropertyIds.ConsignmentApproverDateModified);
                return _dateModified;
            }
            set { _dateModified = value; }
        }

        private TrimStringProperty _description;
        [DataMember(Name = "ConsignmentApproverDescription")]
        [ApiMember(Name = "ConsignmentApproverDescription", Verb = "GET", DataType = "string", IsRequired = false)]
        public TrimStringProperty Description
        {
            get
            {
                _description = setPropertyValue(_description, PropertyIds.ConsignmentApproverDescription);
                return _description;
            }
            set { _description = value; }
        }

        /// <summary>
        /// A long wrapped in TrimProperty, documented as an integer in the API metadata.
        /// </summary>
        private TrimProperty<long> _documentSize;
        [DataMember(Name = "ConsignmentApproverDocumentSize")]
        [ApiMember(Name = "ConsignmentApproverDocumentSize", Verb = "GET", DataType = "integer", IsRequired = false)]
        public TrimProperty<long> DocumentSize
        {
            get
            {
                _documentSize = setPropertyValue(_documentSize, PropertyIds.ConsignmentApproverDocumentSize);
                return _documentSize;
            }
            set { _documentSize = value; }
        }

        private TrimStringProperty _extension;
        [DataMember(Name = "ConsignmentApproverExtension")]
        [ApiMember(Name = "ConsignmentApproverExtension", Verb = "GET", DataType = "string", IsRequired = false)]
        public TrimStringProperty Extension
        {
            get
            {
                _extension = setPropertyValue(_extension, PropertyIds.ConsignmentApproverExtension);
                return _extension;
            }
            set { _extension = value; }
        }

        /// <summary>
        /// TrimProperty&lt;bool&gt; member, documented as boolean; its getter uses the same
        /// read-back pattern as the string and date members.
        /// </summary>
        private TrimProperty<bool> _isOwner;
        [DataMember(Name = "ConsignmentApproverIsOwner")]
        [ApiMember(Name = "ConsignmentApproverIsOwner", Verb = "GET", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> IsOwner
        {
            get
            {
                _isOwner = setPropertyValue(_isOwner, PropertyIds.ConsignmentApproverIsOwner);
                return _isOwner;
            }
            set { _isOwner = value; }
        }

        private TrimDateTime _lastNotification;
        [DataMember(Name = "ConsignmentApproverLastNotification")]
        [ApiMember(Name = "ConsignmentApproverLastNotification", Verb = "GET", DataType = "object", IsRequired = false)]
        public TrimDateTime LastNotification
        {
            get
            {
                _lastNotification = setPropertyValue(_lastNotification, PropertyIds.ConsignmentApproverLastNotification);
                return _lastNotification;
            }
            set { _lastNotification = value; }
        }

        /// <summary>
        /// Unlike the other data members in this class, its ApiMember attribute sets no Verb;
        /// everything else about it matches its siblings.
        /// </summary>
        private TrimStringProperty _reasonAllRejected;
        [DataMember(Name = "ConsignmentApproverReasonAllRejected")]
        [ApiMember(Name = "ConsignmentApproverReasonAllRejected", DataType = "string", IsRequired = false)]
        public TrimStringProperty ReasonAllRejected
        {
            get
            {
                _reasonAllRejected = setPropertyValue(_reasonAllRejected, PropertyIds.ConsignmentApproverReasonAllRejected);
                return _reasonAllRejected;
            }
            set { _reasonAllRejected = value; }
        }

        /// <summary>
        /// ApiAllowableValues lists the names of ConsignmentItemApprovalStatus as the allowed
        /// values in the API metadata, while DataType string documents the value as text.
        /// </summary>
        private TrimProperty<ConsignmentItemApprovalStatus> _status;
        [DataMember(Name = "ConsignmentApproverStatus")]
        [ApiMember(Name = "ConsignmentApproverStatus", Verb = "GET", DataType = "string", IsRequired = false)]
        [ApiAllowableValues("ConsignmentApproverStatus", typeof (ConsignmentItemApprovalStatus))]
        public TrimProperty<ConsignmentItemApprovalStatus> Status
        {
            get
            {
                _status = setPropertyValue(_status, PropertyIds.ConsignmentApproverStatus);
                return _status;
            }
            set { _status = value; }
        }

        private ElectronicStoreRef _store;
        [DataMember(Name = "ConsignmentApproverStore")]
        [ApiMember(Name = "ConsignmentApproverStore", Verb = "GET", DataType = "object", IsRequired = false)]
        public ElectronicStoreRef Store
        {
            get
            {
                _store = setPropertyValue(_store, PropertyIds.ConsignmentApproverStore);
                return _store;
            }
            set { _store = value; }
        }

        private TrimStringProperty _storeID;
        [DataMember(Name = "ConsignmentApproverStoreID")]
        [ApiMember(Name = "ConsignmentApproverStoreID", Verb = "GET", DataType = "string", IsRequired = false)]
        public TrimStringProperty StoreID
        {
            get
            {
                _storeID = setPropertyValue(_storeID, PropertyIds.ConsignmentApproverStoreID);
                return _storeID;
            }
            set { _storeID = value; }
        }

        /// <summary>
        /// Unlike the members above, this one is a plain string, has no ApiMember attribute, and
        /// its DataMember name carries no ConsignmentApprover prefix.
        /// </summary>
        private string _fromFileName;
        [DataMember(Name = "FromFileName")]
        public string FromFileName
        {
            get
            {
                // The key here is the literal "FromFileName" rather than a PropertyIds entry, so
                // the lookup relies on a setPropertyValue overload that takes a string. Renaming
                // the literal changes the lookup key but not the serialized DataMember name.
                _fromFileName = setPropertyValue(_fromFileName, "FromFileName");
                return _fromFileName;
            }
            set { _fromFileName = value; }
        }

        #endregion

        #region Actions

        /// <summary>
        /// Action properties have no backing field and no setPropertyValue call. Their DataMember
        /// gives no Name, so they serialize under their C# property names, and the
        /// MainObjectActionProperty and MainActionRoute attributes mark them for code that reads
        /// those attributes. Each one is documented as an optional POST object.
        /// </summary>
        [DataMember]
        [MainObjectActionProperty]
        [MainActionRoute]
        [ApiMember(Name = "ApproveConsignment", Verb = "POST", DataType = "object", IsRequired = false, Description = "Updates the approval status of the associated record to 'Approved'.")]
        public ApproveConsignment ApproveConsignment { get; set; }

        [DataMember]
        [MainObjectActionProperty]
        [MainActionRoute]
        [ApiMember(Name = "RejectConsignment", Verb = "POST", DataType = "object", IsRequired = false, Description = "Updates the approval status of the associated record to 'Rejected'.")]
        public RejectConsignment RejectConsignment { get; set; }

        [DataMember]
        [MainObjectActionProperty]
        [MainActionRoute]
        [ApiMember(Name = "Reset", Verb = "POST", DataType = "object", IsRequired = false, Description = "Reverts any approval activity for the associated record.")]
        public Reset Reset { get; set; }

        [DataMember]
        [MainObjectActionProperty]
        [MainActionRoute]
        [ApiMember(Name = "Reassign", Verb = "POST", DataType = "object", IsRequired = false, Description = "Updates the approval status of the associated record to 'Rejected'.")]
        public Reassign Reassign { get; set; }

        #endregion

        #region Constructors

        /// <summary>
        /// Supplies the object type to the inherited TrimMainObject logic. Each of the three
        /// classes in this set returns its own matching BaseObjectTypes member, so a class copied
        /// from this one must change the returned value too.
        /// </summary>
        protected override BaseObjectTypes getTrimType()
        {
            return BaseObjectTypes.ConsignmentApprover;
        }
        #endregion 
    }
}
