/*
 * Caches OAuth endpoint discovery for each server address in a memory cache, so building clients
 * does not query the server every time. Entries expire fifteen minutes after they are created, and
 * the cache holds at most 50 addresses.
 */
using PriraTor.Connectors.ObjectiveWebTalkPlus;
using Microsoft.Extensions.Caching.Memory;
using Microsoft.Extensions.Logging;
using GarmeNix.Api.Authentication;

namespace GarmeNix;

internal sealed class OAuthEndpointsCache
{
    private readonly MemoryCache _memoryCache;
    private readonly ILogger _logger;

    public OAuthEndpointsCache(ILogger logger)
    {
        _memoryCache = new MemoryCache(new MemoryCacheOptions
        {
            SizeLimit = 50,
        });

        _logger = logger;
    }

    public async Task<OAuthEndpoints> Get(Uri serviceAddress, bool ignoreSslCertificateErrors, CancellationToken cancellationToken)
    {
        return await _memoryCache.GetOrCreateAsync(serviceAddress, async entry =>
        {
            entry.AbsoluteExpirationRelativeToNow = TimeSpan.FromMinutes(15);
            // With a SizeLimit set, every entry must declare a size; a size of 1 turns the limit
            // of 50 into a count of addresses.
            entry.SetSize(1);
            // Only the address is the key, so the query uses the SSL flag and cancellation token
            // of whichever caller creates the entry.
            return await QueryOAuthEndpoints(serviceAddress, ignoreSslCertificateErrors, cancellationToken).ConfigureAwait(false);
        });
    }

    private async Task<OAuthEndpoints> QueryOAuthEndpoints(Uri serviceAddress, bool ignoreSslCertificateErrors, CancellationToken cancellationToken)
    {
        using var httpMessageHandler = new EcmHttpClientHandler(_logger)
        {
            IgnoreSslCertificateErrors = ignoreSslCertificateErrors
        };

        using var queryOauthEndpoints = new QueryOAuthEndpoints(_logger, httpMessageHandler, serviceAddress);
        var result = await queryOauthEndpoints.Query(cancellationToken).ConfigureAwait(false);
        return result;
    }
}
