/*
 * Twelve consignment states numbered 0 to 11 in list order, with PendingReview as the default, so
 * inserting one shifts the number of every later state.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum ConsignmentState
    {
        PendingReview,
        PendingReviewWithIssues,
        PendingReviewCompletion,
        PendingApproval,
        Rejected,
        PendingApprovalRejections,
        ApprovedWithRejections,
        PendingDisposal,
        PendingDisposalWithIssues,
        DisposalWaitingAcknowledgement,
        DisposalCompleteWithIssues,
        DisposalComplete
    }
}
