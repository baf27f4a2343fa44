/*
 * Builds API clients from typed connection options. CreateOAuth2AuthenticationOptions derives the
 * token endpoint from the site URL and configures a resource-owner password grant, sending the
 * client credentials in the request body. The token request is routed through the shared
 * Accept-header interceptor. Create then asks the injected handler factory for an authentication
 * handler and wraps it, with the logger and site URL, in a new client. No state is kept between
 * calls.
 */
using PriraTor.Connectors.PrimeEcosystem.Api;
using PriraTor.WebApps.Connectors.Authentication.OAuth2;
using Microsoft.Extensions.Logging;

namespace PriraTor.Connectors.PrimeEcosystem;

internal class PrimeClientFactory
{
    private readonly ILogger _logger;
    private readonly IOAuth2AuthenticationHandlerFactory _authenticationHandlerFactory;

    /// <summary>
    ///     Create a new Prime client factory
    /// </summary>
    /// <param name="logger">The logger</param>
    /// <param name="authenticationHandlerFactory">The factory that creates authentication handlers.</param>
    public PrimeClientFactory(ILogger logger, IOAuth2AuthenticationHandlerFactory authenticationHandlerFactory)
    {
        this._logger = logger;
        this._authenticationHandlerFactory = authenticationHandlerFactory;
    }

    /// <summary>
    /// Create the OAuth2 authentication options.
    /// </summary>
    /// <param name="options">The connection options.</param>
    /// <returns>The OAuth2 authentication options.</returns>
    public static OAuth2AuthenticationOptions CreateOAuth2AuthenticationOptions(ConnectionOptions options)
    {
         // Trimming the trailing slash avoids a doubled slash: a base path ending in "/v2/"
         // becomes ".../v2/oauth/token".
         var siteUrlText = options.SiteUrl.ToString().TrimEnd('/');
        return new OAuth2AuthenticationOptions
        {
             GrantType = OAuth2GrantTypes.ResourceOwnerPassword,
             TokenEndpointUri = new Uri($"{siteUrlText}/oauth/token"),
             TokenEndpointAuthorisationAppenderFactory = OAuthTokenRequestInterceptorFactory.Instance,
             ClientAuthenticationMethod = ClientAuthenticationMethods.BodyPost,
             ClientId = options.ClientId,
             ClientSecret = options.ClientSecret,
             Username = options.Username,
             Password = options.Password,
        };
    }

    public PrimeClient Create(ConnectionOptions options)
    {
        var authenticationOptions = CreateOAuth2AuthenticationOptions(options);
        _logger.LogDebug($"Creating PrimeClient for client '{options.ClientId}' with username {options.Username}");
        // A fresh authentication handler is created for each client, so token state is not shared
        // between clients built by this factory.
        var authenticationHandler = _authenticationHandlerFactory.Create(authenticationOptions);
        var client = new PrimeClient(_logger, options.SiteUrl, authenticationHandler);
        return client;
    }
}
