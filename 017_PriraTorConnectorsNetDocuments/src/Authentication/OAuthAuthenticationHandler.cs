/*
 * Adapts an IOAuth2AuthenticationHandler to the connector's IAuthenticationHandler by passing
 * token retrieval and invalidation straight through. Unlike the client-authorisation handler, it
 * reports that its tokens can be invalidated.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using PriraTor.WebApps.Connectors.Authentication.OAuth2;


namespace PriraTor.Connectors.NetDocuments.Authentication
{
    internal class OAuthAuthenticationHandler : ApiClients.IAuthenticationHandler
    {
        private readonly IOAuth2AuthenticationHandler _authenticationHandler;

        public OAuthAuthenticationHandler(IOAuth2AuthenticationHandler authentication_handler)
        {
            _authenticationHandler = authentication_handler;
        }

        public bool CanBeInvalidated => true;

        public async Task<string> GetAccessTokenAsync(CancellationToken cancellation_token)
        {
            // The wrapped handler returns the current token or renews it. ConfigureAwait(false)
            // keeps the continuation off any captured context.
            var token = await _authenticationHandler.GetOrRenewTokenAsync(cancellation_token).ConfigureAwait(continueOnCapturedContext: false);

            // A null token gives a null access token rather than an exception.
            return token?.AccessToken;
        }
        
        public Task InvalidateAsync(CancellationToken cancellation_token)
        {
            return _authenticationHandler.InvalidateTokenAsync(cancellation_token);
        }
    }
}
