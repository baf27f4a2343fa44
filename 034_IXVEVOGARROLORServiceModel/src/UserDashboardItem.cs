/*
 * Dashboard item codes numbered consecutively 0 to 14 in declaration order, from RecordsAssigned
 * to ExternalWorkflows. RecordsAssigned is the zero default value.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum UserDashboardItem
    {
        RecordsAssigned = 0,
        RecordsToBeReturned = 1,
        RecordsRequested = 2,
        DocumentsCheckedOut = 3,
        DocumentsToEdit = 4,
        DocumentsToReview = 5,
        DocumentsToAuthorise = 6,
        RecordActions = 7,
        Activities = 8,
        TodoItems = 9,
        ClassificationsToApprove = 10,
        ConsignmentsToReview = 11,
        ConsignmentsToApprove = 12,
        ConsignmentsToDispose = 13,
        ExternalWorkflows = 14
    }
}
