/*
 * Five record selection scopes, from InSpace at 0 to InEitherRecursive at 4.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum SpaceRecordsSelection
    {
        InSpace = 0,
        InBay = 1,
        InSpaceRecursive = 2,
        InBayRecursive = 3,
        InEitherRecursive = 4
    }
}
