/*
 * Storage tiers 0 to 5, with Unknown as zero and CustomA and CustomB at 4 and 5.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum TieredStorageType
    {
        CustomA = 4,
        CustomB = 5,
        Tier1 = 1,
        Tier2 = 2,
        Tier3 = 3,
        Unknown = 0
    }
}
