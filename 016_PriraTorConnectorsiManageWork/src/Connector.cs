/*
 * Plugs iManage Work into the connector SDK: it declares the connection settings, registers the
 * browse, lookup, search and upload actions, supplies OAuth2 parameters for interactive sign-in,
 * and builds REST clients. Settings go through LoadSettings, which picks the on-premise (V2) or
 * Cloud loader from the ConnectorVersion setting and returns a ConnectionSettings. CreateClient
 * combines that result with the caller's OAuth token to build a RestClientV2 or RestClientCloud.
 * CreateClient and CheckUserAuthAsync catch failures and turn them into SDK status codes plus a
 * message, keeping 401 and 403 API errors apart from other errors. The caller of CreateClient owns
 * the disposable client it gets back.
 */
using PriraTor.Connectors.iManageWork.Actions;
using PriraTor.Connectors.iManageWork.Authentication;
using PriraTor.Connectors.iManageWork.Common;
using PriraTor.Connectors.iManageWork.Library;
using PriraTor.Connectors.iManageWork.Resources;
using PriraTor.iManageWork.RestApi;
using PriraTor.iManageWork.RestApi.Authentication;
using PriraTor.iManageWork.RestApi.Models;
using PriraTor.WebApps.Connectors.OAuthProxy;
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Actions;
using PriraTor.WebApps.Connectors.Sdk.Authorisation;
using PriraTor.WebApps.Connectors.Sdk.Authorisation.OAuth2;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using System;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using StatusCodes = PriraTor.WebApps.Connectors.Sdk.StatusCodes;

namespace PriraTor.Connectors.iManageWork
{
    /// <summary>
    /// Every registered action is built with a reference to this instance.
    /// </summary>
    internal class Connector : IConnector
    {
        public string Id { get; } = "iManageWork";
        public string DisplayName { get; } = "iManage Work";
        public string Description { get; } = "iManage Work connector";

        /// <summary>
        /// Each key is used both to declare its setting in SettingDefinitions and to read it in the
        /// loaders, so the declaration and the reads stay in step.
        /// </summary>
        private const string SERVICE_URL = "ServiceUrl";
        private const string CONNECTOR_VERSION = "ConnectorVersion";
        private const string CUSTOMER_ID = "CustomerId";
        private const string LIBRARY_ID = "LibraryId";
        private const string ACCESS_LEVEL = "AccessLevel";
        private const string CLIENT_ID = "ClientId";
        private const string CLIENT_SECRET = "ClientSecret";
        private const string REDIRECT_URI = "RedirectUri";
        private const string GRANT_TYPE = "GrantType";
        private const string IGNORE_SSL_CERT_ERRORS = "IgnoreSslCertificateErrors";

        /// <summary>
        /// Registers the actions supported by the connector
        /// </summary>
        /// <param name="context"></param>
        /// <param name="actions"></param>
        public void RegisterActions(IContext context, IConnectorActions actions)
        {
            // Each registration passes a factory lambda, so every call to it makes a new action
            // object rather than sharing one instance.
            actions.RegisterType<IBrowse, DocumentAndFolderBrowse>(() => new DocumentAndFolderBrowse(this), new ActionDescription(
                "DocumentAndFolder", "Browse for Documents and Folders", "Browse for documents, folders and/or workspaces."));

            actions.RegisterType<ILookup, LookupCustomAttributes>(() => new LookupCustomAttributes(this), new ActionDescription(
                "CustomAttribute", "Lookup Custom Attributes", "Lookup custom attributes."));

            actions.RegisterType<ILookup, LookupDocumentClasses>(() => new LookupDocumentClasses(this), new ActionDescription(
                "DocumentClass", "Lookup Document Classes", "Lookup document classes."));

            // SearchAction is registered several times, and the registrations differ only in the
            // search strategy they wrap and in the id of their ActionDescription. Ids such as
            // CustomAttribute and DocumentClass also appear under ILookup, so an id is unique only
            // together with its action interface.
            actions.RegisterType<ISearch, SearchAction>(() => new SearchAction(this, new SearchCustomAttributes()), new ActionDescription(
                "CustomAttribute", "Search Custom Attributes", "Search for custom attributes."));

            actions.RegisterType<ISearch, SearchAction>(() => new SearchAction(this, new SearchDocumentClasses()), new ActionDescription(
                "DocumentClass", "Search Document Classes", "Search for document classes."));

            actions.RegisterType<ISearch, SearchAction>(() => new SearchAction(this, new SearchDocuments()), new ActionDescription(
                "Document", "Search for Documents", "Search for documents."));

            actions.RegisterType<ISearch, SearchAction>(() => new SearchAction(this, new SearchFolders()), new ActionDescription(
                "Folder", "Search for Folders", "Search for folders."));

            actions.RegisterType<ISearch, SearchAction>(() => new SearchAction(this, new SearchUsers()), new ActionDescription(
                "User", "Search for Users", "Search for users."));

            // The My Matters and Recent Matters searches share SearchMatters and are told apart by
            // the SearchMattersType passed in.
            actions.RegisterType<ISearch, SearchAction>(() => new SearchAction(this, new SearchMatters(SearchMattersType.MyMatters)), new ActionDescription(
                "MyMatters", "Search for My Matters", "Search for a Workspace in My Matters."));

            actions.RegisterType<ISearch, SearchAction>(() => new SearchAction(this, new SearchMatters(SearchMattersType.RecentMatters)), new ActionDescription(
                "RecentMatters", "Search for Recent Matters", "Search for a Workspace in Recent Matters."));

            actions.RegisterType<ISearch, SearchAction>(() => new SearchAction(this, new SearchWorkspaces()), new ActionDescription(
                "Workspace", "Search for Workspaces", "Search for workspaces.")); 
            
            actions.RegisterType<IUpload, DocumentUpload>(() => new DocumentUpload(this), new ActionDescription(
                "UploadDocument", "Upload Document", "Upload a New Document or Revised Document."));
        }

