/*
 * Four allocation modes numbered 0 to 3, with Simple as the zero default.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum SpaceAllocation
    {
        Simple = 0,
        ToBay = 1,
        ToUnused = 2,
        Contiguous = 3
    }
}
