/*
 * Tray kinds numbered consecutively 0 to 10. Favorites is zero, so an unset tray value reads as
 * Favorites.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum TrayType
    {
        Favorites = 0,
        Worktray = 1,
        Documents = 2,
        Containers = 3,
        Due = 4,
        In = 5,
        DueOrIn = 6,
        Templates = 7,
        ContentBlocks = 8,
        ActivitiesDue = 9,
        DocsCheckedOut = 10
    }
}
