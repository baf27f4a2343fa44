/*
 * Date grouping levels numbered 0 to 7, with None as the default; MonthOnly and HourOnly come
 * after the nested levels.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum DateAggregationType
    {
        None,
        Year,
        YearAndMonth,
        YearMonthAndDay,
        YearMonthDayAndHour,
        YearMonthDayHourAndMinute,
        MonthOnly,
        HourOnly
    }
}
