/*
 * Enumerates three container search choices: workspaces, folders, or both together.
 */
namespace PriraTor.Connectors.NetDocuments.ApiClients
{
    public enum ContainerSearchOption { Workspaces, Folders, Both }
}
