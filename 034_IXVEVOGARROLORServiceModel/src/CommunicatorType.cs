/*
 * Communicator roles: Sender is 0, Recipient is 1, then Custom1 to Custom4 take 2 to 5.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum CommunicatorType
    {
        Sender,
        Recipient,
        Custom1,
        Custom2,
        Custom3,
        Custom4
    }
}
