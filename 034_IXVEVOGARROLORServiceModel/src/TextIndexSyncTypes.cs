/*
 * Two index sync timings; OnCommit is zero and therefore the default.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum TextIndexSyncTypes
    {
        OnCommit = 0,
        OnRegularInterval = 1
    }
}
