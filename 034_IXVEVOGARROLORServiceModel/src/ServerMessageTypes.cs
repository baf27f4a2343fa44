/*
 * Server message codes. Values 1 and 3 belong to no member, so casting them gives unnamed values.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum ServerMessageTypes
    {
        Adhoc = 0,
        DbAvailable = 4,
        DbNoNewConnections = 5,
        DbUnavailable = 6,
        EstoreError = 2,
        LicenseBreached = 7
    }
}
