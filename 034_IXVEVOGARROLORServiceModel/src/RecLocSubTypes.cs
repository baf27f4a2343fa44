/*
 * Lists five record location sub-types, numbered 0 to 4, with Unknown last at 4.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum RecLocSubTypes
    {
        AtLocation,
        AtHome,
        InContainer,
        InSpace,
        Unknown
    }
}
