/*
 * Looks up a property caption in the shared in-memory cache first. On a miss it fetches the
 * captions from the REST API, stores and logs the first label, and returns it. When the API
 * returns no entries, nothing is cached and null is returned, so later calls ask the API again.
 */
using System.Threading;
using System.Threading.Tasks;
using PriraTor.iManageWork.RestApi;
using PriraTor.iManageWork.RestApi.Models;
using Microsoft.Extensions.Logging;

namespace PriraTor.Connectors.iManageWork.Library;

internal class ReadThroughDatabasePropertyCache(ILogger logger, IRestClient rest_client, InMemoryDatabasePropertyCache in_memory_cache) : IReadOnlyDatabasePropertyCache
{
    private readonly ILogger _logger = logger;
    private readonly IRestClient _restClient = rest_client;
    private readonly InMemoryDatabasePropertyCache _inMemoryCache = in_memory_cache;

    public async Task<string> GetCaptionAsync(string alias, CancellationToken cancellation_token)
    {
        string? label = await _inMemoryCache.GetCaptionAsync(alias, cancellation_token).ConfigureAwait(false);
        // Any cached value, even an empty string, ends the lookup without a REST call.
        if (label != null)
            return label;

        const int LANGUAGE_ID = 1033;
        var result = await _restClient.GetCaptions(alias, LANGUAGE_ID, cancellation_token).ConfigureAwait(false);
        if (result.Data != null && result.Data.Count > 0)
        {
            // When several captions come back, only the first one is used and cached.
            label = result.Data[0].Label;
            SetCaption(alias, label);
            return label;
        }

        return null;
    }

    private void SetCaption(string alias, string caption)
    {
        _logger.LogInformation("Caching database property {Alias} caption = '{Label}'", alias, caption);
        _inMemoryCache.SetCaption(alias, caption);
    }
}
