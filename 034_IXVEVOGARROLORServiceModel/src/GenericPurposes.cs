/*
 * Purposes starting at 1 (UseItem, SearchByItem and MaintainItem), so zero matches no member.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum GenericPurposes
    {
        UseItem = 1,
        SearchByItem = 2,
        MaintainItem = 3
    }
}
