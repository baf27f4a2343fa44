/*
 * Link kinds, explicitly backed by int: External, Record or StoreId, numbered 0 to 2.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum DocumentLinkType : int
    {
        External = 0,
        Record = 1,
        StoreId = 2
    }
}
