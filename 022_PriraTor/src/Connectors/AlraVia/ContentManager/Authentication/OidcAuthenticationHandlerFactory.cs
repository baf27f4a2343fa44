/*
 * Builds the bearer-token authentication handler for OpenID Connect based on the configured grant
 * type. The authorization code grant wraps the OAuth tokens already held on the client
 * authorisation and sends the ID token. The client credentials grant maps the options to OAuth2
 * options, asks the context's OAuth2 handler factory for a handler and sends the access token. Any
 * other grant type throws.
 */
using PriraTor.WebApps.Connectors.Authentication.OAuth2;
using PriraTor.WebApps.Connectors.Http.Authentication;
using PriraTor.WebApps.Connectors.Http.MessageHandlers;
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Authorisation;
using Microsoft.Extensions.Logging;

namespace PriraTor.Connectors.AlraVia.ContentManager.Authentication;

internal class OidcAuthenticationHandlerFactory
{
    private readonly IContext _context;
    private readonly ClientAuthorisation _clientAuthorisation;

    public OidcAuthenticationHandlerFactory(IContext context, ClientAuthorisation clientAuthorisation)
    {
        _context = context;
        _clientAuthorisation = clientAuthorisation;
    }
    
    public AuthenticationHandler Create(OidcAuthenticationOptions options)
    {
        // Only AuthorizationCode and ClientCredentials are handled. Password, RefreshToken and
        // Implicit reach the throwing arm.
        return options.GrantType switch
        {
            OAuth2GrantTypes.AuthorizationCode => GetAuthorizationCodeAuthenticationHandler(options),
            OAuth2GrantTypes.ClientCredentials => GetClientCredentialsAuthenticationHandler(options),
            _ => throw new NotSupportedException($"Grant type {options.GrantType} is not supported")
        };
    }

    private BearerTokenAuthenticationHandler GetAuthorizationCodeAuthenticationHandler(OidcAuthenticationOptions options)
    {
        if (_clientAuthorisation.OAuth is null)
        {
            _context.Logger.LogWarning("OAuth client authorisation is null");
            return null;
        }
        
        return new BearerTokenAuthenticationHandler(new ClientAuthorisationToOAuthHandler(_clientAuthorisation.OAuth),
            BearerTokenTypes.IdToken, _context.Logger);
    }
    
    private BearerTokenAuthenticationHandler GetClientCredentialsAuthenticationHandler(OidcAuthenticationOptions options)
    {
        var authOptions = OAuth2AuthenticationOptionsMapper.Map(options);
        // The OAuth2 handler factory is looked up from the context's services each time Create
        // runs with this grant type.
        var handler = _context.GetService<IOAuth2AuthenticationHandlerFactory>().Create(authOptions);
        return new BearerTokenAuthenticationHandler(handler, BearerTokenTypes.AccessToken, _context.Logger);
    }
}
