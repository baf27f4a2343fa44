/*
 * Three store choices. NoStore is zero, and UseDefault is 2, not 1.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum UseStoreType
    {
        NoStore = 0,
        UseDefault = 2,
        UseStore = 1
    }
}