        /// <summary>
        /// Defines the settings that are configured when the connector is created
        /// </summary>
        /// <param name="context"></param>
        /// <param name="connection_settings"></param>
        /// <returns></returns>
        public bool SettingDefinitions(IContext context, ISettings connection_settings)
        {
            // Defaults to Cloud, and LoadSettings parses this value first to decide which loader
            // reads the rest.
            connection_settings.AddListSetting(CONNECTOR_VERSION, "Connector API Version", "The API version of the connector to use, default is Cloud.",
                defaultValue: "Cloud", ConnectorVersions.CONNECTOR_VERSIONS);

            // May stay empty for Cloud, where a default root is used, but the on-premise loader
            // throws on an empty or relative value.
            connection_settings.AddTextSetting(SERVICE_URL, "Service URL", "Service URL for iManage Work Server",
                default(TextBoxValidations), "");

            connection_settings.AddTextSetting(CUSTOMER_ID, "Customer ID", "The Customer ID for the iManage Work Cloud Account",
                default(TextBoxValidations), "");

            connection_settings.AddTextSetting(LIBRARY_ID, "Library ID", "The Library ID for the iManage Work Cloud Account",
                default(TextBoxValidations), "");

            connection_settings.AddListSetting(ACCESS_LEVEL, "Access Level", "Type of access level. Default is User for normal operations. Admin is for administrative operations such as Supervised Import",
                "user", AccessLevelNames.All);

            // Client ID and Client Secret are read only by the on-premise loader; the Cloud loader
            // sets fixed values instead.
            connection_settings.AddTextSetting(CLIENT_ID, "Client ID", "Client ID of the application registered on the iManage Work Server",
                default(TextBoxValidations), "");

            connection_settings.AddPasswordSetting(CLIENT_SECRET, "Client Secret", "Secret for the application registered on the iManage Work Server",
                "");

            // Whatever value is saved must parse as an absolute URI, or both loaders throw
            // ArgumentException.
            connection_settings.AddTextSetting(REDIRECT_URI, "Redirect URI", "Redirect URI of the application registered on the iManage Work Server",
                default(TextBoxValidations), "https://localhost/api/integrations/oAuthCallback");

            connection_settings.AddListSetting(GRANT_TYPE, "Grant Type", "The OAuth authorisation type to use, default is Authorization Code",
                "Authorization Code", OAuthGrantTypes.ALL);

            // Off by default, and the loaders copy its Checked state into
            // IgnoreSslCertificateErrors.
            connection_settings.AddCheckBoxSetting(IGNORE_SSL_CERT_ERRORS, "Ignore SSL Certificate Errors", "Not recommended. Ignores SSL certificate errors such as expiry and invalid name",
                "true", "false", false);

            return true;
        }

