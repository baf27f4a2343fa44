/*
 * Five handling choices for document security, from Ignore at 0 to UpgradeDoc at 4.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum DocumentSecurityHandling
    {
        Ignore = 0,
        Warn = 1,
        Prevent = 2,
        WarnAndUpgradeDoc = 3,
        UpgradeDoc = 4
    }
}
