/*
 * Startup pane choices coded 0 to 24, each used exactly once. Members are listed in no numeric
 * order, so the number for each must be read from its value.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum StartupPaneType
    {
        ActivityDue = 6,
        CheckinStyles = 20,
        ClassificationBrowser = 12,
        ClientMatterHierarchy = 21,
        Dashboard = 23,
        DocumentsCheckedOut = 16,
        DueTray = 4,
        /// <summary>
        /// Zero, so an unset pane type reads as Empty.
        /// </summary>
        Empty = 0,
        Explorer = 24,
        Find = 2,
        InDueTray = 5,
        InTray = 3,
        FavoriteClassifications = 15,
        FavoriteLocations = 19,
        FavoriteRecords = 8,
        FavoriteSearches = 18,
        FavoriteWorkflows = 11,
        NewItem = 1,
        RecentContainers = 9,
        RecentDocuments = 10,
        OfflineRecords = 13,
        Requests = 14,
        TodoItems = 17,
        UserLabels = 22,
        WorkTray = 7
    }
}
