/*
 * Names the kinds of item a folder tree holds, from the server root and tabs down to workspaces,
 * folders and documents.
 */
namespace PriraTor.Connectors.iManageWork;

internal enum FolderItemTypes
{
    ServerRoot,
    Client,
    ClientsTab,
    Document,
    FavouritesTab,
    Folder,
    Matter,
    MattersTab,
    RecentClientsTab,
    RecentMattersTab,
    MyMattersTab,
    Tab,
    Workspace,
}
