/*
 * Parameter value formats numbered consecutively from Word at 0 to Geography at 17. A new member
 * needs its own explicit number so that existing codes stay fixed.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum SearchParameterFormats
    {
        Word = 0,
        SimpleText = 1,
        ChildList = 2,
        Freetext = 3,
        String = 4,
        Boolean = 5,
        DateRange = 6,
        Number = 7,
        BigNumber = 8,
        Decimal = 9,
        Currency = 10,
        Enum = 11,
        Object = 12,
        ObjectAndEnum = 13,
        ObjectAndType = 14,
        Uri = 15,
        Batch = 16,
        Geography = 17
    }
}
