/*
 * Fifteen desktop start states numbered 0 to 14 by position; Default is 0, so an unset value reads
 * as Default.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum DesktopStartStates
    {
        Default,
        Search,
        Offline,
        RecentDocs,
        ClassBrowser,
        FavRecords,
        Worktray,
        Containers,
        Due,
        In,
        DueOrIn,
        ForReferences,
        Templates,
        ContentBlocks,
        Explorer
    }
}
