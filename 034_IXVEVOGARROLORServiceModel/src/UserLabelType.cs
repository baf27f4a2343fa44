/*
 * Label kinds with Tag as zero and the rest at 3 to 8. The values 1 and 2 name no member.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum UserLabelType
    {
        Containers = 6,
        ContentBlocks = 8,
        Documents = 5,
        Favorites = 3,
        Tag = 0,
        Templates = 7,
        Worktray = 4
    }
}
