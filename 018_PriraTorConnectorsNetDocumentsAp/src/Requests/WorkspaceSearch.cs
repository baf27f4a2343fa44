/*
 * Carries two optional custom values, Custom1 and Custom2, for a workspace search.
 */
namespace PriraTor.Connectors.NetDocuments.ApiClients.Models.Requests
{
    public class WorkspaceSearch
    {
        public string Custom1 { get; set; }
        public string Custom2 { get; set; }
    }
}
