/*
 * Feature states, with Active at 0 as the default value.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum FeatureState
    {
        Active = 0,
        Inactive = 1,
        NeedsUpgrade = 2,
        Unlicensed = 3,
    }
}
