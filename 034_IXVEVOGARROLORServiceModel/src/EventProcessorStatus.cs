/*
 * Processor states with no member at 1: Ignored 0, Processing 2, Suspended 3.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum EventProcessorStatus
    {
        Ignored = 0,
        Processing = 2,
        Suspended = 3
    }
}
