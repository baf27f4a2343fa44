/*
 * Numbers the events that mail can be sent for, covering actions, workflow activities, stores,
 * records, to-do items, meetings, licenses, document drafting and review, and consignments. All is
 * zero, so an unset field holds All.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Event Types for mail events.
    /// </summary>
    public enum MailEventType
    {
        All = 0,
        /// <summary>
        /// Values 1 to 6 cover an action's life; 7 to 15 repeat that pattern for activities, adding
        /// skipped, escalated and ready for authorization.
        /// </summary>
        ActionAssigned =1,
        ActionReassigned =2,
        ActionUndone = 3,
        ActionCurrent = 4,
        ActionOverdue = 5,
        ActionCompleted = 6,
        ActivityAssigned = 7,
        ActivityReassigned = 8,
        ActivityUndone = 9,
        ActivityCurrent = 10,
        ActivityOverdue = 11,
        ActivityCompleted = 12,
        ActivitySkipped = 13,
        ActivityEscalated = 14,
        ActivityReadyForAuthorization = 15,
        EstoreNearCapacity = 16,
        EstoreFull = 17,
        RecordSecurityBreach = 18,
        RecordSuperseded = 19,
        ScheduledTaskReady = 20,
        CustomAlertTemplate = 21,
        TodoItemAssigned = 22,
        TodoItemOverdue = 23,
        TodoItemStillOverdue = 24,
        AgendaDistribution = 25,
        MinutesDistribution = 26,
        ActivityNeedsAssignee = 27,
        DeleteAlertRaised = 28,
        /// <summary>
        /// No member has the value 29, so numbering resumes at 30; these reminders sit apart from
        /// the overdue reminders at 62 and 63.
        /// </summary>
        ActionReminder = 30,
        ActivityReminder = 31,
        NewRequestAdded = 32,
        RecordReturnOverdue = 33,
        RecordReceiptAcknowledge = 34,
        RecordAssigned = 35,
        ActionStartReminder = 36,
        LicenseInBreach = 37,
        LicenseWarning = 38,
        NewUserAutomaticallyRegistered = 39,
        /// <summary>
        /// Values 40 to 50 follow a document through drafting, review and authorization, with
        /// comment and reply events in between.
        /// </summary>
        ReadyForDrafting = 40,
        DraftOverdue = 41,
        ReadyForReview = 42,
        ReviewerAddedComments = 43,
        ReviewOverdue = 44,
        ReviewComplete = 45,
        ReadyForAuthorization = 46,
        AuthorizerAddedComments = 47,
        AuthorizationOverdue = 48,
        AuthorizationComplete = 49,
        EditorAddedReply = 50,
        DocusignFailed = 51,
        RequestDigest = 52,
        /// <summary>
        /// Consignment events take values 53 to 57, plus 66 at the end.
        /// </summary>
        ConsignmentReadyForApproval = 53,
        ConsignmentApprovalReminder = 54,
        ConsignmentApproved = 55,
        ConsignmentApproverActivity = 56,
        ConsignmentRecordActivity = 57,
        SendToRecipient = 58,
        SendDocusign = 59,
        RenditionRequestComplete = 60,
        RequestScanComplete = 61,
        ActionOverdueReminder = 62,
        ActivityOverdueReminder = 63,
        ResultSelected = 64,
        ActivityNotesChanged = 65,
        /// <summary>
        /// Highest value in the enum is 66.
        /// </summary>
        ConsignmentArchivistAssigned = 66,
    }
}
