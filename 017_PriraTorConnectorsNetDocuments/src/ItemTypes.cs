/*
 * Nine item kinds, Root through Document, valued 0 to 8 in declaration order.
 */
namespace PriraTor.Connectors.NetDocuments
{
    internal enum ItemTypes
    {
        Root,
        Repositories,
        Repository,
        Cabinets,
        Cabinet,
        RecentWorkspaces,
        Workspace,
        Folder,
        Document,
    }
}
