/*
 * Size units from Bytes at 0 up to Terabytes at 4.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum FileSizeUnits
    {
        Bytes = 0,
        Kilobytes = 1,
        Megabytes = 2,
        Gigabytes = 3,
        Terabytes = 4
    }
}
