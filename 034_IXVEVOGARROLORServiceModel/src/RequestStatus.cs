/*
 * Names request statuses numbered implicitly from NewAwaitingApproval = 0 to NewAwaitingScan = 12,
 * so adding a member anywhere but the end renumbers every member after it.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum RequestStatus
    {
        NewAwaitingApproval,
        New,
        AddedToVendor,
        PickupReady,
        SentOrder,
        OnPicklist,
        AtDeliveryLocation,
        FinalTransit,
        Complete,
        Denied,
        AcknowlodgeReceipt, // a recurring courier request needing acknowleding
        Cancelled,
        NewAwaitingScan
    }
}