        /// <summary>
        /// A parsed version other than V2 or Cloud throws. CreateClient catches that exception and
        /// returns ActionError, but InteractiveAuthorisationParameters lets it propagate.
        /// </summary>
        private static ConnectionSettings LoadSettings(IContext context, ISettings action_settings)
        {
            var connector_version = ConnectorVersions.Parse(action_settings[CONNECTOR_VERSION].Value);

            return connector_version switch {
                ConnectorVersions.Options.V2 => LoadOnPremiseConnectionSettings(context, action_settings),
                ConnectorVersions.Options.Cloud => LoadCloudConnectionSettings(context, action_settings),
                _ => throw new Exception($"Connector Version '{connector_version}' is not supported")
            };
        }

        /// <summary>
        /// Builds V2 settings entirely from user values. Because the service URL must be absolute,
        /// an empty value throws here, unlike in the Cloud loader.
        /// </summary>
        private static ConnectionSettings LoadOnPremiseConnectionSettings(IContext context, ISettings connection_settings)
        {
            _ = ConnectorVersions.Parse(connection_settings[CONNECTOR_VERSION].Value);

            var service_url = connection_settings[SERVICE_URL].Value;

            if (!Uri.TryCreate(service_url, UriKind.Absolute, out var serviceUri))
            {
                throw new ArgumentException($"Service URL is not formatted correctly: Value=" + service_url);
            }

            if (!Uri.TryCreate(connection_settings[REDIRECT_URI].Value, UriKind.Absolute, out var redirect_uri))
            {
                throw new ArgumentException($"Redirect URI is not formatted correctly: Value={connection_settings[REDIRECT_URI].Value}");
            }

            return new ConnectionSettings
            {
                AccessLevel = AccessLevelNames.Parse(connection_settings[ACCESS_LEVEL].Value),
                ClientId = connection_settings[CLIENT_ID].Value,
                ClientSecret = connection_settings[CLIENT_SECRET].Value,
                ConnectorVersion = ConnectorVersions.Options.V2,
                CustomerId = connection_settings[CUSTOMER_ID].Value,
                GrantType = OAuthGrantTypes.Parse(connection_settings[GRANT_TYPE].Value),
                IgnoreSslCertificateErrors = connection_settings[IGNORE_SSL_CERT_ERRORS].Checked,
                LibraryId = connection_settings[LIBRARY_ID].Value,
                RedirectUri = redirect_uri,
                ServiceUrl = serviceUri,
            };
        }

        /// <summary>
        /// Has the same shape as the on-premise loader, except that an empty Service URL falls back
        /// to Constants.CLOUD_ROOT_URL and the client credentials are fixed.
        /// </summary>
        private static ConnectionSettings LoadCloudConnectionSettings(IContext context, ISettings connection_settings)
        {
            string service_url = connection_settings[SERVICE_URL].Value;
            if (string.IsNullOrEmpty(service_url))
            {
                service_url = Constants.CLOUD_ROOT_URL;
            }

            if (!Uri.TryCreate(service_url, UriKind.Absolute, out var serviceUri))
            {
                throw new ArgumentException($"Service URL is not formatted correctly: Value=" + service_url);
            }

            if (!Uri.TryCreate(connection_settings[REDIRECT_URI].Value, UriKind.Absolute, out var redirect_uri))
            {
                throw new ArgumentException($"Redirect URI is not formatted correctly: Value={connection_settings[REDIRECT_URI].Value}");
            }

            return new ConnectionSettings
            {
                AccessLevel = AccessLevelNames.Parse(connection_settings[ACCESS_LEVEL].Value),
                ClientId = "<cloud-client-id>",
                ClientSecret = "<cloud-client-secret>",
                ConnectorVersion = ConnectorVersions.Options.Cloud,
                CustomerId = connection_settings[CUSTOMER_ID].Value,
                GrantType = OAuthGrantTypes.Parse(connection_settings[GRANT_TYPE].Value),
                IgnoreSslCertificateErrors = connection_settings[IGNORE_SSL_CERT_ERRORS].Checked,
                LibraryId = connection_settings[LIBRARY_ID].Value,
                RedirectUri = redirect_uri,
                ServiceUrl = serviceUri,
            };
        }

        /// <summary>
        /// Requires a non-null authorisation of type OAuth with a non-empty access token. Any other
        /// input raises ClientUnauthorisedException, which CreateClient reports as Unauthorised.
        /// </summary>
        private static OAuthAuthenticationHandler CreateOAuthAuthenticationHandler(ClientAuthorisation client_authorisation)
        {
            if (client_authorisation != null
                && client_authorisation.Type == InteractiveAuthorisationTypes.OAuth
                && !string.IsNullOrEmpty(client_authorisation.OAuth?.AccessToken))
            {
                return new OAuthAuthenticationHandler(client_authorisation);
            }

            throw new ClientUnauthorisedException("Client requires OAuth authorisation");
        }

