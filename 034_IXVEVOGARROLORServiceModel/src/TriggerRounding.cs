/*
 * Rounding targets coded 0 to 17, with NoRounding as zero. General periods take 1 to 5.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum TriggerRounding
    {
        EndOfApril = 9,
        EndOfAugust = 13,
        EndOfDecember = 17,
        EndOfFebruary = 7,
        EndOfFiscalYear = 3,
        EndOfHalfYear = 5,
        /// <summary>
        /// Months run from January at 6 to December at 17, so subtracting 5 gives the month number;
        /// for example, EndOfMarch is 8, which is month 3.
        /// </summary>
        EndOfJanuary = 6,
        EndOfJuly = 12,
        EndOfJune = 11,
        EndOfMarch = 8,
        EndOfMay = 10,
        EndOfMonth = 1,
        EndOfNovember = 16,
        EndOfOctober = 15,
        EndOfQuarter = 4,
        EndOfSeptember = 14,
        EndOfCalendarYear = 2,
        NoRounding = 0
    }
}
