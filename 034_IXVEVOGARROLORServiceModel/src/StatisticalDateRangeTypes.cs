/*
 * Two date bases, with Registered as the zero default and Created as 1.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum StatisticalDateRangeTypes
    {
        Registered = 0,
        Created = 1
    }
}
