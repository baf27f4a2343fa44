/*
 * Placeholder codes 0 to 7, each used once. OriginName is zero, and the declaration order differs
 * from the numeric order.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum TitlePlaceholder
    {
        Classification = 4,
        DateCreated = 5,
        OriginName = 0,
        OriginSource = 2,
        OriginType = 1,
        Owner = 6,
        RecordType = 3,
        UserField = 7
    }
}
