/*
 * Copies the grant type, token endpoint, client ID and secret from the library's OAuth options
 * into SDK OAuth2 options. It always sets the client-secret-post method, so the client credentials
 * are sent in the token request body.
 */
using PriraTor.Connectors.VelviNix.Ecm.Library;
using PriraTor.WebApps.Connectors.Authentication.OAuth2;

namespace PriraTor.Connectors.VelviNix.Ecm.Authentication
{
	internal static class OAuthAuthenticationOptionsMapper
	{
		public static OAuth2AuthenticationOptions Map(OAuthAuthenticationOptions oauth_options)
		{
			return new OAuth2AuthenticationOptions
			{
				GrantType = oauth_options.GrantType,
				TokenEndpointUri = oauth_options.TokenEndpointUri,
				ClientAuthenticationMethod = ClientAuthenticationMethods.ClientSecretPost,
				ClientId = oauth_options.ClientId,
				ClientSecret = oauth_options.ClientSecret
			};
		}
	}
}
