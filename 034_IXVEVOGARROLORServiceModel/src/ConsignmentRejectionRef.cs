/*
 * Exposes a consignment rejection as a data contract built from lazily re-evaluated properties.
 * Each getter feeds its backing field and a ConsignmentRejection id from PropertyIds into the
 * inherited setPropertyValue, keeps the result, and returns it, and setters only replace the
 * field. Record and RejectReason are flagged IsRequired in the API metadata. The Rec-prefixed
 * members read record details through rejection-specific ids, and those details are separate from
 * the Record reference itself.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    using System.Runtime.Serialization;
    using ServiceStack;

 	
    [DataContract]
    public class ConsignmentRejectionRef : TrimMainObjectRef
    {
        /// <summary>
        /// Returns ConsignmentRejection so the base class reads the ConsignmentRejection ids below
        /// against that object type.
        /// </summary>
        protected override BaseObjectTypes getTrimType() => BaseObjectTypes.ConsignmentRejection;
        
        TrimStringObject _approver;
        /// <summary>
        /// Approver and RejectedBy use different ids and fields, so they are returned
        /// independently, and setting one does not fill the other.
        /// </summary>
        [DataMember(Name="ConsignmentRejectionApprover")]
        [ApiMember(Name="ConsignmentRejectionApprover", DataType="string", IsRequired=false, Verb="GET")]
        public TrimStringObject Approver
        { 
            get
            {
                _approver = setPropertyValue<TrimStringObject>(_approver, PropertyIds.ConsignmentRejectionApprover);
                return _approver;
            }
            set { _approver = value; }
        }
        
        TrimStringObject _consignment;
        [DataMember(Name="ConsignmentRejectionConsignment")]
        [ApiMember(Name="ConsignmentRejectionConsignment", DataType="string", IsRequired=false, Verb="GET")]
        public TrimStringObject Consignment
        { 
            get
            {
                _consignment = setPropertyValue<TrimStringObject>(_consignment, PropertyIds.ConsignmentRejectionConsignment);
                return _consignment;
            }
            set { _consignment = value; }
        }
        
        TrimStringProperty _description;
        [DataMember(Name="ConsignmentRejectionDescription")]
        [ApiMember(Name="ConsignmentRejectionDescription", DataType="string", IsRequired=false, Verb="GET")]
        public TrimStringProperty Description
        { 
            get
            {
                _description = setPropertyValue<TrimStringProperty>(_description, PropertyIds.ConsignmentRejectionDescription);
                return _description;
            }
            set { _description = value; }
        }
        
        TrimProperty<bool> _isConfirmed;
        /// <summary>
        /// Advertised as boolean, but the value is wrapped in TrimProperty&lt;bool&gt;, so callers
        /// go through the wrapper.
        /// </summary>
        [DataMember(Name="ConsignmentRejectionIsConfirmed")]
        [ApiMember(Name="ConsignmentRejectionIsConfirmed", DataType="boolean", IsRequired=false, Verb="GET")]
        public TrimProperty<bool> IsConfirmed
        { 
            get
            {
                _isConfirmed = setPropertyValue<TrimProperty<bool>>(_isConfirmed, PropertyIds.ConsignmentRejectionIsConfirmed);
                return _isConfirmed;
            }
            set { _isConfirmed = value; }
        }
        
        TrimDateTime _recDateClosed;
        /// <summary>
        /// RecDateClosed and RecDateLastUpdated each have their own id and field, and both are
        /// listed as DataType object like the other date members.
        /// </summary>
        [DataMember(Name="ConsignmentRejectionRecDateClosed")]
        [ApiMember(Name="ConsignmentRejectionRecDateClosed", DataType="object", IsRequired=false, Verb="GET")]
        public TrimDateTime RecDateClosed
        { 
            get
            {
                _recDateClosed = setPropertyValue<TrimDateTime>(_recDateClosed, PropertyIds.ConsignmentRejectionRecDateClosed);
                return _recDateClosed;
            }
            set { _recDateClosed = value; }
        }
        
        TrimDateTime _recDateLastUpdated;
        [DataMember(Name="ConsignmentRejectionRecDateLastUpdated")]
        [ApiMember(Name="ConsignmentRejectionRecDateLastUpdated", DataType="object", IsRequired=false, Verb="GET")]
        public TrimDateTime RecDateLastUpdated
        { 
            get
            {
                _recDateLastUpdated = setPropertyValue<TrimDateTime>(_recDateLastUpdated, PropertyIds.ConsignmentRejectionRecDateLastUpdated);
                return _recDateLastUpdated;
            }
            set { _recDateLastUpdated = value; }
        }
        
        TrimStringObject _record;
        /// <summary>
        /// IsRequired only marks this member in the API metadata. Neither the getter nor the setter
        /// checks for a value, so an unset Record reaches setPropertyValue as the field's default.
        /// </summary>
        [DataMember(Name="ConsignmentRejectionRecord")]
        [ApiMember(Name="ConsignmentRejectionRecord", DataType="string", IsRequired=true, Verb="GET")]
        public TrimStringObject Record
        { 
            get
            {
                _record = setPropertyValue<TrimStringObject>(_record, PropertyIds.ConsignmentRejectionRecord);
                return _record;
            }
            set { _record = value; }
        }
        
        TrimStringObject _recRecType;
        /// <summary>
        /// Holds the record's type as a separate string-backed object, so changing Record through
        /// its setter does not update this field.
        /// </summary>
        [DataMember(Name="ConsignmentRejectionRecRecType")]
        [ApiMember(Name="ConsignmentRejectionRecRecType", DataType="string", IsRequired=false, Verb="GET")]
        public TrimStringObject RecRecType
        { 
            get
            {
                _recRecType = setPropertyValue<TrimStringObject>(_recRecType, PropertyIds.ConsignmentRejectionRecRecType);
                return _recRecType;
            }
            set { _recRecType = value; }
        }
        
        TrimStringProperty _recTitle;
        [DataMember(Name="ConsignmentRejectionRecTitle")]
        [ApiMember(Name="ConsignmentRejectionRecTitle", DataType="string", IsRequired=false, Verb="GET")]
        public TrimStringProperty RecTitle
        { 
            get
            {
                _recTitle = setPropertyValue<TrimStringProperty>(_recTitle, PropertyIds.ConsignmentRejectionRecTitle);
                return _recTitle;
            }
            set { _recTitle = value; }
        }
        
        TrimStringObject _rejectedBy;
        /// <summary>
        /// Paired with RejectedOn, but each has its own id and backing field, so one can be
        /// assigned without the other.
        /// </summary>
        [DataMember(Name="ConsignmentRejectionRejectedBy")]
        [ApiMember(Name="ConsignmentRejectionRejectedBy", DataType="string", IsRequired=false, Verb="GET")]
        public TrimStringObject RejectedBy
        { 
            get
            {
                _rejectedBy = setPropertyValue<TrimStringObject>(_rejectedBy, PropertyIds.ConsignmentRejectionRejectedBy);
                return _rejectedBy;
            }
            set { _rejectedBy = value; }
        }
        
        TrimDateTime _rejectedOn;
        [DataMember(Name="ConsignmentRejectionRejectedOn")]
        [ApiMember(Name="ConsignmentRejectionRejectedOn", DataType="object", IsRequired=false, Verb="GET")]
        public TrimDateTime RejectedOn
        { 
            get
            {
                _rejectedOn = setPropertyValue<TrimDateTime>(_rejectedOn, PropertyIds.ConsignmentRejectionRejectedOn);
                return _rejectedOn;
            }
            set { _rejectedOn = value; }
        }
        
        TrimStringProperty _rejectReason;
        /// <summary>
        /// Marked required and given no Verb, unlike most members here. Its metadata is therefore
        /// not limited to GET, and clients are told to send a reason.
        /// </summary>
        [DataMember(Name="ConsignmentRejectionRejectReason")]
        [ApiMember(Name="ConsignmentRejectionRejectReason", DataType="string", IsRequired=true)]
        public TrimStringProperty RejectReason
        { 
            get
            {
                // The final getter follows the same write-back as the rest: the field is replaced
                // by setPropertyValue's result on every read.
                _rejectReason = setPropertyValue<TrimStringProperty>(_rejectReason, PropertyIds.ConsignmentRejectionRejectReason);
                return _rejectReason;
            }
            set { _rejectReason = value; }
        }
    }
}
