// Stands in for Blackbaud's SKY API client library (Blackbaud.AccountsPayableApis: Subscription,
// HttpClientFactory, IAuthenticationHandler; not served by any registry): HTTP clients that send
// the user's bearer token and the subscription key with every request.
using System.Net.Http.Headers;
using Microsoft.Extensions.Logging;

namespace Blackbaud.AccountsPayableApis;

/// <summary>
/// A SKY API subscription: its id and the key sent as Bb-Api-Subscription-Key.
/// </summary>
public sealed record Subscription(string Id, string PrimaryKey);

/// <summary>
/// Gives the access token for the signed-in user.
/// </summary>
public interface IAuthenticationHandler
{
    Task<string> GetAccessTokenAsync(CancellationToken cancellationToken);
}

public class HttpClientFactory(ILogger logger, Subscription subscription)
{
    public HttpClient Create(IAuthenticationHandler authenticationHandler)
        => new(new SkyApiMessageHandler(logger, subscription, authenticationHandler) { InnerHandler = new HttpClientHandler() });

    private sealed class SkyApiMessageHandler(ILogger logger, Subscription subscription, IAuthenticationHandler authentication) : DelegatingHandler
    {
        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            var token = await authentication.GetAccessTokenAsync(cancellationToken).ConfigureAwait(false);
            if (!string.IsNullOrEmpty(token))
            {
                request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", token);
            }

            request.Headers.TryAddWithoutValidation("Bb-Api-Subscription-Key", subscription.PrimaryKey);
            var response = await base.SendAsync(request, cancellationToken).ConfigureAwait(false);
            logger.LogDebug("SKY API {Method} {Uri}: {Status}", request.Method, request.RequestUri, (int)response.StatusCode);
            return response;
        }
    }
}
