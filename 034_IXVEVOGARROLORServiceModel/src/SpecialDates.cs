/*
 * Relative date choices coded consecutively from NotSpecial at 0 to Now at 26. Because the values
 * are explicit, stored codes stay fixed even if members are reordered.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum SpecialDates
    {
        /// <summary>
        /// Zero, so a default SpecialDates value means no relative date.
        /// </summary>
        NotSpecial = 0,
        Yesterday = 1,
        Today = 2,
        Tomorrow = 3,
        LastWeek = 4,
        ThisWeek = 5,
        NextWeek = 6,
        LastMonth = 7,
        ThisMonth = 8,
        NextMonth = 9,
        ThisYear = 10,
        YearToDate = 11,
        Last7Days = 12,
        Next7Days = 13,
        Last14Days = 14,
        Next14Days = 15,
        LastYear = 16,
        NextYear = 17,
        LastWorkingDay = 18,
        NextWorkingDay = 19,
        Last30Days = 20,
        Next30Days = 21,
        Last6Months = 22,
        Next6Months = 23,
        Last12Months = 24,
        Next12Months = 25,
        Now = 26
    }
}
