/*
 * Attaches a bearer token to each outgoing request and retries once after a 401 response.
 * SendAsync calls SendAuthorisedAsync, which asks the OAuth2 handler for a current or renewed
 * token, sets the Authorization header and passes the request on down the pipeline. On
 * Unauthorized it invalidates the token, disposes the first response and sends the same request
 * again, so the retry asks for a fresh token. The second response is returned whatever its status,
 * so there is at most one retry.
 */
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;
using PriraTor.WebApps.Connectors.Authentication.OAuth2;

namespace PriraTor.Connectors.PrimeEcosystem.Api.MessageHandlers;

internal class AuthenticationMessageHandler : DelegatingHandler
{
    private readonly IOAuth2AuthenticationHandler _authenticationHandler;

    public AuthenticationMessageHandler(IOAuth2AuthenticationHandler authenticationHandler)
    {
        _authenticationHandler = authenticationHandler;
    }

    protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request,
                                                                 CancellationToken cancellationToken)
    {
        HttpResponseMessage response = await SendAuthorisedAsync(request, cancellationToken).ConfigureAwait(false);

        if (response.StatusCode == HttpStatusCode.Unauthorized)
        {
            // If unauthorised, then invalidate the current token
            await _authenticationHandler.InvalidateTokenAsync(cancellationToken).ConfigureAwait(false);

            // retry request
            response.Dispose();
            // The same request object goes out again, and SendAuthorisedAsync overwrites its
            // Authorization header with the token obtained after invalidation.
            response = await SendAuthorisedAsync(request, cancellationToken).ConfigureAwait(false);
        }

        return response;
    }

    private async Task<HttpResponseMessage> SendAuthorisedAsync(HttpRequestMessage request,
                                                                CancellationToken cancellationToken)
    {
        IOAuth2Token token =
            await _authenticationHandler.GetOrRenewTokenAsync(cancellationToken).ConfigureAwait(false);
        // Assigning the header replaces any earlier value, which is what stops the retry from
        // carrying the rejected token.
        request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", token.AccessToken);

        return await base.SendAsync(request, cancellationToken).ConfigureAwait(false);
    }
}
