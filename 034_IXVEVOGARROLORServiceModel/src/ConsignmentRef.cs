using System.Linq;
using ServiceStack;
using System.Runtime.Serialization;

namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Each property below keeps its value in a private field of the matching Trim wrapper type.
    /// Each getter sends that field through setPropertyValue with a PropertyIds key. The field is
    /// then overwritten with whatever that call returns. Every DataMember and ApiMember name is the
    /// C# property name prefixed with "Consignment", and it matches the PropertyIds member the
    /// getter reads. Renaming one side without the others breaks the link between the serialized
    /// name, the documented API member and the stored property.
    /// </summary>
    [DataContract]
    public class ConsignmentRef : TrimMainObjectRef
    {
        /// <summary>
        /// One backing field per public property, in the same alphabetical order as the properties
        /// below. A field starts as null until its getter or setter first assigns it. Each field
        /// must be passed to, and reassigned from, setPropertyValue with its own PropertyIds key.
        /// Swapping a field or key between two getters would silently cross two values that share
        /// the same wrapper type.
        /// </summary>
        TrimStringProperty _acknowledgements;
        TrimDateTime _ackTransferDate;
        TrimProperty<bool> _allowOnHold;
        TrimProperty<bool> _allowOutsideSchedule;
        TrimStringObject _archivist;
        TrimProperty<bool> _authenticateApprovals;
        TrimProperty<bool> _autoRenderToPDF;
        TrimProperty<bool> _basicRecordsOnly;
        TrimDateTime _cutoffDate;
        TrimDateTime _dateApproved;
        TrimDateTime _dateAutoExamined;
        TrimDateTime _dateRejected;
        TrimDateTime _dateReviewed;
        TrimStringProperty _description;
        TrimDateTime _disposalDate;
        /// <summary>
        /// Enum-valued properties such as this one are declared with ApiAllowableValues over the
        /// enum type and DataType "string". The API metadata therefore lists the enum member names
        /// as the permitted values. Renaming an enum member changes what clients see and send.
        /// </summary>
        TrimProperty<ConsignmentDisposalType> _disposalMethod;
        TrimProperty<bool> _doApprovals;
        TrimProperty<bool> _excludeXDMSRecords;
        TrimStringProperty _filterString;
        TrimProperty<bool> _isComplete;
        TrimProperty<bool> _keepTransferredDocuments;
        TrimStringObject _logRecord;
        TrimProperty<long> _nbrApprovers;
        TrimProperty<long> _nbrApproversPending;
        TrimProperty<long> _nbrDisposalErrors;
        TrimProperty<long> _nbrDisposed;
        TrimProperty<long> _nbrIssuesNow;
        TrimProperty<long> _nbrRecordsNow;
        TrimProperty<long> _nbrRecordsStart;
        TrimProperty<long> _nbrRejected;
        TrimProperty<long> _nbrRejectedNeedConfirm;
        TrimProperty<long> _nbrRemoved;
        TrimProperty<bool> _needsTransferAck;
        TrimStringProperty _number;
        TrimProperty<bool> _onlyScheduledDisposal;
        TrimProperty<bool> _ownerApproval;
        TrimStringProperty _queryString;
        TrimProperty<bool> _recordHomeFromTrigger;
        TrimStringObject _recordNewHome;
        TrimStringObject _recordNewHomeSpace;
        /// <summary>
        /// Same enum pattern as DisposalMethod. The ApiAllowableValues name repeats the DataMember
        /// name, so the metadata attaches to the right member.
        /// </summary>
        TrimProperty<ConsignmentReportLayoutType> _reportLayoutType;
        TrimProperty<bool> _selectingTopContainers;
        TrimProperty<bool> _signedApprovals;
        /// <summary>
        /// Status is also enum-backed and marked GET. Its allowed values come from
        /// ConsignmentState.
        /// </summary>
        TrimProperty<ConsignmentState> _status;
        TrimStringObject _template;
        TrimStringObject _transferLocation;
        TrimProperty<bool> _useOwnerAdminForApproval;
        TrimProperty<bool> _useScheduleTransferLocation;
        TrimProperty<bool> _waitingAcknowledgement;
        ///<Summary>
        /// Gets the type of the trim.
        ///</Summary>
        ///<Returns> a BaseObjectTypes</Returns>
        protected override BaseObjectTypes getTrimType()
        {
            // Identifies this reference as a consignment to the base class. The PropertyIds used
            // by the getters below all carry the Consignment prefix, so they belong with this
            // type. Returning a different BaseObjectTypes value would pair these property ids with
            // another kind of object.
            return BaseObjectTypes.Consignment;
        }
        ///<Summary>
        /// Acknowledgements of movements of consignment record from old container to consignment record
        ///</Summary>
        ///<Returns> a TrimStringProperty</Returns>
        [DataMember(Name = "ConsignmentAcknowledgements")]
        [ApiMember(Name = "ConsignmentAcknowledgements", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty Acknowledgements
        {
            get
            {
                // This is the pattern all getters in this class follow. The current field is
                // passed in and the result is written back before it is returned. So the call may
                // keep a value already set, or replace or fill it from the stored property under
                // this id. The read itself can change the field. Keep the assignment: returning
                // the call's result without storing it would let the field and the returned value
                // differ on the next read.
                _acknowledgements = setPropertyValue<TrimStringProperty>(_acknowledgements, PropertyIds.ConsignmentAcknowledgements);
                return _acknowledgements;
            }
            set
            {
                // Setters only replace the field. They never use the PropertyIds key, so nothing
                // is written to the stored properties here. The next get still passes the new
                // value through setPropertyValue, so what a read returns is decided by that call,
                // not by this assignment alone. Assigning null leaves the next get with nothing to
                // keep, and that call alone decides the result.
                _acknowledgements = value;
            }
        }
        ///<Summary>
        /// This is when the TRIM/RM administrator said the records were transferred
        ///</Summary>
        ///<Returns> a TrimDateTime</Returns>
        [DataMember(Name = "ConsignmentAckTransferDate")]
        [ApiMember(Name = "ConsignmentAckTransferDate", DataType = "object", IsRequired = false, Verb = "GET")]
        public TrimDateTime AckTransferDate
        {
            get
            {
                // Dates use the TrimDateTime wrapper and are documented with DataType "object"
                // rather than a plain date string. Clients receive the wrapper's serialized shape,
                // so changing the wrapper type changes the wire format of every date property
                // here.
                _ackTransferDate = setPropertyValue<TrimDateTime>(_ackTransferDate, PropertyIds.ConsignmentAckTransferDate);
                return _ackTransferDate;
            }
            set
            {
                _ackTransferDate = value;
            }
        }
        ///<Summary>
        /// Whether to allow that the consignment contains records with state of OnHold.  This only applies to the original package or send.  After acknowledgement this property is ignored.
        ///</Summary>
        ///<Returns> a TrimProperty<bool></Returns>
        [DataMember(Name = "ConsignmentAllowOnHold")]
        [ApiMember(Name = "ConsignmentAllowOnHold", DataType = "boolean", IsRequired = false, Verb = "GET")]
        public TrimProperty<bool> AllowOnHold
        {
            get
            {
                // Boolean flags use TrimProperty of bool, and the field type and generic argument
                // must stay identical. The field is null before the first get, so the returned
                // wrapper comes entirely from setPropertyValue.
                _allowOnHold = setPropertyValue<TrimProperty<bool>>(_allowOnHold, PropertyIds.ConsignmentAllowOnHold);
                return _allowOnHold;
            }
            set
            {
                _allowOnHold = value;
            }
        }
        ///<Summary>
        /// Whether to allow that the consignment contains records with disposal that currently is outside the scheduled date range.    If False then any record with a schedule event disposal that is set for a date that is outside all files schedule disposal ranges then the consignment cannot be packaged / sent.  This only applies to the original package creation.  The property is ignored after that.
        ///</Summary>
        ///<Returns> a TrimProperty<bool></Returns>
        [DataMember(Name = "ConsignmentAllowOutsideSchedule")]
        [ApiMember(Name = "ConsignmentAllowOutsideSchedule", DataType = "boolean", IsRequired = false, Verb = "GET")]
        public TrimProperty<bool> AllowOutsideSchedule
        {
            get
            {
                _allowOutsideSchedule = setPropertyValue<TrimProperty<bool>>(_allowOutsideSchedule, PropertyIds.ConsignmentAllowOutsideSchedule);
                return _allowOutsideSchedule;
            }
            set
            {
                _allowOutsideSchedule = value;
            }
        }
        ///<Summary>
        /// Name of the archivist
        ///</Summary>
        ///<Returns> a TrimStringObject</Returns>
        [DataMember(Name = "ConsignmentArchivist")]
        [ApiMember(Name = "ConsignmentArchivist", DataType = "string", IsRequired = false)]
        public TrimStringObject Archivist
        {
            get
            {
                // TrimStringObject members (Archivist, LogRecord, RecordNewHome,
                // RecordNewHomeSpace, Template, TransferLocation) use a different wrapper from the
                // TrimStringProperty text members. They are documented as DataType "string" all
                // the same. Keep each field's wrapper type aligned with its getter's generic
                // argument.
                _archivist = setPropertyValue<TrimStringObject>(_archivist, PropertyIds.ConsignmentArchivist);
                return _archivist;
            }
            set
            {
                _archivist = value;
            }
        }
        ///<Summary>
        /// Whether approvals need to be authenticated (ie asked for password before approval).
        ///</Summary>
        ///<Returns> a TrimProperty<bool></Returns>
        [DataMember(Name = "ConsignmentAuthenticateApprovals")]
        [ApiMember(Name = "ConsignmentAuthenticateApprovals", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> AuthenticateApprovals
        {
            get
            {
                // AuthenticateApprovals, SignedApprovals, AutoRenderToPDF and the other members
                // without a Verb on their ApiMember differ in API metadata from the GET-marked
                // members. Their get/set code is otherwise identical to the rest.
                _authenticateApprovals = setPropertyValue<TrimProperty<bool>>(_authenticateApprovals, PropertyIds.ConsignmentAuthenticateApprovals);
                return _authenticateApprovals;
            }
            set
            {
                _authenticateApprovals = value;
            }
        }
        ///<Summary>
        /// Whether to autoconvert desktop records to PDF when created
        ///</Summary>
        ///<Returns> a TrimProperty<bool></Returns>
        [DataMember(Name = "ConsignmentAutoRenderToPDF")]
        [ApiMember(Name = "ConsignmentAutoRenderToPDF", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> AutoRenderToPDF
        {
            get
            {
                _autoRenderToPDF = setPropertyValue<TrimProperty<bool>>(_autoRenderToPDF, PropertyIds.ConsignmentAutoRenderToPDF);
                return _autoRenderToPDF;
            }
            set
            {
                _autoRenderToPDF = value;
            }
        }
        ///<Summary>
        /// Whether to export only basic record data that transfers readily to e.g. lost & found, PST file or to electronic record keeping system rather than the extended information (e.g. export workflow instances, annotations, links)
        ///</Summary>
        ///<Returns> a TrimProperty<bool></Returns>
        [DataMember(Name = "ConsignmentBasicRecordsOnly")]
        [ApiMember(Name = "ConsignmentBasicRecordsOnly", DataType = "boolean", IsRequired = false, Verb = "GET")]
        public TrimProperty<bool> BasicRecordsOnly
        {
            get
            {
                _basicRecordsOnly = setPropertyValue<TrimProperty<bool>>(_basicRecordsOnly, PropertyIds.ConsignmentBasicRecordsOnly);
                return _basicRecordsOnly;
            }
            set
            {
                _basicRecordsOnly = value;
            }
        }
        ///<Summary>
        /// any records created after this time will be excluded from the transfer.
        ///</Summary>
        ///<Returns> a TrimDateTime</Returns>
        [DataMember(Name = "ConsignmentCutoffDate")]
        [ApiMember(Name = "ConsignmentCutoffDate", DataType = "object", IsRequired = false, Verb = "GET")]
        public TrimDateTime CutoffDate
        {
            get
            {
                // The cutoff date is only carried here; no filtering against it happens in this
                // class.
                _cutoffDate = setPropertyValue<TrimDateTime>(_cutoffDate, PropertyIds.ConsignmentCutoffDate);
                return _cutoffDate;
            }
            set
            {
                _cutoffDate = value;
            }
        }
        ///<Summary>
        /// When the consignment was approved for export/disposal.
        ///</Summary>
        ///<Returns> a TrimDateTime</Returns>
        [DataMember(Name = "ConsignmentDateApproved")]
        [ApiMember(Name = "ConsignmentDateApproved", DataType = "object", IsRequired = false, Verb = "GET")]
        public TrimDateTime DateApproved
        {
            get
            {
                _dateApproved = setPropertyValue<TrimDateTime>(_dateApproved, PropertyIds.ConsignmentDateApproved);
                return _dateApproved;
            }
            set
            {
                _dateApproved = value;
            }
        }
        ///<Summary>
        /// Applies only if using automated consigment export.  time of the last automatic examine.
        ///</Summary>
        ///<Returns> a TrimDateTime</Returns>
        [DataMember(Name = "ConsignmentDateAutoExamined")]
        [ApiMember(Name = "ConsignmentDateAutoExamined", DataType = "object", IsRequired = false, Verb = "GET")]
        public TrimDateTime DateAutoExamined
        {
            get
            {
                _dateAutoExamined = setPropertyValue<TrimDateTime>(_dateAutoExamined, PropertyIds.ConsignmentDateAutoExamined);
                return _dateAutoExamined;
            }
            set
            {
                _dateAutoExamined = value;
            }
        }
        ///<Summary>
        /// When the consignment was rejected for export/disposal.   Consignments can only be approved or rejected once.
        ///</Summary>
        ///<Returns> a TrimDateTime</Returns>
        [DataMember(Name = "ConsignmentDateRejected")]
        [ApiMember(Name = "ConsignmentDateRejected", DataType = "object", IsRequired = false, Verb = "GET")]
        public TrimDateTime DateRejected
        {
            get
            {
                _dateRejected = setPropertyValue<TrimDateTime>(_dateRejected, PropertyIds.ConsignmentDateRejected);
                return _dateRejected;
            }
            set
            {
                _dateRejected = value;
            }
        }
        ///<Summary>
        /// When the consignment was reviewed.
        ///</Summary>
        ///<Returns> a TrimDateTime</Returns>
        [DataMember(Name = "ConsignmentDateReviewed")]
        [ApiMember(Name = "ConsignmentDateReviewed", DataType = "object", IsRequired = false, Verb = "GET")]
        public TrimDateTime DateReviewed
        {
            get
            {
                _dateReviewed = setPropertyValue<TrimDateTime>(_dateReviewed, PropertyIds.ConsignmentDateReviewed);
                return _dateReviewed;
            }
            set
            {
                _dateReviewed = value;
            }
        }
        ///<Summary>
        /// The descriptive or title in the consignment record.  Does not have to be unique.  You can change this after the consignment record has been captured, but changing it will not rename the existing .garrolor consignment file.  Required information. For exports this contains the file number, the name and type of task (eg. export, destroy, accession) and the requested date. The current value is copied to TaskNumber when acknowledging the transfer has occurred.
        ///</Summary>
        ///<Returns> a TrimStringProperty</Returns>
        [DataMember(Name = "ConsignmentDescription")]
        [ApiMember(Name = "ConsignmentDescription", DataType = "string", IsRequired = true)]
        public TrimStringProperty Description
        {
            get
            {
                // Description is one of only two members marked IsRequired = true; Number is the
                // other. Neither carries a Verb, so the API metadata presents both as required
                // input, not just readable output.
                _description = setPropertyValue<TrimStringProperty>(_description, PropertyIds.ConsignmentDescription);
                return _description;
            }
            set
            {
                _description = value;
            }
        }
        ///<Summary>
        /// For 'by date' disposals, the date used in the filter/query string.
        ///</Summary>
        ///<Returns> a TrimDateTime</Returns>
        [DataMember(Name = "ConsignmentDisposalDate")]
        [ApiMember(Name = "ConsignmentDisposalDate", DataType = "object", IsRequired = false, Verb = "GET")]
        public TrimDateTime DisposalDate
        {
            get
            {
                // DisposalDate and FilterString are both read independently. This class never
                // builds a query from them.
                _disposalDate = setPropertyValue<TrimDateTime>(_disposalDate, PropertyIds.ConsignmentDisposalDate);
                return _disposalDate;
            }
            set
            {
                _disposalDate = value;
            }
        }
        ///<Summary>
        /// The method for obtaining records to be disposed.  This does require the administrator to run a routine to export documents that needs to occur after confirming this consignment.
        ///</Summary>
        ///<Returns> a TrimProperty<ConsignmentDisposalType></Returns>
        [DataMember(Name = "ConsignmentDisposalMethod")]
        [ApiAllowableValues("ConsignmentDisposalMethod", typeof(ConsignmentDisposalType))]
        [ApiMember(Name = "ConsignmentDisposalMethod", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimProperty<ConsignmentDisposalType> DisposalMethod
        {
            get
            {
                // The generic argument must match the field type exactly. Here it is TrimProperty
                // of the disposal enum, and the key must be the one for the disposal method. A
                // mismatched id would yield a value read under the wrong property.
                _disposalMethod = setPropertyValue<TrimProperty<ConsignmentDisposalType>>(_disposalMethod, PropertyIds.ConsignmentDisposalMethod);
                return _disposalMethod;
            }
            set
            {
                _disposalMethod = value;
            }
        }
        ///<Summary>
        /// Whether the task requires (dis)approval along the way.
        ///</Summary>
        ///<Returns> a TrimProperty<bool></Returns>
        [DataMember(Name = "ConsignmentDoApprovals")]
        [ApiMember(Name = "ConsignmentDoApprovals", DataType = "boolean", IsRequired = false, Verb = "GET")]
        public TrimProperty<bool> DoApprovals
        {
            get
            {
                _doApprovals = setPropertyValue<TrimProperty<bool>>(_doApprovals, PropertyIds.ConsignmentDoApprovals);
                return _doApprovals;
            }
            set
            {
                _doApprovals = value;
            }
        }
        ///<Summary>
        /// Whether to exclude the electronic attachments of records that live in an XDMS (eXternal Document Management System)
        ///</Summary>
        ///<Returns> a TrimProperty<bool></Returns>
        [DataMember(Name = "ConsignmentExcludeXDMSRecords")]
        [ApiMember(Name = "ConsignmentExcludeXDMSRecords", DataType = "boolean", IsRequired = false, Verb = "GET")]
        public TrimProperty<bool> ExcludeXDMSRecords
        {
            get
            {
                _excludeXDMSRecords = setPropertyValue<TrimProperty<bool>>(_excludeXDMSRecords, PropertyIds.ConsignmentExcludeXDMSRecords);
                return _excludeXDMSRecords;
            }
            set
            {
                _excludeXDMSRecords = value;
            }
        }
        ///<Summary>
        /// For 'by date' disposals, the string used in the filter/query string.
        ///</Summary>
        ///<Returns> a TrimStringProperty</Returns>
        [DataMember(Name = "ConsignmentFilterString")]
        [ApiMember(Name = "ConsignmentFilterString", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty FilterString
        {
            get
            {
                _filterString = setPropertyValue<TrimStringProperty>(_filterString, PropertyIds.ConsignmentFilterString);
                return _filterString;
            }
            set
            {
                _filterString = value;
            }
        }
        ///<Summary>
        /// Whether the consignment has been confirmed and moved to the securely-locked  container for final disposition.
        ///</Summary>
        ///<Returns> a TrimProperty<bool></Returns>
        [DataMember(Name = "ConsignmentIsComplete")]
        [ApiMember(Name = "ConsignmentIsComplete", DataType = "boolean", IsRequired = false, Verb = "GET")]
        public TrimProperty<bool> IsComplete
        {
            get
            {
                // IsComplete is read, never computed, in this class, and setting it only changes
                // the local field.
                _isComplete = setPropertyValue<TrimProperty<bool>>(_isComplete, PropertyIds.ConsignmentIsComplete);
                return _isComplete;
            }
            set
            {
                _isComplete = value;
            }
        }
        ///<Summary>
        /// Whether transfer records that are not actually moved to new home even when done within a schedule.  This overrides the file series schedule.KeepTransferredDocuments property. 
        ///</Summary>
        ///<Returns> a TrimProperty<bool></Returns>
        [DataMember(Name = "ConsignmentKeepTransferredDocuments")]
        [ApiMember(Name = "ConsignmentKeepTransferredDocuments", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> KeepTransferredDocuments
        {
            get
            {
                // KeepTransferredDocuments is read only from this consignment's stored property.
                // No schedule value is consulted here.
                _keepTransferredDocuments = setPropertyValue<TrimProperty<bool>>(_keepTransferredDocuments, PropertyIds.ConsignmentKeepTransferredDocuments);
                return _keepTransferredDocuments;
            }
            set
            {
                _keepTransferredDocuments = value;
            }
        }
        ///<Summary>
        /// The log record associated with this consignment.  This is a dedicated child record created when the task is confirmed.   The contents arethe same as the standard log record except they are specifically generated to cover the external transfer or physical destruction of records.
        ///</Summary>
        ///<Returns> a TrimStringObject</Returns>
        [DataMember(Name = "ConsignmentLogRecord")]
        [ApiMember(Name = "ConsignmentLogRecord", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringObject LogRecord
        {
            get
            {
                _logRecord = setPropertyValue<TrimStringObject>(_logRecord, PropertyIds.ConsignmentLogRecord);
                return _logRecord;
            }
            set
            {
                _logRecord = value;
            }
        }
        ///<Summary>
        /// The number of non-deleted consignment approvers
        ///</Summary>
        ///<Returns> a TrimProperty<long></Returns>
        [DataMember(Name = "ConsignmentNbrApprovers")]
        [ApiMember(Name = "ConsignmentNbrApprovers", DataType = "integer", IsRequired = false, Verb = "GET")]
        public TrimProperty<long> NbrApprovers
        {
            get
            {
                // All count properties are TrimProperty of long and documented as DataType
                // "integer". A count read before the stored property holds a value comes back as
                // whatever setPropertyValue returns for an unset field.
                _nbrApprovers = setPropertyValue<TrimProperty<long>>(_nbrApprovers, PropertyIds.ConsignmentNbrApprovers);
                return _nbrApprovers;
            }
            set
            {
                _nbrApprovers = value;
            }
        }
        ///<Summary>
        /// The number of non-deleted consignment approvers with an undecided response
        ///</Summary>
        ///<Returns> a TrimProperty<long></Returns>
        [DataMember(Name = "ConsignmentNbrApproversPending")]
        [ApiMember(Name = "ConsignmentNbrApproversPending", DataType = "integer", IsRequired = false, Verb = "GET")]
        public TrimProperty<long> NbrApproversPending
        {
            get
            {
                // Pending approvers counts a subset of the approvers read by NbrApprovers. Both
                // are read independently, so two reads may come from different moments and need
                // not agree.
                _nbrApproversPending = setPropertyValue<TrimProperty<long>>(_nbrApproversPending, PropertyIds.ConsignmentNbrApproversPending);
                return _nbrApproversPending;
            }
            set
            {
                _nbrApproversPending = value;
            }
        }
        ///<Summary>
        /// Refresh just this property if the number changes
        ///</Summary>
        ///<Returns> a TrimProperty<long></Returns>
        [DataMember(Name = "ConsignmentNbrDisposalErrors")]
        [ApiMember(Name = "ConsignmentNbrDisposalErrors", DataType = "integer", IsRequired = false, Verb = "GET")]
        public TrimProperty<long> NbrDisposalErrors
        {
            get
            {
                // Disposal errors is read under its own PropertyIds key and cached in its own
                // field like the other counts. Repeated reads go through setPropertyValue again
                // each time.
                _nbrDisposalErrors = setPropertyValue<TrimProperty<long>>(_nbrDisposalErrors, PropertyIds.ConsignmentNbrDisposalErrors);
                return _nbrDisposalErrors;
            }
            set
            {
                _nbrDisposalErrors = value;
            }
        }
        ///<Summary>
        /// Reports the number of records actually processed during export or on-site deletion (disposal) within this task.  It is a dynamic query result.  Recommend only calling this property after task has been executed.
        ///</Summary>
        ///<Returns> a TrimProperty<long></Returns>
        [DataMember(Name = "ConsignmentNbrDisposed")]
        [ApiMember(Name = "ConsignmentNbrDisposed", DataType = "integer", IsRequired = false, Verb = "GET")]
        public TrimProperty<long> NbrDisposed
        {
            get
            {
                _nbrDisposed = setPropertyValue<TrimProperty<long>>(_nbrDisposed, PropertyIds.ConsignmentNbrDisposed);
                return _nbrDisposed;
            }
            set
            {
                _nbrDisposed = value;
            }
        }
        ///<Summary>
        /// For exports, reports the number of issues being transferred.  Issues should not be added to the consignment once records are added.
        ///</Summary>
        ///<Returns> a TrimProperty<long></Returns>
        [DataMember(Name = "ConsignmentNbrIssuesNow")]
        [ApiMember(Name = "ConsignmentNbrIssuesNow", DataType = "integer", IsRequired = false, Verb = "GET")]
        public TrimProperty<long> NbrIssuesNow
        {
            get
            {
                _nbrIssuesNow = setPropertyValue<TrimProperty<long>>(_nbrIssuesNow, PropertyIds.ConsignmentNbrIssuesNow);
                return _nbrIssuesNow;
            }
            set
            {
                _nbrIssuesNow = value;
            }
        }
        ///<Summary>
        /// For exports, reports the number of records being transferred.  It is a dynamic query result.  Recommend only calling this property after the consignment is complete (ie. no longer selecting records)
        ///</Summary>
        ///<Returns> a TrimProperty<long></Returns>
        [DataMember(Name = "ConsignmentNbrRecordsNow")]
        [ApiMember(Name = "ConsignmentNbrRecordsNow", DataType = "integer", IsRequired = false, Verb = "GET")]
        public TrimProperty<long> NbrRecordsNow
        {
            get
            {
                // NbrRecordsNow and NbrRecordsStart are separate stored values. For example, 120
                // at the start and 115 now are simply two reads; this class never computes one
                // from the other.
                _nbrRecordsNow = setPropertyValue<TrimProperty<long>>(_nbrRecordsNow, PropertyIds.ConsignmentNbrRecordsNow);
                return _nbrRecordsNow;
            }
            set
            {
                _nbrRecordsNow = value;
            }
        }
        ///<Summary>
        /// Reports the number of records at the start of the export or on-site deletion (disposal) within this task.  It is a dynamic query result.  Recommend only calling this property after task has been executed.
        ///</Summary>
        ///<Returns> a TrimProperty<long></Returns>
        [DataMember(Name = "ConsignmentNbrRecordsStart")]
        [ApiMember(Name = "ConsignmentNbrRecordsStart", DataType = "integer", IsRequired = false, Verb = "GET")]
        public TrimProperty<long> NbrRecordsStart
        {
            get
            {
                _nbrRecordsStart = setPropertyValue<TrimProperty<long>>(_nbrRecordsStart, PropertyIds.ConsignmentNbrRecordsStart);
                return _nbrRecordsStart;
            }
            set
            {
                _nbrRecordsStart = value;
            }
        }
        ///<Returns> a TrimProperty<long></Returns>
        [DataMember(Name = "ConsignmentNbrRejected")]
        [ApiMember(Name = "ConsignmentNbrRejected", DataType = "integer", IsRequired = false, Verb = "GET")]
        public TrimProperty<long> NbrRejected
        {
            get
            {
                // NbrRejected has no summary but follows the same read-through-and-cache pattern
                // as the other counts.
                _nbrRejected = setPropertyValue<TrimProperty<long>>(_nbrRejected, PropertyIds.ConsignmentNbrRejected);
                return _nbrRejected;
            }
            set
            {
                _nbrRejected = value;
            }
        }
        ///<Summary>
        /// When disposing rejected records this is the number of records that were rejected less the number resubmitted.  If it is not zero then disposition of the records will not occur until confirmed.
        ///</Summary>
        ///<Returns> a TrimProperty<long></Returns>
        [DataMember(Name = "ConsignmentNbrRejectedNeedConfirm")]
        [ApiMember(Name = "ConsignmentNbrRejectedNeedConfirm", DataType = "integer", IsRequired = false, Verb = "GET")]
        public TrimProperty<long> NbrRejectedNeedConfirm
        {
            get
            {
                // This count is read from storage as-is. It is not derived from NbrRejected in
                // this class, even though its summary describes it as rejected minus resubmitted.
                _nbrRejectedNeedConfirm = setPropertyValue<TrimProperty<long>>(_nbrRejectedNeedConfirm, PropertyIds.ConsignmentNbrRejectedNeedConfirm);
                return _nbrRejectedNeedConfirm;
            }
            set
            {
                _nbrRejectedNeedConfirm = value;
            }
        }
        ///<Summary>
        /// Reports the number of non-ok previous existence (non-selected) records being processed during export or on-site deletion (disposal) within this task.  It is a dynamic query result.  Recommend only calling this property after task has been executed.
        ///</Summary>
        ///<Returns> a TrimProperty<long></Returns>
        [DataMember(Name = "ConsignmentNbrRemoved")]
        [ApiMember(Name = "ConsignmentNbrRemoved", DataType = "integer", IsRequired = false, Verb = "GET")]
        public TrimProperty<long> NbrRemoved
        {
            get
            {
                _nbrRemoved = setPropertyValue<TrimProperty<long>>(_nbrRemoved, PropertyIds.ConsignmentNbrRemoved);
                return _nbrRemoved;
            }
            set
            {
                _nbrRemoved = value;
            }
        }
        ///<Summary>
        /// Whether the administrator needs to acknowledge the receipt of the physical container before they can retrieve records
        ///</Summary>
        ///<Returns> a TrimProperty<bool></Returns>
        [DataMember(Name = "ConsignmentNeedsTransferAck")]
        [ApiMember(Name = "ConsignmentNeedsTransferAck", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> NeedsTransferAck
        {
            get
            {
                _needsTransferAck = setPropertyValue<TrimProperty<bool>>(_needsTransferAck, PropertyIds.ConsignmentNeedsTransferAck);
                return _needsTransferAck;
            }
            set
            {
                _needsTransferAck = value;
            }
        }
        ///<Returns> a TrimStringProperty</Returns>
        [DataMember(Name = "ConsignmentNumber")]
        [ApiMember(Name = "ConsignmentNumber", DataType = "string", IsRequired = true)]
        public TrimStringProperty Number
        {
            get
            {
                // Number shares the required, verb-less ApiMember settings with Description. Both
                // must be supplied when a consignment is described through the API.
                _number = setPropertyValue<TrimStringProperty>(_number, PropertyIds.ConsignmentNumber);
                return _number;
            }
            set
            {
                _number = value;
            }
        }
        ///<Summary>
        /// Whether to allow those records that TRIM/RM says are not yet available for disposal but is still based on an on-going schedule.    This pretty much only applies to future event disposals because they can be immediately consigned even though it mght be 99 years before the event actually occurs.
        ///</Summary>
        ///<Returns> a TrimProperty<bool></Returns>
        [DataMember(Name = "ConsignmentOnlyScheduledDisposal")]
        [ApiMember(Name = "ConsignmentOnlyScheduledDisposal", DataType = "boolean", IsRequired = false, Verb = "GET")]
        public TrimProperty<bool> OnlyScheduledDisposal
        {
            get
            {
                _onlyScheduledDisposal = setPropertyValue<TrimProperty<bool>>(_onlyScheduledDisposal, PropertyIds.ConsignmentOnlyScheduledDisposal);
                return _onlyScheduledDisposal;
            }
            set
            {
                _onlyScheduledDisposal = value;
            }
        }
        ///<Summary>
        /// True if the owner is required for approval of this transfer, false if only administrator approval is required.
        ///</Summary>
        ///<Returns> a TrimProperty<bool></Returns>
        [DataMember(Name = "ConsignmentOwnerApproval")]
        [ApiMember(Name = "ConsignmentOwnerApproval", DataType = "boolean", IsRequired = false, Verb = "GET")]
        public TrimProperty<bool> OwnerApproval
        {
            get
            {
                _ownerApproval = setPropertyValue<TrimProperty<bool>>(_ownerApproval, PropertyIds.ConsignmentOwnerApproval);
                return _ownerApproval;
            }
            set
            {
                _ownerApproval = value;
            }
        }
        ///<Summary>
        /// TRIM/RM query (for external transfers) or RM query to locate records to be disposed (for on-site deletions).
        ///</Summary>
        ///<Returns> a TrimStringProperty</Returns>
        [DataMember(Name = "ConsignmentQueryString")]
        [ApiMember(Name = "ConsignmentQueryString", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty QueryString
        {
            get
            {
                // QueryString is returned exactly as setPropertyValue yields it; no parsing or
                // validation happens here.
                _queryString = setPropertyValue<TrimStringProperty>(_queryString, PropertyIds.ConsignmentQueryString);
                return _queryString;
            }
            set
            {
                _queryString = value;
            }
        }
        ///<Summary>
        /// Whether records in this consignment will get their CurrentHome updated automatically by the batch action/workflow.
        ///</Summary>
        ///<Returns> a TrimProperty<bool></Returns>
        [DataMember(Name = "ConsignmentRecordHomeFromTrigger")]
        [ApiMember(Name = "ConsignmentRecordHomeFromTrigger", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> RecordHomeFromTrigger
        {
            get
            {
                _recordHomeFromTrigger = setPropertyValue<TrimProperty<bool>>(_recordHomeFromTrigger, PropertyIds.ConsignmentRecordHomeFromTrigger);
                return _recordHomeFromTrigger;
            }
            set
            {
                _recordHomeFromTrigger = value;
            }
        }
        ///<Summary>
        /// what location the records will move to if/when the consignment export is executed (or or after the disposal date for records that have scheduled disposition of archive as site wide setting that can be toggled.).   In recent versions this has updated automatically if the Archivist is changed. The schedule which files are involved in the export may override this property.
        ///</Summary>
        ///<Returns> a TrimStringObject</Returns>
        [DataMember(Name = "ConsignmentRecordNewHome")]
        [ApiMember(Name = "ConsignmentRecordNewHome", DataType = "string", IsRequired = false)]
        public TrimStringObject RecordNewHome
        {
            get
            {
                // RecordNewHome and RecordNewHomeSpace are separate stored values with separate
                // keys. Setting one does not touch the other.
                _recordNewHome = setPropertyValue<TrimStringObject>(_recordNewHome, PropertyIds.ConsignmentRecordNewHome);
                return _recordNewHome;
            }
            set
            {
                _recordNewHome = value;
            }
        }
        ///<Summary>
        /// where the hard copy documentation was moved to so it could be found again in the future.
        ///</Summary>
        ///<Returns> a TrimStringObject</Returns>
        [DataMember(Name = "ConsignmentRecordNewHomeSpace")]
        [ApiMember(Name = "ConsignmentRecordNewHomeSpace", DataType = "string", IsRequired = false)]
        public TrimStringObject RecordNewHomeSpace
        {
            get
            {
                _recordNewHomeSpace = setPropertyValue<TrimStringObject>(_recordNewHomeSpace, PropertyIds.ConsignmentRecordNewHomeSpace);
                return _recordNewHomeSpace;
            }
            set
            {
                _recordNewHomeSpace = value;
            }
        }
        ///<Summary>
        /// Controls whether export will result in folder structure / Desktop Document base-named extracts or also creates XML files (EDRMS metadata standard) or TRIM Content Manager container format. Content Manager file formats are readable by the Content Manager Desktop REader client.
        ///</Summary>
        ///<Returns> a TrimProperty<ConsignmentReportLayoutType></Returns>
        [DataMember(Name = "ConsignmentReportLayoutType")]
        [ApiAllowableValues("ConsignmentReportLayoutType", typeof(ConsignmentReportLayoutType))]
        [ApiMember(Name = "ConsignmentReportLayoutType", DataType = "string", IsRequired = false)]
        public TrimProperty<ConsignmentReportLayoutType> ReportLayoutType
        {
            get
            {
                // ReportLayoutType has no Verb on its ApiMember, unlike most members here that are
                // marked GET. Adding or removing a Verb changes which operations the API metadata
                // lists this member under.
                _reportLayoutType = setPropertyValue<TrimProperty<ConsignmentReportLayoutType>>(_reportLayoutType, PropertyIds.ConsignmentReportLayoutType);
                return _reportLayoutType;
            }
            set
            {
                _reportLayoutType = value;
            }
        }
        ///<Summary>
        /// Whether the top-containers of the selected records rather than just the selected records (what a normal export does).
        ///</Summary>
        ///<Returns> a TrimProperty<bool></Returns>
        [DataMember(Name = "ConsignmentSelectingTopContainers")]
        [ApiMember(Name = "ConsignmentSelectingTopContainers", DataType = "boolean", IsRequired = false, Verb = "GET")]
        public TrimProperty<bool> SelectingTopContainers
        {
            get
            {
                _selectingTopContainers = setPropertyValue<TrimProperty<bool>>(_selectingTopContainers, PropertyIds.ConsignmentSelectingTopContainers);
                return _selectingTopContainers;
            }
            set
            {
                _selectingTopContainers = value;
            }
        }
        ///<Summary>
        /// Whether approvals need to be authenticated and signed (i.e. captured as digital signature).
        ///</Summary>
        ///<Returns> a TrimProperty<bool></Returns>
        [DataMember(Name = "ConsignmentSignedApprovals")]
        [ApiMember(Name = "ConsignmentSignedApprovals", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> SignedApprovals
        {
            get
            {
                _signedApprovals = setPropertyValue<TrimProperty<bool>>(_signedApprovals, PropertyIds.ConsignmentSignedApprovals);
                return _signedApprovals;
            }
            set
            {
                _signedApprovals = value;
            }
        }
        ///<Summary>
        /// The current status of the consignment.
        ///</Summary>
        ///<Returns> a TrimProperty<ConsignmentState></Returns>
        [DataMember(Name = "ConsignmentStatus")]
        [ApiAllowableValues("ConsignmentStatus", typeof(ConsignmentState))]
        [ApiMember(Name = "ConsignmentStatus", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimProperty<ConsignmentState> Status
        {
            get
            {
                // Status is cached in its field after each read. A later get may return a changed
                // value only if setPropertyValue replaces it.
                _status = setPropertyValue<TrimProperty<ConsignmentState>>(_status, PropertyIds.ConsignmentStatus);
                return _status;
            }
            set
            {
                _status = value;
            }
        }
        ///<Summary>
        /// The template used to create the task.
        ///</Summary>
        ///<Returns> a TrimStringObject</Returns>
        [DataMember(Name = "ConsignmentTemplate")]
        [ApiMember(Name = "ConsignmentTemplate", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringObject Template
        {
            get
            {
                _template = setPropertyValue<TrimStringObject>(_template, PropertyIds.ConsignmentTemplate);
                return _template;
            }
            set
            {
                _template = value;
            }
        }
        ///<Summary>
        /// The name of the archive in which records are being stored/transferred to e.g. Store Room 12a, However it is an optional field and might therefore by an empty string.
        ///</Summary>
        ///<Returns> a TrimStringObject</Returns>
        [DataMember(Name = "ConsignmentTransferLocation")]
        [ApiMember(Name = "ConsignmentTransferLocation", DataType = "string", IsRequired = false)]
        public TrimStringObject TransferLocation
        {
            get
            {
                // TransferLocation may be empty. Callers should handle an empty string as well as
                // a missing value.
                _transferLocation = setPropertyValue<TrimStringObject>(_transferLocation, PropertyIds.ConsignmentTransferLocation);
                return _transferLocation;
            }
            set
            {
                _transferLocation = value;
            }
        }
        ///<Summary>
        /// Whether the primary administrator can approve the transfer on behalf of the record owners.
        ///</Summary>
        ///<Returns> a TrimProperty<bool></Returns>
        [DataMember(Name = "ConsignmentUseOwnerAdminForApproval")]
        [ApiMember(Name = "ConsignmentUseOwnerAdminForApproval", DataType = "boolean", IsRequired = false, Verb = "GET")]
        public TrimProperty<bool> UseOwnerAdminForApproval
        {
            get
            {
                _useOwnerAdminForApproval = setPropertyValue<TrimProperty<bool>>(_useOwnerAdminForApproval, PropertyIds.ConsignmentUseOwnerAdminForApproval);
                return _useOwnerAdminForApproval;
            }
            set
            {
                _useOwnerAdminForApproval = value;
            }
        }
        ///<Summary>
        /// Whether the TransferLocation value entered is copied from the file series schedule transfer location string.  If using then we are trusting the schedule to command where the boxes and hard copy documentation gets sent to.  It is a pretty safe practice to do, however for on-site stores the details can change quite often and the RM administrators like to control the physical stores. Therefore most sites don't use it.
        ///</Summary>
        ///<Returns> a TrimProperty<bool></Returns>
        [DataMember(Name = "ConsignmentUseScheduleTransferLocation")]
        [ApiMember(Name = "ConsignmentUseScheduleTransferLocation", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> UseScheduleTransferLocation
        {
            get
            {
                // This flag is read on its own. This class does not copy any schedule location
                // into TransferLocation.
                _useScheduleTransferLocation = setPropertyValue<TrimProperty<bool>>(_useScheduleTransferLocation, PropertyIds.ConsignmentUseScheduleTransferLocation);
                return _useScheduleTransferLocation;
            }
            set
            {
                _useScheduleTransferLocation = value;
            }
        }
        ///<Summary>
        /// Indicates whether the export has been confirmed but the administrator needs to confirm completion.
        ///</Summary>
        ///<Returns> a TrimProperty<bool></Returns>
        [DataMember(Name = "ConsignmentWaitingAcknowledgement")]
        [ApiMember(Name = "ConsignmentWaitingAcknowledgement", DataType = "boolean", IsRequired = false, Verb = "GET")]
        public TrimProperty<bool> WaitingAcknowledgement
        {
            get
            {
                // WaitingAcknowledgement and AckTransferDate are independent reads. Neither getter
                // checks or updates the other.
                _waitingAcknowledgement = setPropertyValue<TrimProperty<bool>>(_waitingAcknowledgement, PropertyIds.ConsignmentWaitingAcknowledgement);
                return _waitingAcknowledgement;
            }
            set
            {
                _waitingAcknowledgement = value;
            }
        }

        /// <summary>
        /// A parameterless public constructor leaves every backing field null. Values then appear
        /// only through setters or through the first get of each property.
        /// </summary>
        public ConsignmentRef() { }
    }
}