        /// <summary>
        /// Creates a client based on the settings in the connection and client authorisation
        /// </summary>
        /// <param name="context"></param>
        /// <param name="connection_settings"></param>
        /// <param name="client_authorisation"></param>
        /// <param name="client"></param>
        /// <param name="error_message"></param>
        /// <param name="max_results"></param>
        /// <returns></returns>
        internal StatusCodes CreateClient(IContext context, ISettings connection_settings, ClientAuthorisation client_authorisation, out IRestClient client, out string error_message, int max_results = 0, string override_library_id = null)
        {
            // Cleared first so that every failure path returns a null client.
            client = null;
            error_message = null;

            // Read in finally: while it is still false, meaning an exception escaped, any client
            // already assigned is disposed. On success, ownership passes to the caller.
            bool clientCreated = false;

            try
            {
                var settings = LoadSettings(context, connection_settings);
                var authentication_handler = CreateOAuthAuthenticationHandler(client_authorisation);
                // A null or empty override falls back to the Library ID from the settings.
                var library_id = string.IsNullOrEmpty(override_library_id) ? settings.LibraryId : override_library_id;

                // The loaders only ever produce V2 or Cloud, so one of these cases always assigns
                // client.
                switch (settings.ConnectorVersion)
                {
                    case ConnectorVersions.Options.V2:
                        {
                            client = new RestClientV2(settings.ServiceUrl, context.Logger,
                                                      authentication_handler,
                                                      settings.CustomerId, library_id, max_results, settings.IgnoreSslCertificateErrors);
                            break;
                        }
                        
                    case ConnectorVersions.Options.Cloud:
                        {
                            client = new RestClientCloud(settings.ServiceUrl, context.Logger,
                                                         authentication_handler,
                                                         settings.CustomerId, library_id, max_results, settings.IgnoreSslCertificateErrors);
                            break;
                        }
                }

                clientCreated = true;

                return StatusCodes.OK;
            }
            catch (ClientUnauthorisedException e)
            {
                // Raised by CreateOAuthAuthenticationHandler when no usable token is present.
                context.Logger.LogWarning(e, e.ToString());
                error_message = e.Message;

                return StatusCodes.Unauthorised;
            }
            catch (ApiException e) when (e.StatusCode == HttpStatusCode.Unauthorized)
            {
                // Only 401 and 403 are filtered out. For example, an ApiException with 404 falls
                // to the general catch and becomes ActionError, not NotFound.
                context.Logger.LogWarning(e, $"{e.ToString()}");
                error_message = e.Message;

                return StatusCodes.Unauthorised;
            }
            catch (ApiException e) when (e.StatusCode == HttpStatusCode.Forbidden)
            {
                context.Logger.LogWarning(e, $"{e.ToString()}");
                error_message = e.Message;

                return StatusCodes.Forbidden;
            }
            catch (Exception e)
            {
                // This catch also covers bad URLs and unsupported versions from the loaders,
                // returning their message with ActionError.
                context.Logger.LogWarning(e, e.ToString());
                error_message = e.Message;

                return StatusCodes.ActionError;
            }
            finally
            {
                if (!clientCreated)
                {
                    client?.Dispose();
                }
            }
        }

        /// <summary>
        /// Sets up the authorisation settings for an interactive authentication
        /// </summary>
        /// <param name="context"></param>
        /// <param name="connection_settings"></param>
        /// <param name="authorisation_parameters"></param>
        /// <returns></returns>
        public bool InteractiveAuthorisationParameters(IContext context, ISettings connection_settings, InteractiveAuthorisationParameters authorisation_parameters)
        {
            // This method has no catch, so settings errors propagate from here as exceptions.
            var settings = LoadSettings(context, connection_settings);
            authorisation_parameters.Type = InteractiveAuthorisationTypes.OAuth;

            // Only the Cloud options are rerouted through the OAuth proxy, and only the on-premise
            // options carry the SSL-ignore flag.
            authorisation_parameters.OAuth2 = settings.ConnectorVersion == ConnectorVersions.Options.Cloud
                                            ? GetCloudAuthorisationOptions(settings) : GetOnPremiseAuthorisationOptions(settings);

            return true;
        }

