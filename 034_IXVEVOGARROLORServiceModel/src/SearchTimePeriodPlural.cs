/*
 * Plural time units from Seconds at 0 to Years at 7, numbered like SearchTimePeriodSingular.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum SearchTimePeriodPlural
    {
        Seconds = 0,
        Minutes = 1,
        Hours = 2,
        Days = 3,
        Weeks = 4,
        Months = 5,
        Quarters = 6,
        Years = 7
    }
}
