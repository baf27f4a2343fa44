/*
 * Function identifiers 0 to 7, with Unknown as zero. SecurityFilterExt is 7, apart from
 * SecurityFilter at 3.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum StoredFunctions
    {
        Unknown = 0,
        Encrypt = 1,
        Decrypt = 2,
        SecurityFilter = 3,
        LatestRecord = 4,
        LatestPart = 5,
        LatestVersion = 6,
        SecurityFilterExt = 7
    }
}
