/*
 * Creates Graph clients authenticated by the connection's grant type. With the client credentials
 * grant, CreateAuthenticationHandler builds an OAuth2 handler from the context's services, which
 * gets or renews an app-only token on every request. Any other grant returns the access token
 * already held in the client authorisation. Create wraps the given handler, or a new one, in
 * Kiota's bearer token provider for GraphServiceClient.
 */
using System.Threading.Tasks;
using Microsoft.Graph;
using Microsoft.Kiota.Abstractions.Authentication;
using SharePointGraph.Authentication;
using PriraTor.WebApps.Connectors.Authentication.OAuth2;
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Authorisation;

namespace SharePointGraph
{
    internal sealed class GraphServiceClientFactory
    {
        private readonly IContext _context;
        private readonly ConnectionOptions _connectionOptions;
        /// <summary>
        /// May be null; then, or when it has no OAuth part, the delegated handler yields a null
        /// token.
        /// </summary>
        private readonly ClientAuthorisation? _clientAuthorisation;

        public GraphServiceClientFactory(IContext context, ConnectionOptions connectionOptions, ClientAuthorisation? clientAuthorisation)
        {
            _context = context;
            _connectionOptions = connectionOptions;
            _clientAuthorisation = clientAuthorisation;
        }

        /// <summary>
        /// Client Credentials gets app-only tokens from the token endpoint; the other grants use the
        /// user's token from the interactive sign-in.
        /// </summary>
        public GraphAuthenticationHandler CreateAuthenticationHandler()
        {
            if (_connectionOptions.GrantType == OAuth2GrantTypes.ClientCredentials)
            {
                var options = new ClientCredentialsAuthenticationOptionsFactory(_connectionOptions).Create();
                // Created once and captured by the lambda below, so every token request goes
                // through GetOrRenewTokenAsync on this same instance.
                var handler = _context.GetService<IOAuth2AuthenticationHandlerFactory>().Create(options);
                return new GraphAuthenticationHandler(PermissionTypes.Application,
                    async cancellationToken => (await handler.GetOrRenewTokenAsync(cancellationToken).ConfigureAwait(false))?.AccessToken);
            }

            // The token is read from _clientAuthorisation each time Graph asks, not copied here;
            // nothing on this path renews it.
            return new GraphAuthenticationHandler(PermissionTypes.Delegated,
                _ => Task.FromResult(_clientAuthorisation?.OAuth?.AccessToken));
        }

        public GraphServiceClient Create(GraphAuthenticationHandler? authenticationHandler)
        {
            // Passing null builds a fresh authentication handler for this client.
            return new GraphServiceClient(new BaseBearerTokenAuthenticationProvider(authenticationHandler ?? CreateAuthenticationHandler()));
        }
    }
}
