/*
 * Presents an OAuth2 client authorisation that the host already holds as an authentication
 * handler. Both the current-token and renew-token requests return the same wrapper, and
 * invalidation does nothing, so this handler never fetches or refreshes a token.
 */
using System.Diagnostics.CodeAnalysis;
using PriraTor.WebApps.Connectors.Authentication.OAuth2;
using PriraTor.WebApps.Connectors.Sdk.Authorisation.OAuth2;

namespace PriraTor.WebApps.Connectors.Http.Authentication;

public sealed class ClientAuthorisationToOAuthHandler(OAuth2ClientAuthorisation clientAuthorisation) : IOAuth2AuthenticationHandler
{
    /// <summary>
    /// One adapter is created per handler. It reads the access token, additional properties and
    /// expiry from the wrapped authorisation each time they are accessed.
    /// </summary>
    private readonly IOAuth2Token _tokenAdapter = new OAuthTokenAdapter(clientAuthorisation);

    public Task<IOAuth2Token> GetCurrentTokenAsync(CancellationToken cancellationToken)
    {
        return Task.FromResult(_tokenAdapter);
    }

    public Task<IOAuth2Token> GetOrRenewTokenAsync(CancellationToken cancellationToken)
    {
        return Task.FromResult(_tokenAdapter);
    }

    public Task InvalidateTokenAsync(CancellationToken cancellationToken)
    {
        return Task.CompletedTask;
    }

    private class OAuthTokenAdapter(OAuth2ClientAuthorisation clientAuthorisation) : IOAuth2Token
    {
        /// <summary>
        /// The null check runs when the handler is constructed, because this field initialiser runs
        /// then.
        /// </summary>
        private readonly OAuth2ClientAuthorisation _clientAuthorisation = clientAuthorisation ?? throw new ArgumentNullException(nameof(clientAuthorisation));

        public string AccessToken => _clientAuthorisation.AccessToken;

        public IReadOnlyDictionary<string, object> AdditionalProperties => _clientAuthorisation.AdditionalProperties!;

        public string ErrorCode => null;

        public string ErrorDescription => null;

        public string ErrorUri => null;

        public DateTimeOffset? ExpiresAt => _clientAuthorisation.ExpiresAt;

        /// <summary>
        /// No refresh token or scope is exposed, and the token type is always "Bearer".
        /// </summary>
        public string RefreshToken => null;

        public string Scope => null;

        public string TokenType => "Bearer";
    }
}
