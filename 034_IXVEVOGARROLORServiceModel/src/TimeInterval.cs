/*
 * Interval units numbered from Seconds at 0 to Months at 5, with no Years member.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum TimeInterval
    {
        Seconds = 0,
        Minutes = 1,
        Hours = 2,
        Days = 3,
        Weeks = 4,
        Months = 5
    }
}
