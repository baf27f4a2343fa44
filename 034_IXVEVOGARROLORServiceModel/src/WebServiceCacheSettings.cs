/*
 * Cache scopes numbered from None at 0 to All at 3, with AllButRecords at 2.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum WebServiceCacheSettings
    {
        None = 0,
        Common = 1,
        AllButRecords = 2,
        All = 3
    }
}
