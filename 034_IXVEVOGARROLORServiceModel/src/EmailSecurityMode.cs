/*
 * Marking modes: Disabled at 0, then level only or level and caveats, each as a prefix or a
 * suffix.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum EmailSecurityMode
    {
        Disabled = 0,
        LevelOnlyPrefix = 1,
        LevelAndCaveatsPrefix = 2,
        LevelOnlySuffix = 3,
        LevelAndCaveatsSuffix = 4,
    }
}
