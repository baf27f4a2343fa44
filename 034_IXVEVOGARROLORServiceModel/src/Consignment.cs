using System.Collections.Generic;
using System.Runtime.Serialization;

using ServiceStack;

namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// <seealso cref="IXVEVO.GARROLOR.ServiceModel.ConsignmentsService"/>
    /// </summary>
    [DataContract]
    [Route("/Consignment", "POST")]
    [Api("Update a Consignment object.", BodyParameter = 0)]
    public class Consignment : TrimMainObject, IReturn<ConsignmentsResponse>
    {
        private XdmsSystemsDictionary _canSendAcknowledgement;
        /// <summary>
        /// True (or null) for each external system which supports confirm.
        /// </summary>
        [DataMember]
        public XdmsSystemsDictionary CanSendAcknowledgement
        {
            get
            {
                // The result of setPropertyValue is written back into the field, so reading this
                // property can replace the stored value. The key is a plain string rather than a
                // PropertyIds entry, so it has to keep matching the property name exactly.
                _canSendAcknowledgement = this.setPropertyValue<XdmsSystemsDictionary>(_canSendAcknowledgement, "CanSendAcknowledgement");
                return _canSendAcknowledgement;
            }
            set
            {
                // The setter stores the value directly. The next read still passes it through
                // setPropertyValue before returning it.
                _canSendAcknowledgement = value;
            }
        }

        private XdmsSystemsDictionary _needsAcknowledgment;
        /// <summary>
        /// True (or null) for each external system that needs to acknowledge a transfer.
        /// </summary>
        [DataMember]
        public XdmsSystemsDictionary NeedsAcknowledgment
        {
            get
            {
                // Same pattern as CanSendAcknowledgement: the string key must stay
                // "NeedsAcknowledgment", spelled without the middle "e", even though other members
                // use "Acknowledgement".
                _needsAcknowledgment = this.setPropertyValue<XdmsSystemsDictionary>(_needsAcknowledgment, "NeedsAcknowledgment");
                return _needsAcknowledgment;
            }
            set
            {
                _needsAcknowledgment = value;
            }
        }

        private XdmsSystemsDictionary _pickListDone;
        /// <summary>
        /// True (or null) for each external system where pick list is done.
        /// </summary>
        [DataMember]
        public XdmsSystemsDictionary PickListDone
        {
            get
            {
                // The string key has to keep matching the property name. Renaming the property
                // without changing this literal would look up a different key.
                _pickListDone = this.setPropertyValue<XdmsSystemsDictionary>(_pickListDone, "PickListDone");
                return _pickListDone;
            }
            set
            {
                _pickListDone = value;
            }
        }

        private XdmsSystemDateTimeDictionary _dateAcknowledged;
        /// <summary>
        /// The date acknowledged for each external system.
        /// </summary>
        [DataMember]
        public XdmsSystemDateTimeDictionary DateAcknowledged
        {
            get
            {
                // This uses the date-valued dictionary type, not XdmsSystemsDictionary, so its
                // entries hold a date per external system rather than a flag.
                _dateAcknowledged = this.setPropertyValue<XdmsSystemDateTimeDictionary>(_dateAcknowledged, "DateAcknowledged");
                return _dateAcknowledged;
            }
            set
            {
                _dateAcknowledged = value;
            }
        }


        /// <summary>
        /// Allows for the setting of a user label.
        /// </summary>
        [DataMember]
        [MainActionRoute]
        [MainObjectActionProperty]
        [ApiMember(Name = "SetUserLabel", DataType = "object", IsRequired = false, Verb = "POST", Description = "Allows for the setting of a user label.")]
        public SetUserLabel SetUserLabel { get; set; }

        /// <summary>
        /// Allows for the removal of an object from a user label.
        /// </summary>
        [DataMember]
        [MainActionRoute]
        [MainObjectActionProperty]
        [ApiMember(Name = "RemoveUserLabel", DataType = "object", IsRequired = false, Verb = "POST", Description = "Allows for the removal of an object from a user label.")]
        public RemoveUserLabel RemoveUserLabel { get; set; }

        /// <summary>
        /// When search for favorites they wil be returned in this order unless another sort is used.
        /// </summary>
        [DataMember]
        [MainActionRoute]
        [MainObjectActionProperty]
        [ApiMember(Name = "ChangePositionWithinFavorites", DataType = "object", IsRequired = false, Verb = "POST", Description = "When search for favorites they wil be returned in this order unless another sort is used.")]
        public ChangePositionWithinFavorites ChangePositionWithinFavorites { get; set; }

        /// <summary>
        /// When search by UserLabel they wil be returned in this order unless another sort is used.
        /// </summary>
        [DataMember]
        [MainActionRoute]
        [MainObjectActionProperty]
        [ApiMember(Name = "ChangePositionWithinUserLabel", DataType = "object", IsRequired = false, Verb = "POST", Description = "When search by UserLabel they wil be returned in this order unless another sort is used.")]
        public ChangePositionWithinUserLabel ChangePositionWithinUserLabel { get; set; }

        /// <summary>
        /// Sets the consignment log format according the the parameters supplied.
        /// </summary>
        [DataMember]
        [MainActionRoute]
        [MainObjectActionProperty]
        [ApiMember(Name = "SetCustomLogFormat", DataType = "", IsRequired = false, Verb = "POST", Description = "Sets the consignment log format according the the parameters supplied.")]
        public SetCustomLogFormat SetCustomLogFormat { get; set; }

        /// <summary>
        /// Allows external system to send an acknowledgment that they are happy to proceed with disposal.
        /// </summary>
        [DataMember]
        [MainActionRoute]
        [MainObjectActionProperty]
        [ApiMember(Name = "SendAcknowledgment", DataType = "object", IsRequired = false, Verb = "POST", Description = "Allows external system to send an acknowledgment that they are happy to proceed with disposal.")]
        public SendAcknowledgment SendAcknowledgment { get; set; }

        /// <summary>
        /// Removes the specified record from this consignment.
        /// </summary>
        [DataMember]
        [MainActionRoute]
        [MainObjectActionProperty]
        [ApiMember(Name = "RemoveRecord", DataType = "object", IsRequired = false, Verb = "POST", Description = "Removes the specified record from this consignment.")]
        public RemoveRecord RemoveRecord { get; set; }

        /// <summary>
        /// Executes what could be a long running process to examine all records in the consignment for issue.
        /// </summary>
        [DataMember]
        [MainActionRoute]
        [MainObjectActionProperty]
        [ApiMember(Name = "RunExaminationProcess", DataType = "object", IsRequired = false, Verb = "POST", Description = "Executes what could be a long running process to examine all records in the consignment for issue.")]
        public RunExaminationProcess RunExaminationProcess { get; set; }

        /// <summary>
        /// Updates the consignment to indicate that archivist review activity is complete. Note, all issues need to be resolved before this can be done.
        /// </summary>
        [DataMember]
        [MainActionRoute]
        [MainObjectActionProperty]
        [ApiMember(Name = "SetArchivistReviewComplete", DataType = "object", IsRequired = false, Verb = "POST", Description = "Updates the consignment to indicate that archivist review activity is complete. Note, all issues need to be resolved before this can be done.")]
        public SetArchivistReviewComplete SetArchivistReviewComplete { get; set; }

        /// <summary>
        /// First step of disposal processing for Transfers - initializes the log record and sets the status of the consignment to be waiting for the acknowledgment of receipt of the consignment by the agency the data is being transferred to.
        /// </summary>
        [DataMember]
        [MainActionRoute]
        [MainObjectActionProperty]
        [ApiMember(Name = "WaitForTransferReceipt", DataType = "object", IsRequired = false, Verb = "POST", Description = "First step of disposal processing for Transfers - initializes the log record and sets the status of the consignment to be waiting for the acknowledgment of receipt of the consignment by the agency the data is being transferred to.")]
        public WaitForTransferReceipt WaitForTransferReceipt { get; set; }

        /// <summary>
        /// Second step of disposal processing for Transfers - updates the consignment with the supplied receipt date and then completes the disposal operation.
        /// </summary>
        [DataMember]
        [MainActionRoute]
        [MainObjectActionProperty]
        [ApiMember(Name = "AcknowledgeTransferReceipt", DataType = "object", IsRequired = false, Verb = "POST", Description = "Second step of disposal processing for Transfers - updates the consignment with the supplied receipt date and then completes the disposal operation.")]
        public AcknowledgeTransferReceipt AcknowledgeTransferReceipt { get; set; }

        /// <summary>
        /// Performs the disposal operation for this consignment, use this for Archive or Destroy, you can also use it for Transfers that do not need to be acknowledged.
        /// </summary>
        [DataMember]
        [MainActionRoute]
        [MainObjectActionProperty]
        [ApiMember(Name = "DoDisposal", DataType = "object", IsRequired = false, Verb = "POST", Description = "Performs the disposal operation for this consignment, use this for Archive or Destroy, you can also use it for Transfers that do not need to be acknowledged.")]
        public DoDisposal DoDisposal { get; set; }

        /// <summary>
        /// Reports this object as a Consignment to the base class; every property lookup below
        /// relies on this matching the PropertyIds used, so change both together if the type ever
        /// changes.
        /// </summary>
        protected override BaseObjectTypes getTrimType()
        {
            return BaseObjectTypes.Consignment;
        }


        /// <summary>
        /// Gets the acknowledgements.
        /// </summary>
        [DataMember(Name = "ConsignmentAcknowledgements")]
        [ApiMember(Name = "ConsignmentAcknowledgements", DataType = "string", IsRequired = false, Verb = "GET")]
		public TrimStringProperty Acknowledgements
        {
            get
			{
				// The serialized name is "ConsignmentAcknowledgements", set by DataMember(Name),
				// not "Acknowledgements". Renaming the C# property leaves the wire name unchanged,
				// and renaming the DataMember breaks clients.
				_acknowledgements = this.setPropertyValue(_acknowledgements, PropertyIds.ConsignmentAcknowledgements);
				return _acknowledgements;
			}
            set
			{
				_acknowledgements = value;
			}
        }

        private TrimStringProperty _acknowledgements;

        /// <summary>
        /// Gets the ack transfer date.
        /// </summary>
        [DataMember(Name = "ConsignmentAckTransferDate")]
        [ApiMember(Name = "ConsignmentAckTransferDate", DataType = "object", IsRequired = false, Verb = "GET")]
		public TrimDateTime AckTransferDate
        {
            get
			{
				// The field is refreshed through setPropertyValue on every read, keyed by
				// PropertyIds.ConsignmentAckTransferDate.
				_ackTransferDate = this.setPropertyValue(_ackTransferDate, PropertyIds.ConsignmentAckTransferDate);
				return _ackTransferDate;
			}
            set
			{
				_ackTransferDate = value;
			}
        }

        private TrimDateTime _ackTransferDate;

        /// <summary>
        /// Gets a value indicating whether [allow on hold].
        /// </summary>
        [DataMember(Name = "ConsignmentAllowOnHold")]
        [ApiMember(Name = "ConsignmentAllowOnHold", DataType = "boolean", IsRequired = false, Verb = "GET")]
		public TrimProperty<bool> AllowOnHold
        {
            get
			{
				// Reading through the getter can overwrite the field with whatever
				// setPropertyValue returns. Code that needs the raw assigned value has to read the
				// field, not the property.
				_allowOnHold = this.setPropertyValue(_allowOnHold, PropertyIds.ConsignmentAllowOnHold);
				return _allowOnHold;
			}
            set
			{
				_allowOnHold = value;
			}
        }

        private TrimProperty<bool> _allowOnHold;

        /// <summary>
        /// Gets a value indicating whether [allow outside schedule].
        /// </summary>
        [DataMember(Name = "ConsignmentAllowOutsideSchedule")]
        [ApiMember(Name = "ConsignmentAllowOutsideSchedule", DataType = "boolean", IsRequired = false, Verb = "GET")]
		public TrimProperty<bool> AllowOutsideSchedule
        {
            get
			{
				_allowOutsideSchedule = this.setPropertyValue(_allowOutsideSchedule, PropertyIds.ConsignmentAllowOutsideSchedule);
				return _allowOutsideSchedule;
			}
            set
			{
				_allowOutsideSchedule = value;
			}
        }

        private TrimProperty<bool> _allowOutsideSchedule;

        /// <summary>
        /// Gets the archivist.
        /// </summary>
        [DataMember(Name = "ConsignmentArchivist")]
        [ApiMember(Name = "ConsignmentArchivist", DataType = "object", IsRequired = false)]
		public LocationRef Archivist
        {
            get
			{
				// LocationRef here and in RecordNewHome and TransferLocation is a reference to
				// another object, not an embedded copy of its data.
				_archivist = this.setPropertyValue(_archivist, PropertyIds.ConsignmentArchivist);
				return _archivist;
			}
            set
			{
				_archivist = value;
			}
        }

        private LocationRef _archivist;

        /// <summary>
        /// Gets a value indicating whether [authenticate approvals].
        /// </summary>
        [DataMember(Name = "ConsignmentAuthenticateApprovals")]
        [ApiMember(Name = "ConsignmentAuthenticateApprovals", DataType = "boolean", IsRequired = false)]
		public TrimProperty<bool> AuthenticateApprovals
        {
            get
			{
				_authenticateApprovals = this.setPropertyValue(_authenticateApprovals, PropertyIds.ConsignmentAuthenticateApprovals);
				return _authenticateApprovals;
			}
            set
			{
				_authenticateApprovals = value;
			}
        }

        private TrimProperty<bool> _authenticateApprovals;

        /// <summary>
        /// Gets a value indicating whether [automatic render to PDF].
        /// </summary>
        [DataMember(Name = "ConsignmentAutoRenderToPDF")]
        [ApiMember(Name = "ConsignmentAutoRenderToPDF", DataType = "boolean", IsRequired = false)]
		public TrimProperty<bool> AutoRenderToPDF
        {
            get
			{
				_autoRenderToPDF = this.setPropertyValue(_autoRenderToPDF, PropertyIds.ConsignmentAutoRenderToPDF);
				return _autoRenderToPDF;
			}
            set
			{
				_autoRenderToPDF = value;
			}
        }

        private TrimProperty<bool> _autoRenderToPDF;

        /// <summary>
        /// Gets a value indicating whether [basic records only].
        /// </summary>
        [DataMember(Name = "ConsignmentBasicRecordsOnly")]
        [ApiMember(Name = "ConsignmentBasicRecordsOnly", DataType = "boolean", IsRequired = false, Verb = "GET")]
		public TrimProperty<bool> BasicRecordsOnly
        {
            get
			{
				_basicRecordsOnly = this.setPropertyValue(_basicRecordsOnly, PropertyIds.ConsignmentBasicRecordsOnly);
				return _basicRecordsOnly;
			}
            set
			{
				_basicRecordsOnly = value;
			}
        }

        private TrimProperty<bool> _basicRecordsOnly;

        /// <summary>
        /// Gets the cut-off date.
        /// </summary>
        [DataMember(Name = "ConsignmentCutoffDate")]
        [ApiMember(Name = "ConsignmentCutoffDate", DataType = "object", IsRequired = false, Verb = "GET")]
		public TrimDateTime CutoffDate
        {
            get
			{
				_cutoffDate = this.setPropertyValue(_cutoffDate, PropertyIds.ConsignmentCutoffDate);
				return _cutoffDate;
			}
            set
			{
				_cutoffDate = value;
			}
        }

        private TrimDateTime _cutoffDate;

        /// <summary>
        /// Gets the date approved.
        /// </summary>
        [DataMember(Name = "ConsignmentDateApproved")]
        [ApiMember(Name = "ConsignmentDateApproved", DataType = "object", IsRequired = false, Verb = "GET")]
		public TrimDateTime DateApproved
        {
            get
			{
				_dateApproved = this.setPropertyValue(_dateApproved, PropertyIds.ConsignmentDateApproved);
				return _dateApproved;
			}
            set
			{
				_dateApproved = value;
			}
        }

        private TrimDateTime _dateApproved;

        /// <summary>
        /// Gets the date automatic examined.
        /// </summary>
        [DataMember(Name = "ConsignmentDateAutoExamined")]
        [ApiMember(Name = "ConsignmentDateAutoExamined", DataType = "object", IsRequired = false, Verb = "GET")]
		public TrimDateTime DateAutoExamined
        {
            get
			{
				_dateAutoExamined = this.setPropertyValue(_dateAutoExamined, PropertyIds.ConsignmentDateAutoExamined);
				return _dateAutoExamined;
			}
            set
			{
				_dateAutoExamined = value;
			}
        }

        private TrimDateTime _dateAutoExamined;

        /// <summary>
        /// Gets the date rejected.
        /// </summary>
        [DataMember(Name = "ConsignmentDateRejected")]
        [ApiMember(Name = "ConsignmentDateRejected", DataType = "object", IsRequired = false, Verb = "GET")]
		public TrimDateTime DateRejected
        {
            get
			{
				_dateRejected = this.setPropertyValue(_dateRejected, PropertyIds.ConsignmentDateRejected);
				return _dateRejected;
			}
            set
			{
				_dateRejected = value;
			}
        }

        private TrimDateTime _dateRejected;

        /// <summary>
        /// Gets the date reviewed.
        /// </summary>
        [DataMember(Name = "ConsignmentDateReviewed")]
        [ApiMember(Name = "ConsignmentDateReviewed", DataType = "object", IsRequired = false, Verb = "GET")]
		public TrimDateTime DateReviewed
        {
            get
			{
				_dateReviewed = this.setPropertyValue(_dateReviewed, PropertyIds.ConsignmentDateReviewed);
				return _dateReviewed;
			}
            set
			{
				_dateReviewed = value;
			}
        }

        private TrimDateTime _dateReviewed;

        /// <summary>
        /// Gets the description.
        /// </summary>
        [DataMember(Name = "ConsignmentDescription")]
        [ApiMember(Name = "ConsignmentDescription", DataType = "string", IsRequired = true)]
		public TrimStringProperty Description
        {
            get
			{
				// Description and Number are the only members marked IsRequired = true in the API
				// metadata.
				_description = this.setPropertyValue(_description, PropertyIds.ConsignmentDescription);
				return _description;
			}
            set
			{
				_description = value;
			}
        }

        private TrimStringProperty _description;

        /// <summary>
        /// Gets the disposal date.
        /// </summary>
        [DataMember(Name = "ConsignmentDisposalDate")]
        [ApiMember(Name = "ConsignmentDisposalDate", DataType = "object", IsRequired = false, Verb = "GET")]
		public TrimDateTime DisposalDate
        {
            get
			{
				_disposalDate = this.setPropertyValue(_disposalDate, PropertyIds.ConsignmentDisposalDate);
				return _disposalDate;
			}
            set
			{
				_disposalDate = value;
			}
        }

        private TrimDateTime _disposalDate;

        /// <summary>
        /// Gets the disposal method.
        /// </summary>
        [DataMember(Name = "ConsignmentDisposalMethod")]
        [ApiAllowableValues("ConsignmentDisposalMethod", typeof(ConsignmentDisposalType))]
		[ApiMember(Name = "ConsignmentDisposalMethod", DataType = "string", IsRequired = false, Verb = "GET")]
		public TrimProperty<ConsignmentDisposalType> DisposalMethod
        {
            get
			{
				// Documented allowed values come from ConsignmentDisposalType through
				// ApiAllowableValues, while the wire DataType is "string". Adding enum members
				// changes the published list.
				_disposalMethod = this.setPropertyValue(_disposalMethod, PropertyIds.ConsignmentDisposalMethod);
				return _disposalMethod;
			}
            set
			{
				_disposalMethod = value;
			}
        }

        private TrimProperty<ConsignmentDisposalType> _disposalMethod;

        /// <summary>
        /// Gets a value indicating whether [do approvals].
        /// </summary>
        [DataMember(Name = "ConsignmentDoApprovals")]
        [ApiMember(Name = "ConsignmentDoApprovals", DataType = "boolean", IsRequired = false, Verb = "GET")]
		public TrimProperty<bool> DoApprovals
        {
            get
			{
				_doApprovals = this.setPropertyValue(_doApprovals, PropertyIds.ConsignmentDoApprovals);
				return _doApprovals;
			}
            set
			{
				_doApprovals = value;
			}
        }

        private TrimProperty<bool> _doApprovals;

        /// <summary>
        /// Gets a value indicating whether [exclude XDMS records].
        /// </summary>
        [DataMember(Name = "ConsignmentExcludeXDMSRecords")]
        [ApiMember(Name = "ConsignmentExcludeXDMSRecords", DataType = "boolean", IsRequired = false, Verb = "GET")]
		public TrimProperty<bool> ExcludeXDMSRecords
        {
            get
			{
				_excludeXDMSRecords = this.setPropertyValue(_excludeXDMSRecords, PropertyIds.ConsignmentExcludeXDMSRecords);
				return _excludeXDMSRecords;
			}
            set
			{
				_excludeXDMSRecords = value;
			}
        }

        private TrimProperty<bool> _excludeXDMSRecords;

        /// <summary>
        /// Gets the filter string.
        /// </summary>
        [DataMember(Name = "ConsignmentFilterString")]
        [ApiMember(Name = "ConsignmentFilterString", DataType = "string", IsRequired = false, Verb = "GET")]
		public TrimStringProperty FilterString
        {
            get
			{
				_filterString = this.setPropertyValue(_filterString, PropertyIds.ConsignmentFilterString);
				return _filterString;
			}
            set
			{
				_filterString = value;
			}
        }

        private TrimStringProperty _filterString;

        /// <summary>
        /// Gets a value indicating whether this instance is complete.
        /// </summary>
        [DataMember(Name = "ConsignmentIsComplete")]
        [ApiMember(Name = "ConsignmentIsComplete", DataType = "boolean", IsRequired = false, Verb = "GET")]
		public TrimProperty<bool> IsComplete
        {
            get
			{
				_isComplete = this.setPropertyValue(_isComplete, PropertyIds.ConsignmentIsComplete);
				return _isComplete;
			}
            set
			{
				_isComplete = value;
			}
        }

        private TrimProperty<bool> _isComplete;

        /// <summary>
        /// Gets a value indicating whether [keep transferred documents].
        /// </summary>
        [DataMember(Name = "ConsignmentKeepTransferredDocuments")]
        [ApiMember(Name = "ConsignmentKeepTransferredDocuments", DataType = "boolean", IsRequired = false)]
		public TrimProperty<bool> KeepTransferredDocuments
        {
            get
			{
				_keepTransferredDocuments = this.setPropertyValue(_keepTransferredDocuments, PropertyIds.ConsignmentKeepTransferredDocuments);
				return _keepTransferredDocuments;
			}
            set
			{
				_keepTransferredDocuments = value;
			}
        }

        private TrimProperty<bool> _keepTransferredDocuments;

        /// <summary>
        /// Gets the log record.
        /// </summary>
        [DataMember(Name = "ConsignmentLogRecord")]
        [ApiMember(Name = "ConsignmentLogRecord", DataType = "object", IsRequired = false, Verb = "GET")]
		public RecordRef LogRecord
        {
            get
			{
				_logRecord = this.setPropertyValue(_logRecord, PropertyIds.ConsignmentLogRecord);
				return _logRecord;
			}
            set
			{
				_logRecord = value;
			}
        }

        private RecordRef _logRecord;

        /// <summary>
        /// Gets the NBR approvers.
        /// </summary>
        [DataMember(Name = "ConsignmentNbrApprovers")]
        [ApiMember(Name = "ConsignmentNbrApprovers", DataType = "integer", IsRequired = false, Verb = "GET")]
		public TrimProperty<long> NbrApprovers
        {
            get
			{
				// The approver and record counts are long values. Verb = "GET" on these members
				// marks them as read-side values in the API metadata.
				_nbrApprovers = this.setPropertyValue(_nbrApprovers, PropertyIds.ConsignmentNbrApprovers);
				return _nbrApprovers;
			}
            set
			{
				_nbrApprovers = value;
			}
        }

        private TrimProperty<long> _nbrApprovers;

        /// <summary>
        /// Gets the NBR approvers pending.
        /// </summary>
        [DataMember(Name = "ConsignmentNbrApproversPending")]
        [ApiMember(Name = "ConsignmentNbrApproversPending", DataType = "integer", IsRequired = false, Verb = "GET")]
		public TrimProperty<long> NbrApproversPending
        {
            get
			{
				// NbrApproversPending is a separate stored property, not computed from
				// NbrApprovers in this class.
				_nbrApproversPending = this.setPropertyValue(_nbrApproversPending, PropertyIds.ConsignmentNbrApproversPending);
				return _nbrApproversPending;
			}
            set
			{
				_nbrApproversPending = value;
			}
        }

        private TrimProperty<long> _nbrApproversPending;

        /// <summary>
        /// Gets the NBR disposal errors.
        /// </summary>
        [DataMember(Name = "ConsignmentNbrDisposalErrors")]
        [ApiMember(Name = "ConsignmentNbrDisposalErrors", DataType = "integer", IsRequired = false, Verb = "GET")]
		public TrimProperty<long> NbrDisposalErrors
        {
            get
			{
				_nbrDisposalErrors = this.setPropertyValue(_nbrDisposalErrors, PropertyIds.ConsignmentNbrDisposalErrors);
				return _nbrDisposalErrors;
			}
            set
			{
				_nbrDisposalErrors = value;
			}
        }

        private TrimProperty<long> _nbrDisposalErrors;

        /// <summary>
        /// Gets the NBR disposed.
        /// </summary>
        [DataMember(Name = "ConsignmentNbrDisposed")]
        [ApiMember(Name = "ConsignmentNbrDisposed", DataType = "integer", IsRequired = false, Verb = "GET")]
		public TrimProperty<long> NbrDisposed
        {
            get
			{
				_nbrDisposed = this.setPropertyValue(_nbrDisposed, PropertyIds.ConsignmentNbrDisposed);
				return _nbrDisposed;
			}
            set
			{
				_nbrDisposed = value;
			}
        }

        private TrimProperty<long> _nbrDisposed;

        /// <summary>
        /// Gets the NBR issues now.
        /// </summary>
        [DataMember(Name = "ConsignmentNbrIssuesNow")]
        [ApiMember(Name = "ConsignmentNbrIssuesNow", DataType = "integer", IsRequired = false, Verb = "GET")]
		public TrimProperty<long> NbrIssuesNow
        {
            get
			{
				// NbrIssuesNow is read from storage here. No check in this class ties it to
				// SetArchivistReviewComplete.
				_nbrIssuesNow = this.setPropertyValue(_nbrIssuesNow, PropertyIds.ConsignmentNbrIssuesNow);
				return _nbrIssuesNow;
			}
            set
			{
				_nbrIssuesNow = value;
			}
        }

        private TrimProperty<long> _nbrIssuesNow;

        /// <summary>
        /// Gets the NBR records now.
        /// </summary>
        [DataMember(Name = "ConsignmentNbrRecordsNow")]
        [ApiMember(Name = "ConsignmentNbrRecordsNow", DataType = "integer", IsRequired = false, Verb = "GET")]
		public TrimProperty<long> NbrRecordsNow
        {
            get
			{
				// NbrRecordsNow and NbrRecordsStart are independent properties. This class does
				// not derive one from the other.
				_nbrRecordsNow = this.setPropertyValue(_nbrRecordsNow, PropertyIds.ConsignmentNbrRecordsNow);
				return _nbrRecordsNow;
			}
            set
			{
				_nbrRecordsNow = value;
			}
        }

        private TrimProperty<long> _nbrRecordsNow;

        /// <summary>
        /// Gets the NBR records start.
        /// </summary>
        [DataMember(Name = "ConsignmentNbrRecordsStart")]
        [ApiMember(Name = "ConsignmentNbrRecordsStart", DataType = "integer", IsRequired = false, Verb = "GET")]
		public TrimProperty<long> NbrRecordsStart
        {
            get
			{
				_nbrRecordsStart = this.setPropertyValue(_nbrRecordsStart, PropertyIds.ConsignmentNbrRecordsStart);
				return _nbrRecordsStart;
			}
            set
			{
				_nbrRecordsStart = value;
			}
        }

        private TrimProperty<long> _nbrRecordsStart;

        /// <summary>
        /// Gets the NBR rejected.
        /// </summary>
        [DataMember(Name = "ConsignmentNbrRejected")]
        [ApiMember(Name = "ConsignmentNbrRejected", DataType = "integer", IsRequired = false, Verb = "GET")]
		public TrimProperty<long> NbrRejected
        {
            get
			{
				_nbrRejected = this.setPropertyValue(_nbrRejected, PropertyIds.ConsignmentNbrRejected);
				return _nbrRejected;
			}
            set
			{
				_nbrRejected = value;
			}
        }

        private TrimProperty<long> _nbrRejected;

        /// <summary>
        /// Gets the NBR rejected need confirm..
        /// </summary>
        [DataMember(Name = "ConsignmentNbrRejectedNeedConfirm")]
        [ApiMember(Name = "ConsignmentNbrRejectedNeedConfirm", DataType = "integer", IsRequired = false, Verb = "GET")]
		public TrimProperty<long> NbrRejectedNeedConfirm
        {
            get
			{
				_nbrRejectedNeedConfirm = this.setPropertyValue(_nbrRejectedNeedConfirm, PropertyIds.ConsignmentNbrRejectedNeedConfirm);
				return _nbrRejectedNeedConfirm;
			}
            set
			{
				_nbrRejectedNeedConfirm = value;
			}
        }

        private TrimProperty<long> _nbrRejectedNeedConfirm;

        /// <summary>
        /// Gets the NBR removed.
        /// </summary>
        [DataMember(Name = "ConsignmentNbrRemoved")]
        [ApiMember(Name = "ConsignmentNbrRemoved", DataType = "integer", IsRequired = false, Verb = "GET")]
		public TrimProperty<long> NbrRemoved
        {
            get
			{
				_nbrRemoved = this.setPropertyValue(_nbrRemoved, PropertyIds.ConsignmentNbrRemoved);
				return _nbrRemoved;
			}
            set
			{
				_nbrRemoved = value;
			}
        }

        private TrimProperty<long> _nbrRemoved;

        /// <summary>
        /// Gets a value indicating whether [needs transfer ack].
        /// </summary>
        [DataMember(Name = "ConsignmentNeedsTransferAck")]
        [ApiMember(Name = "ConsignmentNeedsTransferAck", DataType = "boolean", IsRequired = false)]
		public TrimProperty<bool> NeedsTransferAck
        {
            get
			{
				// NeedsTransferAck is a single flag, while NeedsAcknowledgment above holds one
				// entry per external system. They are read from different keys.
				_needsTransferAck = this.setPropertyValue(_needsTransferAck, PropertyIds.ConsignmentNeedsTransferAck);
				return _needsTransferAck;
			}
            set
			{
				_needsTransferAck = value;
			}
        }

        private TrimProperty<bool> _needsTransferAck;

        /// <summary>
        /// Gets the number.
        /// </summary>
        [DataMember(Name = "ConsignmentNumber")]
        [ApiMember(Name = "ConsignmentNumber", DataType = "string", IsRequired = true)]
		public TrimStringProperty Number
        {
            get
			{
				_number = this.setPropertyValue(_number, PropertyIds.ConsignmentNumber);
				return _number;
			}
            set
			{
				_number = value;
			}
        }

        private TrimStringProperty _number;

        /// <summary>
        /// Gets a value indicating whether [only scheduled disposal].
        /// </summary>
        [DataMember(Name = "ConsignmentOnlyScheduledDisposal")]
        [ApiMember(Name = "ConsignmentOnlyScheduledDisposal", DataType = "boolean", IsRequired = false, Verb = "GET")]
		public TrimProperty<bool> OnlyScheduledDisposal
        {
            get
			{
				_onlyScheduledDisposal = this.setPropertyValue(_onlyScheduledDisposal, PropertyIds.ConsignmentOnlyScheduledDisposal);
				return _onlyScheduledDisposal;
			}
            set
			{
				_onlyScheduledDisposal = value;
			}
        }

        private TrimProperty<bool> _onlyScheduledDisposal;

        /// <summary>
        /// Gets a value indicating whether [owner approval].
        /// </summary>
        [DataMember(Name = "ConsignmentOwnerApproval")]
        [ApiMember(Name = "ConsignmentOwnerApproval", DataType = "boolean", IsRequired = false, Verb = "GET")]
		public TrimProperty<bool> OwnerApproval
        {
            get
			{
				_ownerApproval = this.setPropertyValue(_ownerApproval, PropertyIds.ConsignmentOwnerApproval);
				return _ownerApproval;
			}
            set
			{
				_ownerApproval = value;
			}
        }

        private TrimProperty<bool> _ownerApproval;

        /// <summary>
        /// Gets the query string.
        /// </summary>
        [DataMember(Name = "ConsignmentQueryString")]
        [ApiMember(Name = "ConsignmentQueryString", DataType = "string", IsRequired = false, Verb = "GET")]
		public TrimStringProperty QueryString
        {
            get
			{
				_queryString = this.setPropertyValue(_queryString, PropertyIds.ConsignmentQueryString);
				return _queryString;
			}
            set
			{
				_queryString = value;
			}
        }

        private TrimStringProperty _queryString;

        /// <summary>
        /// Gets a value indicating whether [record home from trigger].
        /// </summary>
        [DataMember(Name = "ConsignmentRecordHomeFromTrigger")]
        [ApiMember(Name = "ConsignmentRecordHomeFromTrigger", DataType = "boolean", IsRequired = false)]
		public TrimProperty<bool> RecordHomeFromTrigger
        {
            get
			{
				_recordHomeFromTrigger = this.setPropertyValue(_recordHomeFromTrigger, PropertyIds.ConsignmentRecordHomeFromTrigger);
				return _recordHomeFromTrigger;
			}
            set
			{
				_recordHomeFromTrigger = value;
			}
        }

        private TrimProperty<bool> _recordHomeFromTrigger;

        /// <summary>
        /// Gets the record new home.
        /// </summary>
        [DataMember(Name = "ConsignmentRecordNewHome")]
        [ApiMember(Name = "ConsignmentRecordNewHome", DataType = "object", IsRequired = false)]
		public LocationRef RecordNewHome
        {
            get
			{
				_recordNewHome = this.setPropertyValue(_recordNewHome, PropertyIds.ConsignmentRecordNewHome);
				return _recordNewHome;
			}
            set
			{
				_recordNewHome = value;
			}
        }

        private LocationRef _recordNewHome;

        /// <summary>
        /// Gets the record new home space.
        /// </summary>
        [DataMember(Name = "ConsignmentRecordNewHomeSpace")]
        [ApiMember(Name = "ConsignmentRecordNewHomeSpace", DataType = "object", IsRequired = false)]
		public SpaceRef RecordNewHomeSpace
        {
            get
			{
				_recordNewHomeSpace = this.setPropertyValue(_recordNewHomeSpace, PropertyIds.ConsignmentRecordNewHomeSpace);
				return _recordNewHomeSpace;
			}
            set
			{
				_recordNewHomeSpace = value;
			}
        }

        private SpaceRef _recordNewHomeSpace;

        /// <summary>
        /// Gets the type of the report layout.
        /// </summary>
        [DataMember(Name = "ConsignmentReportLayoutType")]
        [ApiAllowableValues("ConsignmentReportLayoutType", typeof(ConsignmentReportLayoutType))]
		[ApiMember(Name = "ConsignmentReportLayoutType", DataType = "string", IsRequired = false)]
		public TrimProperty<ConsignmentReportLayoutType> ReportLayoutType
        {
            get
			{
				// Like DisposalMethod, allowed values are published from the
				// ConsignmentReportLayoutType enum while the wire type is "string".
				_reportLayoutType = this.setPropertyValue(_reportLayoutType, PropertyIds.ConsignmentReportLayoutType);
				return _reportLayoutType;
			}
            set
			{
				_reportLayoutType = value;
			}
        }

        private TrimProperty<ConsignmentReportLayoutType> _reportLayoutType;

        /// <summary>
        /// Gets a value indicating whether [selecting top level containers only].
        /// </summary>
        [DataMember(Name = "ConsignmentSelectingTopContainers")]
        [ApiMember(Name = "ConsignmentSelectingTopContainers", DataType = "boolean", IsRequired = false, Verb = "GET")]
		public TrimProperty<bool> SelectingTopContainers
        {
            get
			{
				_selectingTopContainers = this.setPropertyValue(_selectingTopContainers, PropertyIds.ConsignmentSelectingTopContainers);
				return _selectingTopContainers;
			}
            set
			{
				_selectingTopContainers = value;
			}
        }

        private TrimProperty<bool> _selectingTopContainers;

        /// <summary>
        /// Gets a value indicating whether [signed approvals].
        /// </summary>
        [DataMember(Name = "ConsignmentSignedApprovals")]
        [ApiMember(Name = "ConsignmentSignedApprovals", DataType = "boolean", IsRequired = false)]
		public TrimProperty<bool> SignedApprovals
        {
            get
			{
				_signedApprovals = this.setPropertyValue(_signedApprovals, PropertyIds.ConsignmentSignedApprovals);
				return _signedApprovals;
			}
            set
			{
				_signedApprovals = value;
			}
        }

        private TrimProperty<bool> _signedApprovals;

        /// <summary>
        /// Gets the status.
        /// </summary>
        [DataMember(Name = "ConsignmentStatus")]
        [ApiAllowableValues("ConsignmentStatus", typeof(ConsignmentState))]
		[ApiMember(Name = "ConsignmentStatus", DataType = "string", IsRequired = false, Verb = "GET")]
		public TrimProperty<ConsignmentState> Status
        {
            get
			{
				// Status values are limited to ConsignmentState in the API metadata.
				_status = this.setPropertyValue(_status, PropertyIds.ConsignmentStatus);
				return _status;
			}
            set
			{
				_status = value;
			}
        }

        private TrimProperty<ConsignmentState> _status;

        /// <summary>
        /// Gets the template.
        /// </summary>
        [DataMember(Name = "ConsignmentTemplate")]
        [ApiMember(Name = "ConsignmentTemplate", DataType = "object", IsRequired = false, Verb = "GET")]
		public ConsignmentTemplateRef Template
        {
            get
			{
				// The key is PropertyIds.ConsignmentTemplate. The value is a reference type,
				// ConsignmentTemplateRef, not a template object.
				_template = this.setPropertyValue(_template, PropertyIds.ConsignmentTemplate);
				return _template;
			}
            set
			{
				_template = value;
			}
        }

        private ConsignmentTemplateRef _template;

        /// <summary>
        /// Gets the transfer location.
        /// </summary>
        [DataMember(Name = "ConsignmentTransferLocation")]
        [ApiMember(Name = "ConsignmentTransferLocation", DataType = "object", IsRequired = false)]
		public LocationRef TransferLocation
        {
            get
			{
				_transferLocation = this.setPropertyValue(_transferLocation, PropertyIds.ConsignmentTransferLocation);
				return _transferLocation;
			}
            set
			{
				_transferLocation = value;
			}
        }

        private LocationRef _transferLocation;

        /// <summary>
        /// Gets a value indicating whether [use owner admin for approval].
        /// </summary>
        [DataMember(Name = "ConsignmentUseOwnerAdminForApproval")]
        [ApiMember(Name = "ConsignmentUseOwnerAdminForApproval", DataType = "boolean", IsRequired = false, Verb = "GET")]
		public TrimProperty<bool> UseOwnerAdminForApproval
        {
            get
			{
				_useOwnerAdminForApproval = this.setPropertyValue(_useOwnerAdminForApproval, PropertyIds.ConsignmentUseOwnerAdminForApproval);
				return _useOwnerAdminForApproval;
			}
            set
			{
				_useOwnerAdminForApproval = value;
			}
        }

        private TrimProperty<bool> _useOwnerAdminForApproval;

        /// <summary>
        /// Gets a value indicating whether [use schedule transfer location].
        /// </summary>
        [DataMember(Name = "ConsignmentUseScheduleTransferLocation")]
        [ApiMember(Name = "ConsignmentUseScheduleTransferLocation", DataType = "boolean", IsRequired = false)]
		public TrimProperty<bool> UseScheduleTransferLocation
        {
            get
			{
				_useScheduleTransferLocation = this.setPropertyValue(_useScheduleTransferLocation, PropertyIds.ConsignmentUseScheduleTransferLocation);
				return _useScheduleTransferLocation;
			}
            set
			{
				_useScheduleTransferLocation = value;
			}
        }

        private TrimProperty<bool> _useScheduleTransferLocation;

        /// <summary>
        /// Gets a value indicating whether [waiting acknowledgement].
        /// </summary>
        [DataMember(Name = "ConsignmentWaitingAcknowledgement")]
        [ApiMember(Name = "ConsignmentWaitingAcknowledgement", DataType = "boolean", IsRequired = false, Verb = "GET")]
		public TrimProperty<bool> WaitingAcknowledgement
        {
            get
			{
				// WaitingAcknowledgement is read from its own PropertyIds key, separate from the
				// per-system acknowledgement dictionaries.
				_waitingAcknowledgement = this.setPropertyValue(_waitingAcknowledgement, PropertyIds.ConsignmentWaitingAcknowledgement);
				return _waitingAcknowledgement;
			}
            set
			{
				_waitingAcknowledgement = value;
			}
        }

        private TrimProperty<bool> _waitingAcknowledgement;

        /// <summary>
        /// List of the extra locations to approve for a consignment. Note, this will work its way through to these people being listed for approval of the disposal - but only for the Disposal Reports got to the approval stage of disposal (after print report was done to be exact). 
        /// </summary>
        [DataMember]
        public LocationRef[] ExtraLocationsToApprove
        {
            get
            {
                // The string key "ExtraLocationsToApprove" must match the property name. The array
                // can be whatever setPropertyValue returns, including null.
                _extraLocationsToApprove = this.setPropertyValue<LocationRef[]>(_extraLocationsToApprove, "ExtraLocationsToApprove");
                return _extraLocationsToApprove;
            }
            set
            {
                _extraLocationsToApprove = value;
            }
        }


        private LocationRef[] _extraLocationsToApprove;

        /// <summary>
        /// List of the possible disposal issues and whether a check for this issue is wanted.
        /// </summary>
        [DataMember]
        public DisposalIssuesDictionary ShouldCheckForIssue
        {
            get
            {
                // The string key "ShouldCheckForIssue" has to stay in step with the property name,
                // as with the other string-keyed members.
                _shouldCheckForIssue = this.setPropertyValue<DisposalIssuesDictionary>(_shouldCheckForIssue, "ShouldCheckForIssue");
                return _shouldCheckForIssue;
            }
            set
            {
                // The dictionary passed in is stored as given. Changes made by the caller
                // afterwards are visible through this property.
                _shouldCheckForIssue = value;
            }
        }

        private DisposalIssuesDictionary _shouldCheckForIssue;

    }
}
