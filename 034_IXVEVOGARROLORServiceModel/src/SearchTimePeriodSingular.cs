/*
 * Singular time units 0 to 7 that match the plural enum number for number; Day and Days are both
 * 3.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum SearchTimePeriodSingular
    {
        Second = 0,
        Minute = 1,
        Hour = 2,
        Day = 3,
        Week = 4,
        Month = 5,
        Quarter = 6,
        Year = 7
    }
}
