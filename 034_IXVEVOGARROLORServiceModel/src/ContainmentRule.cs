/*
 * Containment rules numbered 0 to 4, with ByLevel as the default and Prevented last at 4.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum ContainmentRule
    {
        ByLevel,
        ByLevelInclusive,
        ByBehavior,
        ByList,
        Prevented
    }
}
