/*
 * Builds an HTTP client for one server connection: Create combines a message handler that follows
 * the SSL-error setting with an OAuth 2 authentication handler, both aimed at the configured
 * server URL. The authentication chain starts from the connection's OIDC options. These are turned
 * into OAuth2AuthenticationOptions, passed to the injected handler factory, and the result is
 * wrapped in OidcAuthenticationHandlerAdapter and then OAuthAuthenticationHandler. Each call to
 * Create builds new handlers and a new client, so clients share only the options and the logger.
 */
using PriraTor.Connectors.ObjectiveWebTalkPlus;
using PriraTor.WebApps.Connectors.Authentication.OAuth2;
using Microsoft.Extensions.Logging;
using GarmeNix.Api;
using GarmeNix.Api.Authentication;
using GarmeNix.Authentication;

namespace GarmeNix;

internal sealed class ApiClientFactory
{
    private readonly ConnectionOptions _options;
    private readonly IOAuth2AuthenticationHandlerFactory _authenticationHandlerFactory;
    private readonly ILogger _logger;

    public ApiClientFactory(ConnectionOptions options, IOAuth2AuthenticationHandlerFactory authenticationHandlerFactory, ILogger logger)
    {
        _options = options;
        _authenticationHandlerFactory = authenticationHandlerFactory;
        _logger = logger;
    }

    private bool _isDisposed;

    public EcmHttpClient Create()
    {
        var httpMessageHandler = new EcmHttpClientHandler(_logger)
        {
            IgnoreSslCertificateErrors = _options.IgnoreSslCertificateErrors
        };

        // Create a OAuth 2 authentication handler
        var authenticationHandler = CreateAuthenticationHandler();

        var factory = new EcmHttpClientFactory(_logger);
        return factory.Create(_options.ServerUrl, httpMessageHandler, authenticationHandler);
    }

    private OAuthAuthenticationHandler CreateAuthenticationHandler()
    {
        var oauth2Options = GetAuthenticationOptions(_options.AuthenticationOptions);
        var oauth2Handler = _authenticationHandlerFactory.Create(oauth2Options);
        var oauthHandler = new OidcAuthenticationHandlerAdapter(oauth2Handler);
        return new OAuthAuthenticationHandler(oauthHandler);
    }

    /// <summary>
    /// Grant type, token endpoint, client credentials, subject and the SSL flag are copied from the
    /// connection options. The client authentication method is always ClientSecretPost, so the
    /// secret goes in the token request body, and the scope is always just offline_access.
    /// </summary>
    private static OAuth2AuthenticationOptions GetAuthenticationOptions(OidcAuthenticationOptions options)
    {
        return new OAuth2AuthenticationOptions
        {
            GrantType = options.GrantType,
            TokenEndpointUri = options.TokenEndpoint,
            ClientAuthenticationMethod = ClientAuthenticationMethods.ClientSecretPost,
            ClientId = options.ClientId,
            ClientSecret = options.ClientSecret,
            Subject = options.Subject,
            IgnoreSslCertificateErrors = options.IgnoreSslCertificateErrors,
            Scope = ["offline_access"]
        };
    }
}
