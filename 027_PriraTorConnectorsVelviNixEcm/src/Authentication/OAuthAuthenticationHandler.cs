/*
 * Adapts the SDK OAuth2 handler to the library's handler interface, delegating token retrieval and
 * invalidation to it.
 */
using PriraTor.Connectors.VelviNix.Ecm.Library;

using PriraTor.WebApps.Connectors.Authentication.OAuth2;

namespace PriraTor.Connectors.VelviNix.Ecm.Authentication
{
	internal class OAuthAuthenticationHandler : IOAuthAuthenticationHandler
	{
		private readonly IOAuth2AuthenticationHandler _authenticationHandler;

		public OAuthAuthenticationHandler(IOAuth2AuthenticationHandler authentication_handler)
		{
			_authenticationHandler = authentication_handler;
		}

		/// <summary>
		/// Always true, because invalidation is forwarded to the wrapped handler.
		/// </summary>
		public bool CanBeInvalidated => true;

		public async Task<string?> GetAccessTokenAsync(CancellationToken cancellation_token)
		{
			var token = await _authenticationHandler.GetOrRenewTokenAsync(cancellation_token).ConfigureAwait(false);
			// Returns null when the wrapped handler gives back no token.
			return token?.AccessToken;
		}

		public Task InvalidateAsync(CancellationToken cancellation_token)
		{
			return _authenticationHandler.InvalidateTokenAsync(cancellation_token);
		}
	}
}
