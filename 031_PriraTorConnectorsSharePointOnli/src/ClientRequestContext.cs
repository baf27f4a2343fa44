/*
 * Per-query state shared by every attempt of one logical query.
 */
using Microsoft.SharePoint.Client;

namespace PriraTor.Connectors.SharePointOnline.Client {
  internal class ClientRequestContext {
    /// <summary>
    /// Fixed at creation, so all retries of a query report one trace id.
    /// </summary>
    public Guid CorrelationId { get; } = Guid.NewGuid();

    /// <summary>
    /// Null until an attempt fails; it then holds the request to resend.
    /// </summary>
    public ClientRequest? ClientRequest { get; set; }
  }
}
