/*
 * Describes one action attached to a record: its dates, durations, responsibility, progress,
 * notes, and nested objects such as SuspendAction, ResumeAction and CompleteActions. The type is
 * recursive. ParentRecordAction points to another RecordChildAction, and ProcedureItems holds a
 * RecordChildActions list, so a procedure can contain child actions. Nullable members such as
 * Hours, Minutes, Days, Cost and LockDates tell an absent value apart from zero or false.
 * ActualHours, ActualMinutes and ActualDays are plain ints and read 0 when unset.
 */
using System.Runtime.Serialization;

namespace IXVEVO.GARROLOR.ServiceModel
{
    [DataContract]
    [IXVEVO.GARROLOR.ServiceModel.SDKObject]
    public class RecordChildAction
    {
        #region Public Properties

        [DataMember]
        public bool Done { get; set; }

        [DataMember]
        public TrimDateTime DueDate { get; set; }

        /// <summary>
        /// Duration is a string kept alongside the numeric Days, Hours and Minutes; nothing in this
        /// class keeps them consistent with each other.
        /// </summary>
        [DataMember]
        public string Duration { get; set; }

        [DataMember]
        public TrimDateTime EndDate { get; set; }

        [DataMember]
        public int? Hours { get; set; }

        [DataMember]
        public string Instructions { get; set; }

        [DataMember]
        public bool IsReadyToStart { get; set; }

        [DataMember]
        public bool? LockDates { get; set; }

        [DataMember]
        public int? Minutes { get; set; }

        [DataMember]
        public bool Overdue { get; set; }

        [DataMember]
        public RecordChildAction ParentRecordAction { get; set; }

        /// <summary>
        /// A plain int whose range is not enforced here.
        /// </summary>
        [DataMember]
        public int PercentComplete { get; set; }

        [DataMember]
        public bool Procedure { get; set; }

        [DataMember]
        public RecordRef Record { get; set; }

        [DataMember]
        public LocationRef Responsibility { get; set; }

        [DataMember]
        public TrimDateTime StartDate { get; set; }

        [DataMember]
        public string Status { get; set; }

        [DataMember]
        public int? Days { get; set; }

        /// <summary>
        /// Nullable decimal, so a missing cost stays null instead of reading 0.
        /// </summary>
        [DataMember]
        public decimal? Cost { get; set; }

        [DataMember]
        public bool CompletedOnTime { get; set; }

        [DataMember]
        public LocationRef CompletedBy { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public long Uri { get; set; }

        [DataMember]
        public bool CanModifyExistingNotes { get; set; }

        [DataMember]
        public bool CanAddToNotes { get; set; }

        [DataMember]
        public string Notes { get; set; }

        [DataMember]
        public TrimDateTime SuspendUntil { get; set; }

        [DataMember]
        public string ActionName { get; set; }

        /// <summary>
        /// Typed as the RecordChildActions list, which holds this same type, so procedure steps
        /// nest to any depth the data supplies.
        /// </summary>
        [DataMember]
        public RecordChildActions ProcedureItems { get; set; }

        [DataMember]
        public string ActualDuration { get; set; }

        [DataMember]
        public int ActualHours { get; set; }

        [DataMember]
        public int ActualMinutes { get; set; }

        [DataMember]
        public LocationRef AssignedBy { get; set; }

        [DataMember]
        public TrimDateTime AttachDate { get; set; }

        [DataMember]
        public string Barcode { get; set; }

        [DataMember]
        public int ActualDays { get; set; }

        [DataMember]
        public bool Viewable { get; set; }

        [DataMember]
        public AttachAction FromActionDef { get; set; }

        [DataMember]
        public SuspendAction SuspendAction { get; set; }

        [DataMember]
        public ResumeAction ResumeAction { get; set; }

        [DataMember]
        public UncompleteRecordAction UncompleteRecordAction { get; set; }

        [DataMember]
        public CompleteActions CompleteActions { get; set; }

        [DataMember]
        public ReassignRecordAction ReassignRecordAction { get; set; }

        [DataMember]
        public SetActionDuration SetActionDuration { get; set; }

        /// <summary>
        /// Just a boolean in the contract; this class performs no deletion itself.
        /// </summary>
        [DataMember]
        public bool Delete { get; set; }

        #endregion
    }
}
