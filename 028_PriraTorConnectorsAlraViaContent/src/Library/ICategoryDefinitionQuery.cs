/*
 * Declares the internal contract for fetching one category definition by its numeric id.
 */
using PriraTor.Connectors.AlraVia.ContentServer.Rest.Library.Models;
using AlraVia.ContentServer.Rest.Api.Clients;

namespace PriraTor.Connectors.AlraVia.ContentServer.Rest.Library;

internal interface ICategoryDefinitionQuery
{
    /// <summary>
    /// Callers can cancel this asynchronous lookup, and the CategoryInfo comes back wrapped in a
    /// ClientResult.
    /// </summary>
    Task<ClientResult<CategoryInfo>> QueryByIdAsync(long id, CancellationToken cancellationToken);
}
