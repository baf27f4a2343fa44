/*
 * Item approval states: Pending is 0 and the default, Approved is 1, Rejected is 2.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum ConsignmentItemApprovalStatus
    {
        Pending,
        Approved,
        Rejected
    }
}
