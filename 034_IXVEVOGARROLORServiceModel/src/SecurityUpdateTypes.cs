/*
 * Security change kinds coded 0 to 3. None is 3, so the zero default is Upgraded.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum SecurityUpdateTypes
    {
        Upgraded = 0,
        Downgraded = 1,
        Declassified = 2,
        None = 3
    }
}
