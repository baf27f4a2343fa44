/*
 * Supplies access tokens from a stored client authorisation: the handler keeps the authorisation
 * it is given and, on each request, returns its OAuth access token as an already-completed task.
 */
using PriraTor.iManageWork.RestApi.Authentication;
using PriraTor.WebApps.Connectors.Sdk.Authorisation;
using System.Threading;
using System.Threading.Tasks;

namespace PriraTor.Connectors.iManageWork.Authentication
{
    internal sealed class OAuthAuthenticationHandler : IAuthenticationHandler
    {
        private readonly ClientAuthorisation _clientAuthorisation;

        public OAuthAuthenticationHandler(ClientAuthorisation client_authorisation)
        {
            _clientAuthorisation = client_authorisation;
        }

        public Task<string?> GetAccessTokenAsync(CancellationToken cancellation_token)
        {
            // No I/O happens here, so the task completes at once, and a missing OAuth section
            // gives a null token instead of an error.
            return Task.FromResult(_clientAuthorisation.OAuth?.AccessToken);
        }
    }
}
