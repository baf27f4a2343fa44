/*
 * Document selection sources: None, Record, OfflineRecord or Local, numbered 0 to 3.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum DocumentSelectionType
    {
        None = 0,
        Record = 1,
        OfflineRecord = 2,
        Local = 3,
    }
}
