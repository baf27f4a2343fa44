/*
 * Attaches an OAuth bearer token to each outgoing financials API request and retries once when the
 * server answers 401 Unauthorized. SendAsync delegates to SendAuthorisedAsync, which asks the
 * wrapped OAuth handler for a current token before passing the request down the pipeline.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;
using PriraTor.WebApps.Connectors.Authentication.OAuth2;
using VelviNix.FinancialsApis.MessageHandlers;

namespace PriraTor.Connectors.VelviNix.Financials.Authentication
{
    internal class OAuthAuthenticationHandler : AuthenticationHandler
    {
        private readonly IOAuth2AuthenticationHandler _authenticationHandler;

        public OAuthAuthenticationHandler(IOAuth2AuthenticationHandler authentication_handler)
        {
            _authenticationHandler = authentication_handler;
        }

        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellation_token)
        {
            HttpResponseMessage response = await SendAuthorisedAsync(request, cancellation_token).ConfigureAwait(false);

            // There is only one retry. The rejected token is invalidated first, and the first
            // response is disposed because it is replaced. A second 401 is returned to the caller
            // unchanged.
            if (response.StatusCode == HttpStatusCode.Unauthorized)
            {
                await _authenticationHandler.InvalidateTokenAsync(cancellation_token).ConfigureAwait(false);

                response.Dispose();

                response = await SendAuthorisedAsync(request, cancellation_token).ConfigureAwait(false);
            }

            return response;
        }

        private async Task<HttpResponseMessage> SendAuthorisedAsync(HttpRequestMessage request, CancellationToken cancellation_token)
        {
            var token = await _authenticationHandler.GetOrRenewTokenAsync(cancellation_token).ConfigureAwait(false);

            // Overwrites the Authorization header set by the first attempt; a null token produces
            // a Bearer header with no credential.
            request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", token?.AccessToken);

            return await base.SendAsync(request, cancellation_token).ConfigureAwait(false);
        }
    }
}
