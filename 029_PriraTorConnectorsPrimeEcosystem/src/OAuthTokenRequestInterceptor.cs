/*
 * Adjusts requests sent to the OAuth2 token endpoint so they ask for the API's vendor-specific
 * JSON media type. The factory is a singleton that hands out one stateless interceptor, whatever
 * options it receives.
 */
using PriraTor.WebApps.Connectors.Authentication.OAuth2;
using System.Net.Http.Headers;

namespace PriraTor.Connectors.PrimeEcosystem;

internal class OAuthTokenRequestInterceptor : ITokenEndpointAuthorisationAppender
{
    /// <inheritdoc />
    public void AddAuthorisation(HttpRequestMessage message)
    {
        // Force the media type accepted in the response.
        message.Headers.Accept.Clear();
        // Clearing first ensures this is the only accepted media type, so the token response
        // arrives in that format.
        message.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/vnd.api.v2+json"));
    }
}

internal class OAuthTokenRequestInterceptorFactory : ITokenEndpointAuthorisationAppenderFactory
{
    public static OAuthTokenRequestInterceptorFactory Instance { get; } = new();
    private readonly OAuthTokenRequestInterceptor _interceptor = new();

    /// <inheritdoc />
    public ITokenEndpointAuthorisationAppender Create(OAuth2AuthenticationOptions options)
    {
        return this._interceptor;
    }
}
