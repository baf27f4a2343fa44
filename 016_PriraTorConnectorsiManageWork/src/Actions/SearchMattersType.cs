/*
 * Selects which matter list a search covers: own or recent.
 */
namespace PriraTor.Connectors.iManageWork.Actions
{
    public enum SearchMattersType
    {
        MyMatters,
        RecentMatters
    };
}
