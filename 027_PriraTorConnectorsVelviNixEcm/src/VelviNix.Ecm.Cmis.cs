/*
 * Plugs a CMIS-based ECM client into a connector host. It registers the lookup, search and upload
 * providers and declares the connection settings: server, repository, OAuth grant type and client
 * details. CreateConnection turns those settings into connection parameters, creates a shared pool
 * of clients on first use, picks a token handler for the grant type and acquires a pooled
 * connection, turning failures into status codes. CheckUserAuthAsync builds on it to test
 * credentials and then releases the connection. InteractiveAuthorisationParameters tells the host
 * how to run sign-in, and Unload disposes the pool.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Actions;
using PriraTor.WebApps.Connectors.Sdk.Authorisation;
using PriraTor.WebApps.Connectors.Sdk.Authorisation.OAuth2;
using PriraTor.WebApps.Connectors.Authentication.OAuth2;
using Microsoft.Extensions.DependencyInjection;
using PriraTor.Connectors.VelviNix.Ecm.Actions;
using PriraTor.Connectors.VelviNix.Ecm.Library.CMIS;
using PriraTor.Connectors.VelviNix.Ecm.Library;
using PriraTor.Connectors.VelviNix.Ecm.Authentication;
using OAuth2GrantTypes = PriraTor.WebApps.Connectors.Authentication.OAuth2.OAuth2GrantTypes;
using SdkOAuth2GrantTypes = PriraTor.WebApps.Connectors.Sdk.Authorisation.OAuth2.OAuth2GrantTypes;

namespace PriraTor.Connectors.VelviNix.Ecm
{
    /// <summary>
    /// One instance holds one pool, so every connection made through this connector shares the same
    /// pool of clients.
    /// </summary>
    public class Connector : IConnector, IDisposable
    {
        /// <summary>
        /// These keys are used both to declare the settings and to read them back, so changing one
        /// changes which stored value is found.
        /// </summary>
        private const string SERVER = "Server";
        private const string REPOSITORY = "Repository";
        private const string GRANT_TYPE = "GrantType";
        private const string CLIENT_ID = "ClientId";
        private const string CLIENT_SECRET = "ClientSecret";
        private const string REDIRECT_URI = "RedirectUri";

		/// <summary>
		/// Created on the first CreateConnection call and disposed in Dispose(bool); it is not set
		/// back to null afterwards.
		/// </summary>
		private ConnectionPool _connectionPool = null;
        private bool _isDisposed = false;

        public string Id { get; } = "VelviNix.Ecm.Cmis";
        public string DisplayName { get; } = "VelviNix ECM (CMIS)";
        public string Description { get; } = "VelviNix ECM CMIS Connector";

        /// <summary>
        /// Each factory captures this connector, so every provider instance is built with a
        /// reference to it.
        /// </summary>
        public void RegisterActions(IContext context, IConnectorActions actions)
        {
			// Lookups
            actions.RegisterType<ILookup, CallSiteLookupProvider>(
                () => new CallSiteLookupProvider(this),
                new ActionDescription("CallSite", "Lookup Call Sites", "Lookup call site list."));

            actions.RegisterType<ILookup, CallTypeLookupProvider>(
                () => new CallTypeLookupProvider(this),
                new ActionDescription("CallType", "Lookup Call Types", "Lookup call type list."));

            actions.RegisterType<ILookup, ClassificationLookupProvider>(
                () => new ClassificationLookupProvider(this),
                new ActionDescription("Classification", "Lookup Classifications", "Lookup classifications list."));

            actions.RegisterType<ILookup, ObjectPropertyLookupProvider>(
                () => new ObjectPropertyLookupProvider(this),
                new ActionDescription("ObjectProperty", "Lookup Object Properties", "Lookup up an object and return it's properties."));

            actions.RegisterType<ILookup, ViewLookupProvider>(
                () => new ViewLookupProvider(this),
                new ActionDescription("View", "Lookup Views", "Lookup view list."));

            actions.RegisterType<ILookup, QuickAddProfileLookupProvider>(
                () => new QuickAddProfileLookupProvider(this),
                new ActionDescription("QuickAddProfile", "Lookup Quick Add Profiles", "Lookup quick add profiles list."));

            // Searches
            actions.RegisterType<ISearch, DocumentSearchProvider>(
                () => new DocumentSearchProvider(this),
                new ActionDescription("Document", "Search for Document", "Search for a document."));

            actions.RegisterType<ISearch, IndexSearchProvider>(
                () => new IndexSearchProvider(this),
                new ActionDescription("Index", "Search for Index", "Search for an index."));

            actions.RegisterType<ISearch, UserAndGroupSearchProvider>(
                () => new UserAndGroupSearchProvider(this),
                new ActionDescription("UserAndGroup", "Search for Users and Groups", "Search for users and/or groups."));

            // Upload
            actions.RegisterType<IUpload, UploadDocumentProvider>(
                () => new UploadDocumentProvider(this),
                new ActionDescription("UploadDocument", "Upload Document", "Upload a document."));
        }

        public bool SettingDefinitions(IContext context, ISettings setting_definitions)
        {
            setting_definitions.AddTextSetting(SERVER, SERVER, "The URL of the VelviNix ECM server to connect to");

            setting_definitions.AddTextSetting(REPOSITORY, REPOSITORY, "Enter the ID of the repository to connect to when using the CMIS connector");

			// The default text is the same string the redirect URI visibility rule compares
			// against, so the redirect field is shown by default.
			setting_definitions.AddListSetting(GRANT_TYPE, "Grant Type", "The OAuth authorisation grant type to use", "Authorization Code", GrantTypeNames.All);

            setting_definitions.AddTextSetting(CLIENT_ID, "Client ID", "Client ID of the OAuth application registration");

            setting_definitions.AddPasswordSetting(CLIENT_SECRET, "Client Secret", "Client Secret of the OAuth application registration");

            setting_definitions.AddTextSetting(REDIRECT_URI, "Redirect URI", "Redirect URI to capture the authorisation code after sign-in");

            // This only hides the field in the settings form; ReadAuthenicationOptions reads the
            // redirect URI whatever grant type is chosen.
            setting_definitions[REDIRECT_URI].VisibilityRule = SettingVisibilityRule.VisibleWhen(GRANT_TYPE, SettingComparisonOperator.Equal, "Authorization Code");

            return true;
        }

        /// <summary>
        /// Static and side-effect free: it copies the raw setting values without validating them,
        /// and builds the OAuth options from the same settings.
        /// </summary>
        public static ConnectionParams LoadConnectionParams(IContext context, ISettings connection_settings)
        {
            return new ConnectionParams()
            {
                Server = connection_settings[SERVER].Value,
                Repository = connection_settings[REPOSITORY].Value,
                AuthenticationOptions = ReadAuthenicationOptions(context, connection_settings)
            };
        }

		/// <summary>
		/// The authorisation and token endpoints are derived from the server URL rather than
		/// configured separately, and the grant type is parsed from the stored list text.
		/// </summary>
		private static IAuthenticationOptions ReadAuthenicationOptions(IContext context, ISettings connection_settings)
		{
            var oauthEndpoints = new OAuthEndpoints(connection_settings[SERVER].Value);

			return new OAuthAuthenticationOptions()
			{
				GrantType = GrantTypeNames.Parse(connection_settings[GRANT_TYPE].Value),
				AuthorizationEndpointUri = oauthEndpoints.Authorization,
				TokenEndpointUri = oauthEndpoints.Token,
				ClientId = connection_settings[CLIENT_ID].Value,
				ClientSecret = connection_settings[CLIENT_SECRET].Value,
				RedirectUri = connection_settings[REDIRECT_URI].Value
			};
		}

		/// <summary>
		/// Passed to the pool as its client factory; each call logs and returns a new client.
		/// </summary>
		private IEcmClient MakeLibraryClient(ILogger logger)
		{
			logger.LogInformation("Initialising CMIS client");

			return new EcmClient(logger);
		}

        private static IOAuthAuthenticationHandler CreateOAuthAuthenticationHandler(IContext context, IAuthenticationOptions authentication_options, ClientAuthorisation client_authorisation)
        {
            if (authentication_options is OAuthAuthenticationOptions oauthOptions)
            {
                // Authorization Code and Implicit use the token the host obtained through interactive
                // sign-in, carried in client_authorisation, while Client Credentials fetches its own
                // token from the configured client ID and secret.
                switch (oauthOptions.GrantType)
                {
                    case OAuth2GrantTypes.AuthorizationCode:
                    case OAuth2GrantTypes.Implicit:
                        return new ClientAuthorisationAuthenticationHandler(client_authorisation);

                    case OAuth2GrantTypes.ClientCredentials:
                        {
                            // The SDK handler factory is resolved from the context's services on
                            // each call, with the options mapped into its configuration type.
                            var config = OAuthAuthenticationOptionsMapper.Map(oauthOptions);

                            return new OAuthAuthenticationHandler(context.GetService<IOAuth2AuthenticationHandlerFactory>().Create(config));
                        }
                }
            }

            // Any other grant type and non-OAuth options fall through to a handler that
            // supplies no token.
            return new NullOAuthAuthenticationHandler();
        }


		/// <summary>
		/// Reports failure through the returned status instead of throwing; connection is non-null
		/// only when the status is STATUS_OK, and the caller must then dispose it.
		/// </summary>
		internal (StatusCodes status_code, string message) CreateConnection(IContext context, ISettings connection_settings, ClientAuthorisation client_authorisation, out IPooledConnection connection)
		{
			connection = null;

			try
			{
                var connectionParams = LoadConnectionParams(context, connection_settings);

				// The _isDisposed check stops a connector that has been unloaded from building a
				// new pool.
				if (_connectionPool is null && !_isDisposed)
				{
					context.Logger.LogInformation("Creating connection pool: MaxSize=50");

					// The pool holds at most 50 clients.
					_connectionPool = new ConnectionPool(50, MakeLibraryClient);
				}

				try
				{
                    var authHandler = CreateOAuthAuthenticationHandler(context, connectionParams.AuthenticationOptions, client_authorisation);

					connection = _connectionPool.Acquire(context.Logger, connectionParams, authHandler);
				}
				catch (PooledConnectionException e)
				{
					context.Logger.LogWarning($"Unable to connect to VelviNix ECM. Status: {e.Message}");

					if (e.Status == ClientStatus.Unauthorised)
					{
						// If authentication failed, return status of authentication error to trigger new authentication
						return (StatusCodes.STATUS_ERROR_AUTH_INVALID, e.Message);
					}

					// Every other pool status is reported as a connection error carrying the
					// pool's message.
					return (StatusCodes.STATUS_ERROR_CONNECTION, e.Message);
				}

				context.Logger.LogInformation($"Connection successful");

				return (StatusCodes.STATUS_OK, null);
			}
			catch (Exception e)
			{
				// Catches failures outside the pool acquire, such as reading settings, parsing the
				// grant type or resolving services, logging the full exception before the short
				// message.
				context.Logger.LogWarning(e, e.ToString());
				context.Logger.LogWarning($"CreateConnection Ex: " + e.Message);

				return (StatusCodes.STATUS_ERROR_CONNECTION, e.Message);
			}
		}

		/// <summary>
		/// Verifies credentials by connecting and then calling GetClasses as a request that needs
		/// authentication. A failed connection returns its own status, while a failed GetClasses
		/// call is reported as STATUS_ERROR_AUTH_INVALID with the client's error message. The work
		/// runs synchronously and is wrapped in a completed task.
		/// </summary>
		public Task<ActionResult> CheckUserAuthAsync(IContext context, ISettings connection_settings, ClientAuthorisation client_authorisation, CancellationToken cancellationToken)
		{
			IPooledConnection pooledConnection = null;

			try
			{
				// When the status is not OK the out value stays null, so the finally block has
				// nothing to release.
				var (statusCode, reason) = CreateConnection(context, connection_settings, client_authorisation, out pooledConnection);

				if (statusCode != StatusCodes.STATUS_OK)
				{
					return Task.FromResult(new ActionResult(statusCode, reason));
				}

                var classes = pooledConnection.Instance.GetClasses();

                if (classes.Success)
                {
				    return Task.FromResult(new ActionResult());
                }

                return Task.FromResult(new ActionResult(StatusCodes.STATUS_ERROR_AUTH_INVALID, classes.ErrorMessage));
			}
			finally
			{
				// The finally block releases the connection on every path, including an exception
				// thrown by GetClasses.
				if (pooledConnection is not null)
				{
					pooledConnection.Dispose();
				}
			}
		}

		/// <summary>
		/// Reports the connector as healthy without contacting the server.
		/// </summary>
		public bool Heartbeat(IContext context) => true;

        /// <summary>
        /// Converts the connector's grant type to the SDK's enum for the two interactive types. Any
        /// other value throws NotSupportedException, but InteractiveAuthorisationParameters only
        /// calls this for those two cases.
        /// </summary>
        private static SdkOAuth2GrantTypes GetInteractiveGrantType(OAuth2GrantTypes input)
        {
            switch (input)
            {
                case OAuth2GrantTypes.AuthorizationCode:
                    return SdkOAuth2GrantTypes.AuthorizationCode;

                case OAuth2GrantTypes.Implicit:
                    return SdkOAuth2GrantTypes.Implicit;

                default:
                    throw new NotSupportedException($"OAuth grant type '{input}' is not supported");
            }
        }

        /// <summary>
        /// Returns true on every path. Authorization Code and Implicit get OAuth2 sign-in
        /// parameters, with the client credentials sent in the form-encoded body; every other grant
        /// type falls through to delegated authorisation.
        /// </summary>
        public bool InteractiveAuthorisationParameters(IContext context, ISettings connection_settings, InteractiveAuthorisationParameters authorisation_parameters)
        {
            var authenticationOptions = ReadAuthenicationOptions(context, connection_settings) as OAuthAuthenticationOptions;

            if (authenticationOptions is not null)
            {
                switch (authenticationOptions.GrantType)
                {
                    case OAuth2GrantTypes.AuthorizationCode:
                    case OAuth2GrantTypes.Implicit:
                        authorisation_parameters.Type = InteractiveAuthorisationTypes.OAuth2;
                        authorisation_parameters.OAuth2 = new OAuth2AuthorisationParameters()
                        {
                            ClientAuthenticationMethod = PriraTor.WebApps.Connectors.Sdk.Authorisation.OAuth2.ClientAuthenticationMethods.FormEncodedBodyParameter,
                            GrantType = GetInteractiveGrantType(authenticationOptions.GrantType),
                            AuthorizationEndpointUri = authenticationOptions.AuthorizationEndpointUri,
                            TokenEndpointUri = authenticationOptions.TokenEndpointUri,
                            ClientId = authenticationOptions.ClientId,
                            ClientSecret = authenticationOptions.ClientSecret,
                            RedirectUri = new Uri(authenticationOptions.RedirectUri)
                        };

                        return true;
                }
            }

            // For unknown/unsupported grant types use delegated authorisation
            authorisation_parameters.Type = InteractiveAuthorisationTypes.Delegated;

            return true;
        }

        /// <summary>
        /// Registers no services.
        /// </summary>
        public bool Load(IContext context, IServiceCollection services)
        {
            return true;
        }

        /// <summary>
        /// Once this has run, the pool is disposed and CreateConnection will not create a
        /// replacement.
        /// </summary>
        public bool Unload(IContext context)
        {
            Dispose();
            return true;
        }

        /// <summary>
        /// The _isDisposed flag makes repeated calls no-ops. The pool is released only when
        /// disposing is true, but the flag is set in both cases.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!_isDisposed)
            {
                if (disposing)
                {
                    _connectionPool?.Dispose();
                }

                _isDisposed = true;
            }
        }

        public void Dispose()
        {
            // Do not change this code. Put cleanup code in 'Dispose(bool disposing)' method
            Dispose(disposing: true);
        }
    }
}
