/*
 * Wraps another category definition query and memoises successful results by category ID in a
 * per-instance dictionary, so repeated lookups of one ID reach the inner query once. Failed
 * results are returned but not stored, so a later call retries; entries are never evicted and live
 * as long as the wrapper.
 */
using PriraTor.Connectors.AlraVia.ContentServer.Rest.Library.Models;
using AlraVia.ContentServer.Rest.Api.Clients;

namespace PriraTor.Connectors.AlraVia.ContentServer.Rest.Library;

internal class CachedCategoryDefinitionQuery : ICategoryDefinitionQuery
{
    private readonly ICategoryDefinitionQuery _categoryDefinitionQuery;
    private readonly Dictionary<long, CategoryInfo> _cache;

    public CachedCategoryDefinitionQuery(ICategoryDefinitionQuery categoryDefinitionQuery)
    {
        _categoryDefinitionQuery = categoryDefinitionQuery;
        _cache = new Dictionary<long, CategoryInfo>();
    }

    public async Task<ClientResult<CategoryInfo>> QueryByIdAsync(long id, CancellationToken cancellationToken)
    {
        if (_cache.TryGetValue(id, out CategoryInfo categoryInfo))
            return ClientResult.Ok(categoryInfo);

        var result = await _categoryDefinitionQuery.QueryByIdAsync(id, cancellationToken).ConfigureAwait(false);
        if (result.Success)
        {
            _cache[id] = result.Value;
        }
        return result;
    }
}
