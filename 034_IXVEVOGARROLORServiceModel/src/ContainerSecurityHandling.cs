/*
 * Seven container security handlings numbered 0 to 6, with Ignore as the default.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum ContainerSecurityHandling
    {
        Ignore,
        Warn,
        WarnAndUpgrade,
        Upgrade,
        Prevent,
        WarnAndUpgradeDoc,
        UpgradeDoc
    }
}
