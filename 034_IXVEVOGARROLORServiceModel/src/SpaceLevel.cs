/*
 * Space levels numbered from Warehouse at 1 to Slot at 7. Zero names no member.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum SpaceLevel
    {
        Warehouse = 1,
        Floor = 2,
        Area = 3,
        Bay = 4,
        Row = 5,
        Shelf = 6,
        Slot = 7
    }
}
