/*
 * Field formats coded 0 to 13, with String as zero. The values 8 and 10 belong to no member, so
 * casting them yields unnamed values.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum UserFieldFormats
    {
        BigNumber = 11,
        Boolean = 2,
        Currency = 7,
        Date = 3,
        Datetime = 4,
        Decimal = 5,
        Geography = 13,
        Number = 1,
        Object = 9,
        String = 0,
        Text = 6,
        Xml = 12
    }
}
