/*
 * Delay kinds where YearsAndMonths, not NoDelay, is the zero default.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum TriggerDelayTypes
    {
        YearsAndMonths = 0,
        Days = 1,
        NoDelay = 2
    }
}
