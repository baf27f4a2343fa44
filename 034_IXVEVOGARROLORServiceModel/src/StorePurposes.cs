/*
 * Store purposes coded 1 to 8. Zero, the default value, names no member, and the Mip entries take
 * 5 to 8.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum StorePurposes
    {
        Default = 1,
        Replacement = 2,
        Maintain = 3,
        InactiveDocuments = 4,
        MipOrigin = 5,
        MipBackupCopy = 6,
        MipScan = 7,
        MipDocQueue = 8
    }
}
