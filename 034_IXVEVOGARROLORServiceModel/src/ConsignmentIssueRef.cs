/*
 * Exposes a consignment issue as a data contract with the same shape as the other reference
 * classes. Each getter passes its backing field and a ConsignmentIssue id from PropertyIds to the
 * inherited setPropertyValue, stores the result, and returns it, while each setter just replaces
 * the field. Two members are enums documented as strings with allowable values. The others are
 * string-backed objects, one text property and an integer id.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    using System.Runtime.Serialization;
    using ServiceStack;

 	
    [DataContract]
    public class ConsignmentIssueRef : TrimMainObjectRef
    {
        /// <summary>
        /// Returns ConsignmentIssue so the base class reads the ConsignmentIssue ids below against
        /// that object type.
        /// </summary>
        protected override BaseObjectTypes getTrimType() => BaseObjectTypes.ConsignmentIssue;
        
        /// <summary>
        /// Shares its name with fields in the other reference classes, but it is a per-instance
        /// field of this class and is read with ConsignmentIssueConsignment.
        /// </summary>
        TrimStringObject _consignment;
        [DataMember(Name="ConsignmentIssueConsignment")]
        [ApiMember(Name="ConsignmentIssueConsignment", DataType="string", IsRequired=false, Verb="GET")]
        public TrimStringObject Consignment
        { 
            get
            {
                _consignment = setPropertyValue<TrimStringObject>(_consignment, PropertyIds.ConsignmentIssueConsignment);
                return _consignment;
            }
            set { _consignment = value; }
        }
        
        TrimStringProperty _description;
        [DataMember(Name="ConsignmentIssueDescription")]
        [ApiMember(Name="ConsignmentIssueDescription", DataType="string", IsRequired=false, Verb="GET")]
        public TrimStringProperty Description
        { 
            get
            {
                _description = setPropertyValue<TrimStringProperty>(_description, PropertyIds.ConsignmentIssueDescription);
                return _description;
            }
            set { _description = value; }
        }
        
        TrimProperty<int> _issueId;
        /// <summary>
        /// Uses TrimProperty&lt;int&gt;, while the approver's DocumentSize uses long. The metadata
        /// labels both as integer, so the API docs alone do not show the narrower 32-bit range
        /// here.
        /// </summary>
        [DataMember(Name="ConsignmentIssueIssueId")]
        [ApiMember(Name="ConsignmentIssueIssueId", DataType="integer", IsRequired=false, Verb="GET")]
        public TrimProperty<int> IssueId
        { 
            get
            {
                _issueId = setPropertyValue<TrimProperty<int>>(_issueId, PropertyIds.ConsignmentIssueIssueId);
                return _issueId;
            }
            set { _issueId = value; }
        }
        
        TrimProperty<ConsignmentItemIssueType> _issueType;
        /// <summary>
        /// The allowed values come from the member names of ConsignmentItemIssueType, so adding an
        /// enum member also widens what the metadata advertises.
        /// </summary>
        [DataMember(Name="ConsignmentIssueIssueType")]
        [ApiAllowableValues("ConsignmentIssueIssueType", typeof(ConsignmentItemIssueType))]
        [ApiMember(Name="ConsignmentIssueIssueType", DataType="string", IsRequired=false, Verb="GET")]
        public TrimProperty<ConsignmentItemIssueType> IssueType
        { 
            get
            {
                _issueType = setPropertyValue<TrimProperty<ConsignmentItemIssueType>>(_issueType, PropertyIds.ConsignmentIssueIssueType);
                return _issueType;
            }
            set { _issueType = value; }
        }
        
        TrimStringObject _parentRecord;
        /// <summary>
        /// ParentRecord and Record read different ids into different fields, so assigning one never
        /// changes the other.
        /// </summary>
        [DataMember(Name="ConsignmentIssueParentRecord")]
        [ApiMember(Name="ConsignmentIssueParentRecord", DataType="string", IsRequired=false, Verb="GET")]
        public TrimStringObject ParentRecord
        { 
            get
            {
                _parentRecord = setPropertyValue<TrimStringObject>(_parentRecord, PropertyIds.ConsignmentIssueParentRecord);
                return _parentRecord;
            }
            set { _parentRecord = value; }
        }
        
        TrimStringObject _record;
        [DataMember(Name="ConsignmentIssueRecord")]
        [ApiMember(Name="ConsignmentIssueRecord", DataType="string", IsRequired=false, Verb="GET")]
        public TrimStringObject Record
        { 
            get
            {
                _record = setPropertyValue<TrimStringObject>(_record, PropertyIds.ConsignmentIssueRecord);
                return _record;
            }
            set { _record = value; }
        }
        
        TrimStringObject _reviewer;
        [DataMember(Name="ConsignmentIssueReviewer")]
        [ApiMember(Name="ConsignmentIssueReviewer", DataType="string", IsRequired=false, Verb="GET")]
        public TrimStringObject Reviewer
        { 
            get
            {
                _reviewer = setPropertyValue<TrimStringObject>(_reviewer, PropertyIds.ConsignmentIssueReviewer);
                return _reviewer;
            }
            set { _reviewer = value; }
        }
        
        TrimProperty<DisposalIssue> _suppressableIssue;
        /// <summary>
        /// The allowable values come from DisposalIssue, not from a consignment-specific enum. The
        /// wire key keeps the spelling Suppressable, and clients must match it exactly for the
        /// value to bind.
        /// </summary>
        [DataMember(Name="ConsignmentIssueSuppressableIssue")]
        [ApiAllowableValues("ConsignmentIssueSuppressableIssue", typeof(DisposalIssue))]
        [ApiMember(Name="ConsignmentIssueSuppressableIssue", DataType="string", IsRequired=false, Verb="GET")]
        public TrimProperty<DisposalIssue> SuppressableIssue
        { 
            get
            {
                // As with the other getters, a value assigned through the setter is passed back
                // through setPropertyValue before it is returned.
                _suppressableIssue = setPropertyValue<TrimProperty<DisposalIssue>>(_suppressableIssue, PropertyIds.ConsignmentIssueSuppressableIssue);
                return _suppressableIssue;
            }
            set { _suppressableIssue = value; }
        }
    }
}
