/*
 * Hands out an access token that the ClientAuthorisation already holds, so nothing is fetched or
 * renewed here.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using PriraTor.WebApps.Connectors.Sdk.Authorisation;

namespace PriraTor.Connectors.NetDocuments.Authentication
{
    internal class ClientAuthorisationAuthenticationHandler : ApiClients.IAuthenticationHandler
    {
        private readonly ClientAuthorisation _clientAuthorisation;

        public ClientAuthorisationAuthenticationHandler(ClientAuthorisation client_authorisation)
        {
            _clientAuthorisation = client_authorisation;
        }

        public bool CanBeInvalidated => false;

        public Task<string> GetAccessTokenAsync(CancellationToken cancellation_token)
        {
            // Returns a completed task. The token is null when the authorisation has no OAuth
            // data, and the cancellation token is not consulted.
            return Task.FromResult(_clientAuthorisation.OAuth?.AccessToken);
        }

        public Task InvalidateAsync(CancellationToken cancellation_token)
        {
            // This always throws, so callers must check CanBeInvalidated, which is false, before
            // calling.
            throw new NotSupportedException();
        }
    }
}
