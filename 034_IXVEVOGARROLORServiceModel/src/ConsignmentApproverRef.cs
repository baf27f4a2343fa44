/*
 * Exposes a consignment approver as a ServiceStack data contract in which each public property
 * pairs a private backing field with an id from PropertyIds. Reading a property hands the current
 * field value and that id to the inherited setPropertyValue, keeps whatever comes back in the
 * field, and returns it, so callers and serializers see the result of that call. Setters only
 * store the given object, and it goes through setPropertyValue on the next read. getTrimType tells
 * the base class which object type these ids belong to.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    using System.Runtime.Serialization;
    using ServiceStack;

 	
    [DataContract]
    public class ConsignmentApproverRef : TrimMainObjectRef
    {
        /// <summary>
        /// Overrides the base hook with the ConsignmentApprover value of BaseObjectTypes, which
        /// pairs the ConsignmentApprover ids used by the getters below with that object type.
        /// </summary>
        protected override BaseObjectTypes getTrimType() => BaseObjectTypes.ConsignmentApprover;
        
        /// <summary>
        /// Backing field shared by the getter and setter. It starts at its type's default value and
        /// changes only through the setter or through the getter writing back its result.
        /// </summary>
        TrimStringProperty _approvalDocumentDetails;
        /// <summary>
        /// The wire name carries the ConsignmentApprover prefix, so a JSON key
        /// ConsignmentApproverApprovalDocumentDetails binds to this property and a bare
        /// ApprovalDocumentDetails key does not. Renaming it changes the contract that clients
        /// match against.
        /// </summary>
        [DataMember(Name="ConsignmentApproverApprovalDocumentDetails")]
        [ApiMember(Name="ConsignmentApproverApprovalDocumentDetails", DataType="string", IsRequired=false, Verb="GET")]
        public TrimStringProperty ApprovalDocumentDetails
        { 
            get
            {
                // On the first read the field still holds its default, so setPropertyValue
                // receives that default together with the property id. The returned object is
                // kept, so the next read starts from it rather than from the default.
                _approvalDocumentDetails = setPropertyValue<TrimStringProperty>(_approvalDocumentDetails, PropertyIds.ConsignmentApproverApprovalDocumentDetails);
                return _approvalDocumentDetails;
            }
            // Stores the caller's object without calling setPropertyValue. A later get passes this
            // object through that call, so what the get returns is the call's result for it.
            set { _approvalDocumentDetails = value; }
        }
        
        TrimStringObject _approvedBy;
        [DataMember(Name="ConsignmentApproverApprovedBy")]
        [ApiMember(Name="ConsignmentApproverApprovedBy", DataType="string", IsRequired=false, Verb="GET")]
        public TrimStringObject ApprovedBy
        { 
            get
            {
                _approvedBy = setPropertyValue<TrimStringObject>(_approvedBy, PropertyIds.ConsignmentApproverApprovedBy);
                return _approvedBy;
            }
            set { _approvedBy = value; }
        }
        
        TrimDateTime _approvedOn;
        /// <summary>
        /// Date members are advertised with DataType object in the API metadata, while the
        /// string-backed members around them are advertised as string.
        /// </summary>
        [DataMember(Name="ConsignmentApproverApprovedOn")]
        [ApiMember(Name="ConsignmentApproverApprovedOn", DataType="object", IsRequired=false, Verb="GET")]
        public TrimDateTime ApprovedOn
        { 
            get
            {
                _approvedOn = setPropertyValue<TrimDateTime>(_approvedOn, PropertyIds.ConsignmentApproverApprovedOn);
                return _approvedOn;
            }
            set { _approvedOn = value; }
        }
        
        TrimStringObject _approver;
        [DataMember(Name="ConsignmentApproverApprover")]
        [ApiMember(Name="ConsignmentApproverApprover", DataType="string", IsRequired=false, Verb="GET")]
        public TrimStringObject Approver
        { 
            get
            {
                _approver = setPropertyValue<TrimStringObject>(_approver, PropertyIds.ConsignmentApproverApprover);
                return _approver;
            }
            set { _approver = value; }
        }
        
        TrimStringObject _consignment;
        [DataMember(Name="ConsignmentApproverConsignment")]
        [ApiMember(Name="ConsignmentApproverConsignment", DataType="string", IsRequired=false, Verb="GET")]
        public TrimStringObject Consignment
        { 
            get
            {
                _consignment = setPropertyValue<TrimStringObject>(_consignment, PropertyIds.ConsignmentApproverConsignment);
                return _consignment;
            }
            set { _consignment = value; }
        }
        
        TrimDateTime _dateModified;
        [DataMember(Name="ConsignmentApproverDateModified")]
        [ApiMember(Name="ConsignmentApproverDateModified", DataType="object", IsRequired=false, Verb="GET")]
        public TrimDateTime DateModified
        { 
            get
            {
                _dateModified = setPropertyValue<TrimDateTime>(_dateModified, PropertyIds.ConsignmentApproverDateModified);
                return _dateModified;
            }
            set { _dateModified = value; }
        }
        
        TrimStringProperty _description;
        [DataMember(Name="ConsignmentApproverDescription")]
        [ApiMember(Name="ConsignmentApproverDescription", DataType="string", IsRequired=false, Verb="GET")]
        public TrimStringProperty Description
        { 
            get
            {
                _description = setPropertyValue<TrimStringProperty>(_description, PropertyIds.ConsignmentApproverDescription);
                return _description;
            }
            set { _description = value; }
        }
        
        TrimProperty<long> _documentSize;
        /// <summary>
        /// The value is wrapped in TrimProperty&lt;long&gt;, and the API metadata lists it as
        /// integer.
        /// </summary>
        [DataMember(Name="ConsignmentApproverDocumentSize")]
        [ApiMember(Name="ConsignmentApproverDocumentSize", DataType="integer", IsRequired=false, Verb="GET")]
        public TrimProperty<long> DocumentSize
        { 
            get
            {
                _documentSize = setPropertyValue<TrimProperty<long>>(_documentSize, PropertyIds.ConsignmentApproverDocumentSize);
                return _documentSize;
            }
            set { _documentSize = value; }
        }
        
        TrimStringProperty _extension;
        [DataMember(Name="ConsignmentApproverExtension")]
        [ApiMember(Name="ConsignmentApproverExtension", DataType="string", IsRequired=false, Verb="GET")]
        public TrimStringProperty Extension
        { 
            get
            {
                _extension = setPropertyValue<TrimStringProperty>(_extension, PropertyIds.ConsignmentApproverExtension);
                return _extension;
            }
            set { _extension = value; }
        }
        
        TrimProperty<bool> _isOwner;
        /// <summary>
        /// Advertised as boolean in the metadata, but the flag arrives inside
        /// TrimProperty&lt;bool&gt;, so callers read it through the wrapper and not as a plain
        /// bool.
        /// </summary>
        [DataMember(Name="ConsignmentApproverIsOwner")]
        [ApiMember(Name="ConsignmentApproverIsOwner", DataType="boolean", IsRequired=false, Verb="GET")]
        public TrimProperty<bool> IsOwner
        { 
            get
            {
                _isOwner = setPropertyValue<TrimProperty<bool>>(_isOwner, PropertyIds.ConsignmentApproverIsOwner);
                return _isOwner;
            }
            set { _isOwner = value; }
        }
        
        TrimDateTime _lastNotification;
        [DataMember(Name="ConsignmentApproverLastNotification")]
        [ApiMember(Name="ConsignmentApproverLastNotification", DataType="object", IsRequired=false, Verb="GET")]
        public TrimDateTime LastNotification
        { 
            get
            {
                _lastNotification = setPropertyValue<TrimDateTime>(_lastNotification, PropertyIds.ConsignmentApproverLastNotification);
                return _lastNotification;
            }
            set { _lastNotification = value; }
        }
        
        TrimStringProperty _reasonAllRejected;
        /// <summary>
        /// Unlike the members around it, this ApiMember sets no Verb, so its metadata is not tied
        /// to GET.
        /// </summary>
        [DataMember(Name="ConsignmentApproverReasonAllRejected")]
        [ApiMember(Name="ConsignmentApproverReasonAllRejected", DataType="string", IsRequired=false)]
        public TrimStringProperty ReasonAllRejected
        { 
            get
            {
                _reasonAllRejected = setPropertyValue<TrimStringProperty>(_reasonAllRejected, PropertyIds.ConsignmentApproverReasonAllRejected);
                return _reasonAllRejected;
            }
            set { _reasonAllRejected = value; }
        }
        
        TrimProperty<ConsignmentItemApprovalStatus> _status;
        /// <summary>
        /// ApiAllowableValues takes its list from the member names of
        /// ConsignmentItemApprovalStatus, and the metadata documents the status as a string chosen
        /// from those names.
        /// </summary>
        [DataMember(Name="ConsignmentApproverStatus")]
        [ApiAllowableValues("ConsignmentApproverStatus", typeof(ConsignmentItemApprovalStatus))]
        [ApiMember(Name="ConsignmentApproverStatus", DataType="string", IsRequired=false, Verb="GET")]
        public TrimProperty<ConsignmentItemApprovalStatus> Status
        { 
            get
            {
                // The type argument must match the field's type exactly, because the result is
                // assigned straight back to _status.
                _status = setPropertyValue<TrimProperty<ConsignmentItemApprovalStatus>>(_status, PropertyIds.ConsignmentApproverStatus);
                return _status;
            }
            set { _status = value; }
        }
        
        TrimStringObject _store;
        [DataMember(Name="ConsignmentApproverStore")]
        [ApiMember(Name="ConsignmentApproverStore", DataType="string", IsRequired=false, Verb="GET")]
        public TrimStringObject Store
        { 
            get
            {
                _store = setPropertyValue<TrimStringObject>(_store, PropertyIds.ConsignmentApproverStore);
                return _store;
            }
            set { _store = value; }
        }
        
        /// <summary>
        /// This field is separate from _store and is read with its own id, so assigning Store
        /// leaves StoreID unchanged, and the reverse is also true.
        /// </summary>
        TrimStringProperty _storeID;
        [DataMember(Name="ConsignmentApproverStoreID")]
        [ApiMember(Name="ConsignmentApproverStoreID", DataType="string", IsRequired=false, Verb="GET")]
        public TrimStringProperty StoreID
        { 
            get
            {
                // Serializing the object reads this getter like every other DataMember property,
                // so writing a response calls setPropertyValue for each data member that is
                // written.
                _storeID = setPropertyValue<TrimStringProperty>(_storeID, PropertyIds.ConsignmentApproverStoreID);
                return _storeID;
            }
            set { _storeID = value; }
        }
    }
}
