/*
 * Monday is 0 and Sunday is 6, unlike System.DayOfWeek, where 0 is Sunday.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum DayOfTheWeek
    {
        Monday = 0,
        Tuesday,
        Wednesday,
        Thursday,
        Friday,
        Saturday,
        Sunday,
    }
}
