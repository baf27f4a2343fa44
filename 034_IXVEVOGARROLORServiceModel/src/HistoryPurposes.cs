/*
 * History purposes numbered 0 to 3, with BrowseHistory as the default.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum HistoryPurposes
    {
        BrowseHistory = 0,
        BrowseForObject = 1,
        BrowseRecordSearchHistory = 2,
        BrowseRecordHistory = 3
    }
}
