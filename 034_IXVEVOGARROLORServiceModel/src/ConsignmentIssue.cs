/*
 * Defines the contract for updating a consignment issue, sent as a POST to /ConsignmentIssue and
 * answered with a ConsignmentIssuesResponse. Each data getter passes its backing field and a
 * ConsignmentIssue property key to the inherited setPropertyValue and stores the result before
 * returning it, while setters assign directly. Three resolution actions are exposed as plain
 * settable properties, and getTrimType names the object type for the base class.
 */
using System.Runtime.Serialization;
using ServiceStack;


namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Only members marked DataMember serialize, and the data members use their prefixed Name
    /// values; the Route and Api attributes register the POST path and its description with
    /// ServiceStack.
    /// </summary>
    [DataContract]
    [Route("/ConsignmentIssue", "POST")]
    [Api(BodyParameter = 0, Description = "Update a ConsignmentIssue object.")]
    public class ConsignmentIssue : TrimMainObject, IReturn<ConsignmentIssuesResponse>
    {
        #region Data Members

        private ConsignmentRef _consignment;
        [DataMember(Name = "ConsignmentIssueConsignment")]
        [ApiMember(Name = "ConsignmentIssueConsignment", Verb = "GET", DataType = "object", IsRequired = false)]
        public ConsignmentRef Consignment
        {
            get
            {
                _consignment = setPropertyValue(_consignment, PropertyIds.ConsignmentIssueConsignment);
                return _consignment;
            }
            set { _consignment = value; }
        }

        private TrimStringProperty _description;
        [DataMember(Name = "ConsignmentIssueDescription")]
        [ApiMember(Name = "ConsignmentIssueDescription", Verb = "GET", DataType = "string", IsRequired = false)]
        public TrimStringProperty Description
        {
            get
            {
                _description = setPropertyValue(_description, PropertyIds.ConsignmentIssueDescription);
                return _description;
            }
            set { _description = value; }
        }

        /// <summary>
        /// An int wrapped in TrimProperty, documented as an integer; reads go through
        /// setPropertyValue with the IssueId key like every other data member here.
        /// </summary>
        private TrimProperty<int> _issueId;
        [DataMember(Name = "ConsignmentIssueIssueId")]
        [ApiMember(Name = "ConsignmentIssueIssueId", Verb = "GET", DataType = "integer", IsRequired = false)]
        public TrimProperty<int> IssueId
        {
            get
            {
                _issueId = setPropertyValue(_issueId, PropertyIds.ConsignmentIssueIssueId);
                return _issueId;
            }
            set { _issueId = value; }
        }

        /// <summary>
        /// The enum type given to ApiAllowableValues supplies the documented allowed values, and
        /// DataType string documents the value as text in the metadata.
        /// </summary>
        private TrimProperty<ConsignmentItemIssueType> _issueType;
        [DataMember(Name = "ConsignmentIssueIssueType")]
        [ApiMember(Name = "ConsignmentIssueIssueType", Verb = "GET", DataType = "string", IsRequired = false)]
        [ApiAllowableValues("ConsignmentIssueIssueType", typeof (ConsignmentItemIssueType))]
        public TrimProperty<ConsignmentItemIssueType> IssueType
        {
            get
            {
                _issueType = setPropertyValue(_issueType, PropertyIds.ConsignmentIssueIssueType);
                return _issueType;
            }
            set { _issueType = value; }
        }

        /// <summary>
        /// ParentRecord and Record share the RecordRef type and differ only in their PropertyIds
        /// keys, so swapping the keys between their getters would silently cross the two values.
        /// </summary>
        private RecordRef _parentRecord;
        [DataMember(Name = "ConsignmentIssueParentRecord")]
        [ApiMember(Name = "ConsignmentIssueParentRecord", Verb = "GET", DataType = "object", IsRequired = false)]
        public RecordRef ParentRecord
        {
            get
            {
                _parentRecord = setPropertyValue(_parentRecord, PropertyIds.ConsignmentIssueParentRecord);
                return _parentRecord;
            }
            set { _parentRecord = value; }
        }

        private RecordRef _record;
        [DataMember(Name = "ConsignmentIssueRecord")]
        [ApiMember(Name = "ConsignmentIssueRecord", Verb = "GET", DataType = "object", IsRequired = false)]
        public RecordRef Record
        {
            get
            {
                _record = setPropertyValue(_record, PropertyIds.ConsignmentIssueRecord);
                return _record;
            }
            set { _record = value; }
        }

        private LocationRef _reviewer;
        [DataMember(Name = "ConsignmentIssueReviewer")]
        [ApiMember(Name = "ConsignmentIssueReviewer", Verb = "GET", DataType = "object", IsRequired = false)]
        public LocationRef Reviewer
        {
            get
            {
                _reviewer = setPropertyValue(_reviewer, PropertyIds.ConsignmentIssueReviewer);
                return _reviewer;
            }
            set { _reviewer = value; }
        }

        /// <summary>
        /// The allowed values for this member come from DisposalIssue rather than a ConsignmentItem
        /// enum, so the metadata lists that enum's names.
        /// </summary>
        private TrimProperty<DisposalIssue> _suppressableIssue;
        [DataMember(Name = "ConsignmentIssueSuppressableIssue")]
        [ApiMember(Name = "ConsignmentIssueSuppressableIssue", Verb = "GET", DataType = "string", IsRequired = false)]
        [ApiAllowableValues("ConsignmentIssueSuppressableIssue", typeof (DisposalIssue))]
        public TrimProperty<DisposalIssue> SuppressableIssue
        {
            get
            {
                _suppressableIssue = setPropertyValue(_suppressableIssue, PropertyIds.ConsignmentIssueSuppressableIssue);
                return _suppressableIssue;
            }
            set { _suppressableIssue = value; }
        }

        #endregion

        #region Actions

        /// <summary>
        /// The three action properties are auto-properties with no setPropertyValue call. They
        /// serialize under their own names because DataMember gives no Name, and the
        /// MainObjectActionProperty and MainActionRoute attributes mark them for code that reads
        /// those attributes.
        /// </summary>
        [DataMember]
        [MainObjectActionProperty]
        [MainActionRoute]
        [ApiMember(Name = "ResolveByRemovingRecordFromContainer", Verb = "POST", DataType = "object", IsRequired = false, Description = "Resolves this issue by removing the associated record from its container.  Only applies for issues that are raised for contained items.")]
        public ResolveByRemovingRecordFromContainer ResolveByRemovingRecordFromContainer { get; set; }

        [DataMember]
        [MainObjectActionProperty]
        [MainActionRoute]
        [ApiMember(Name = "ResolveByRemovingRecord", Verb = "POST", DataType = "object", IsRequired = false, Description = "Resolves this issue by removing the associated record from the consignment. Cannot be used for issues that are raised for contained items.")]
        public ResolveByRemovingRecord ResolveByRemovingRecord { get; set; }

        [DataMember]
        [MainObjectActionProperty]
        [MainActionRoute]
        [ApiMember(Name = "RemoveIfResolved", Verb = "POST", DataType = "object", IsRequired = false, Description = "Checks if the issue is now resolved, and will remove it if that is the case. Will automatically remove any issue that is a warning.")]
        public RemoveIfResolved RemoveIfResolved { get; set; }

        #endregion

        #region Constructors

        /// <summary>
        /// Tells the inherited TrimMainObject code that this object is a ConsignmentIssue; the
        /// returned member must match the class it sits in.
        /// </summary>
        protected override BaseObjectTypes getTrimType()
        {
            return BaseObjectTypes.ConsignmentIssue;
        }
        #endregion 
    }
}
