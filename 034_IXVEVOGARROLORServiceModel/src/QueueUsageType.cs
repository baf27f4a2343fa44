/*
 * Lists five queue usage types, with Unspecified as the zero default.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum QueueUsageType
    {
        Unspecified,
        Process,
        Maintain,
        CheckoutTo,
        AutoProcess
    }
}
