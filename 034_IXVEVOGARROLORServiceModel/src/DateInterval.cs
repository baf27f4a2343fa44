/*
 * Plural date units from Days at 0 to Years at 3, in the same order as DateIntervalSing.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum DateInterval
    {
        Days,
        Weeks,
        Months,
        Years
    }
}
