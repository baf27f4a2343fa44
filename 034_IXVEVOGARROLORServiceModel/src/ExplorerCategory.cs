/*
 * Explorer categories numbered 0 to 11 with no gaps, from Favorites to SavedSearches; the default
 * value 0 is Favorites.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum ExplorerCategory
    {
        Favorites = 0,
        Trays = 1,
        UserLabels = 2,
        Classifications = 3,
        Keywords = 4,
        ClientMatter = 5,
        TodoItems = 6,
        Schedules = 7,
        Spaces = 8,
        Holds = 9,
        Jurisdictions = 10,
        SavedSearches = 11,
    }
}
