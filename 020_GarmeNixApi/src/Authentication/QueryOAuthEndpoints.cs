/*
 * Asks a server for its auth realm and derives the OpenID Connect authorization and token
 * addresses from the realm's site. Every request goes through a logging handler chained in front
 * of the caller's HTTP handler.
 */
using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using GarmeNix.Api.MessageHandlers;

namespace GarmeNix.Api.Authentication;

public class QueryOAuthEndpoints : IDisposable
{
    private readonly ILogger _logger;
    private readonly JsonHttpClient _client;

    public QueryOAuthEndpoints(
        ILogger logger,
        HttpClientHandler httpClientHandler,
        Uri serverUrl)
    {
        _logger = logger;
        // Chains the request logger in front of the supplied handler, so the client sends through
        // both.
        var requestLoggerHandler = new RequestLoggerHandler(logger)
        {
            InnerHandler = httpClientHandler
        };
        _client = new JsonHttpClient(serverUrl, logger, requestLoggerHandler);
    }

    public async Task<OAuthEndpoints> Query(CancellationToken cancellationToken)
    {
        var realm = await _client.GetAsync<AuthRealm>("auth/oidc/authorise", null, null, cancellationToken).ConfigureAwait(false);
        _logger.LogDebug("Server auth realm = {AuthRealm}", realm);
        // The realm's site S becomes S/protocol/openid-connect, and the two endpoints append /auth
        // and /token to it.
        var oidcEndpoint = realm.Site + "/protocol/openid-connect";

        return new OAuthEndpoints
        {
            AuthEndpoint = new Uri(oidcEndpoint + "/auth"),
            TokenEndpoint = new Uri(oidcEndpoint + "/token")
        };
    }

    #region IDisposable

    private bool _isDisposed;

    protected virtual void Dispose(bool disposing)
    {
        // The flag makes repeated Dispose calls do nothing; the client is released only when
        // disposing is true.
        if (!_isDisposed)
        {
            if (disposing)
            {
                _client?.Dispose();
            }

            _isDisposed = true;
        }
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    #endregion
}
