/*
 * Two managed item states, with Exposed as the zero default.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum SpManagedItemStatus
    {
        Exposed = 0,
        Relocated = 1
    }
}
