/*
 * Four caching modes numbered 0 to 3, with NoCaching as the zero default.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum WgsCacheType
    {
        NoCaching = 0,
        RetentiveOnly = 1,
        PreEmptive = 2,
        FullMirror = 3
    }
}
