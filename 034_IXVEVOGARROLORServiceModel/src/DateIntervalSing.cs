/*
 * Singular date units from Day at 0 to Year at 3, in the same positions as the members of
 * DateInterval.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum DateIntervalSing
    {
        Day,
        Week,
        Month,
        Year
    }
}
