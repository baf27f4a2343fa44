/*
 * Communication media by position, from Post at 0 to Custom4 at 7, with four generic custom slots.
 */
using ServiceStack;

namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum CommunicationMedium
    {
        Post,
        Fax,
        Email,
        Courier,
        Custom1,
        Custom2,
        Custom3,
        Custom4
    }
}