        /// <summary>
        /// Uses the fixed Cloud endpoints, then MapToProxyService moves the authorise step and the
        /// token callback onto the proxy.
        /// </summary>
        private static OAuth2AuthorisationParameters GetCloudAuthorisationOptions(ConnectionSettings settings)
        {
            return new OAuth2AuthorisationParameters
            {
                AuthorizationEndpointUri = new Uri(Constants.CLOUD_AUTHORISATION_ENDPOINT),
                ClientAuthenticationMethod = ClientAuthenticationMethods.HttpPost,
                ClientId = settings.ClientId,
                ClientSecret = settings.ClientSecret,
                GrantType = settings.GrantType,
                RedirectUri = settings.RedirectUri,
                Scope = OAuthScopes.FromAccessLevel(settings.AccessLevel),
                TokenEndpointUri = new Uri(Constants.CLOUD_TOKEN_ENDPOINT)
            }
            .MapToProxyService();
        }

        private static OAuth2AuthorisationParameters GetOnPremiseAuthorisationOptions(ConnectionSettings settings)
        {
            return new OAuth2AuthorisationParameters
            {
                AuthorizationEndpointUri = new Uri(settings.ServiceUrl, "login/oauth2/authorize"),
                ClientAuthenticationMethod = ClientAuthenticationMethods.HttpPost,
                ClientId = settings.ClientId,
                ClientSecret = settings.ClientSecret,
                GrantType = settings.GrantType,
                RedirectUri = settings.RedirectUri,
                Scope = OAuthScopes.FromAccessLevel(settings.AccessLevel),
                TokenEndpointUri = new Uri(settings.ServiceUrl, "login/oauth2/access_token"),
                IgnoreSslCertificateErrors = settings.IgnoreSslCertificateErrors
            };
        }

        /// <summary>
        /// Runs to check that the user has authorisation to access the connection using the provided settings and authorisation
        /// </summary>
        /// <param name="context"></param>
        /// <param name="connection_settings"></param>
        /// <param name="client_authorisation"></param>
        /// <param name="cancellation_token"></param>
        /// <returns></returns>
        public async Task<ActionResult> CheckUserAuthAsync(IContext context, ISettings connection_settings, ClientAuthorisation client_authorisation, CancellationToken cancellation_token)
        {
            // Declared outside the try so that finally can dispose whatever CreateClient produced,
            // on both success and failure.
            IRestClient client = null;
            try
            {
                // A failed CreateClient has already logged the error and chosen a status, so its
                // status and message are returned as they are.
                var status = CreateClient(context, connection_settings, client_authorisation, out client, out var error_message);
                if (status != StatusCodes.OK)
                {
                    return new ActionResult(status, error_message);
                }

                // Listing document classes acts as a probe. Any successful response proves the
                // token is accepted, and a 401 or 403 thrown here maps to Unauthorised or
                // Forbidden below.
                await client.GetClassesAsync(cancellation_token: default).ConfigureAwait(false);
                return new ActionResult(StatusCodes.OK);
            }
            catch (ApiException e) when (e.StatusCode == HttpStatusCode.Unauthorized)
            {
                context.Logger.LogWarning(e, $"{e.ToString()}");
                return new ActionResult(StatusCodes.Unauthorised, e.Message);
            }
            catch (ApiException e) when (e.StatusCode == HttpStatusCode.Forbidden)
            {
                context.Logger.LogWarning(e, $"{e.ToString()}");
                return new ActionResult(StatusCodes.Forbidden, e.Message);
            }
            catch (Exception e)
            {
                context.Logger.LogWarning(e, e.ToString());
                return new ActionResult(StatusCodes.ActionError, e.Message);
            }
            finally
            {
                client?.Dispose();
            }
        }

        /// <summary>
        /// Used for any services that the connector uses like monitoring
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public bool Heartbeat(IContext context)
        {
            // No monitoring is set up, so this always reports healthy.
            return true;
        }

        /// <summary>
        /// Called when the connector is loaded
        /// </summary>
        /// <param name="context"></param>
        /// <param name="services"></param>
        /// <returns></returns>
        public bool Load(IContext context, IServiceCollection services)
        {
            // Nothing is added to services, so loading always succeeds.
            return true;
        }

        /// <summary>
        /// Called when the connector is unloaded
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public bool Unload(IContext context)
        {
            // Nothing needs tearing down, so unloading always succeeds.
            return true;
        }
    }
}
