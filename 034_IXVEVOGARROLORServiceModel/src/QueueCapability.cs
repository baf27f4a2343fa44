/*
 * Lists five queue capabilities, numbered implicitly 0 to 4 in declaration order.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum QueueCapability
    {
        Lock,
        Filter,
        SubFolder,
        CheckOut,
        Rendition
    }
}
