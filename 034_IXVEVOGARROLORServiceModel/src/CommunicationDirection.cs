/*
 * Communication directions: Incoming is 0 and the default, Outgoing is 1, Internal is 2.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum CommunicationDirection
    {
        Incoming,
        Outgoing,
        Internal
    }
}
