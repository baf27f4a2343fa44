/*
 * Store kinds with sparse values: 1 to 4, 7 and 8 are unassigned, and the Mip kinds fill 11 to 15.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum EstoreTypes
    {
        FsDirectory = 0,
        External = 5,
        MipIdol = 6,
        Amazon = 9,
        Azure = 10,
        MipFS = 11,
        MipOneDrive = 12,
        MipAmazon = 13,
        MipAzure = 14,
        MipGoogleDrive = 15
    }
}
