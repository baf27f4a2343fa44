/*
 * Favorite kinds numbered 0 to 5, with Favorites itself at 0.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum FavoriteType
    {
        Favorites = 0,
        Worktray = 1,
        Documents = 2,
        Containers = 3,
        Templates = 4,
        ContentBlocks = 5
    }
}
