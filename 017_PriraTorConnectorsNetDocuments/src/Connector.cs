/*
 * Implements the NetDocuments connector's entry points. It registers the browse, lookup, search
 * and upload actions, declares the connection settings a user fills in, and turns those settings
 * into authenticated API clients. LoadConnectionSettings is the shared step that reads the
 * settings and resolves the region, grant type and credentials, and CreateClient,
 * InteractiveAuthorisationParameters and CheckUserAuthAsync all start from it. CreateClient picks
 * an authentication handler by grant type and hands back a NetDocumentsClient that the caller must
 * dispose. The setting key constants tie each declared setting to the value read back, so both
 * ends must stay in step.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using PriraTor.Connectors.NetDocuments.Actions;
using PriraTor.Connectors.NetDocuments.ApiClients;
using PriraTor.Connectors.NetDocuments.Authentication;
using PriraTor.Connectors.NetDocuments.Common;
using PriraTor.WebApps.Connectors.Authentication.OAuth2;
using PriraTor.WebApps.Connectors.OAuthProxy;
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Authorisation;
using PriraTor.WebApps.Connectors.Sdk.Authorisation.OAuth2;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Sdk = PriraTor.WebApps.Connectors.Sdk;
using ClientAuthenticationMethods = PriraTor.WebApps.Connectors.Sdk.Authorisation.OAuth2.ClientAuthenticationMethods;
using OAuth2GrantTypes = PriraTor.WebApps.Connectors.Sdk.Authorisation.OAuth2.OAuth2GrantTypes;
using TokenClientAuthenticationMethods = PriraTor.WebApps.Connectors.Authentication.OAuth2.ClientAuthenticationMethods;
using TokenGrantTypes = PriraTor.WebApps.Connectors.Authentication.OAuth2.OAuth2GrantTypes;

namespace PriraTor.Connectors.NetDocuments
{
    public class Connector : IConnector
    {
        // Connection settings
        private const string Region = "Region";
        /// <summary>
        /// These keys, like Region above, are used both when SettingDefinitions declares a setting
        /// and when LoadConnectionSettings reads its value back, so renaming one changes both ends.
        /// </summary>
        private const string OAuthRegistration = "OAuthRegistration";
        private const string GrantType = "GrantType";
        private const string ClientId = "ClientId";
        private const string ClientSecret = "ClientSecret";
        private const string RedirectUri = "RedirectUri";
        private const string RepositoryId = "RepositoryId";

        // Values
        private static readonly string[] OAuthRegistrations = [Inbuilt, Custom];

        /// <summary>
        /// These are the values of the OAuth Registration list. Inbuilt is matched
        /// case-insensitively in LoadConnectionSettings, and Custom drives the visibility rules.
        /// The array above can reference them before their declaration because constants are
        /// resolved at compile time.
        /// </summary>
        private const string Inbuilt = "Inbuilt";
        private const string Custom = "Custom";

        public string Id { get; } = "NetDocuments";

        public string DisplayName { get; } = "NetDocuments";

        public string Description { get; } = "NetDocuments Cloud Connector";

        /// <summary>
        /// Each registration supplies a factory that builds the action on demand and passes this
        /// connector into it. SearchAction is registered four times, each with a different search
        /// object and action name, so one action class serves four searches.
        /// </summary>
        public void RegisterActions(IContext context, IConnectorActions actions)
        {
            actions.RegisterType<Sdk.Actions.IBrowse, BrowseProvider>(() => new BrowseProvider(this),
                new ActionDescription("BrowseMattersFolders", "Browse for Matters and/or Folders", "Browse for matter and/or folders."));
            actions.RegisterType<Sdk.Actions.ILookup, LookupWorkspaces>(() => new LookupWorkspaces(this),
                new ActionDescription("Workspaces", "Lookup Workspaces", "Lookup workspaces."));
            actions.RegisterType<Sdk.Actions.ISearch, SearchAction>(() => new SearchAction(this, new SearchCabinetCustomAttributes()),
                new ActionDescription("SearchCabinetCustomAttributes", "Search Cabinet Custom Attributes", "Search for a Cabinet Custom Attribute."));
            actions.RegisterType<Sdk.Actions.ISearch, SearchAction>(() => new SearchAction(this, new SearchCustomAttributeValues()),
                new ActionDescription("SearchCustomAttributeValues", "Search Custom Attributes Values", "Search for a Cabinet Custom Attribute."));
            actions.RegisterType<Sdk.Actions.ISearch, SearchAction>(() => new SearchAction(this, new SearchRepositoryProfileAttributes()),
                new ActionDescription("SearchRepositoryProfileAttributes", "Search Repository Profile Attributes", "Search for a Repository Profile Attribute."));
            actions.RegisterType<Sdk.Actions.ISearch, SearchAction>(() => new SearchAction(this, new SearchCabinetContainers()),
                new ActionDescription("SearchCabinetContainers", "Search Cabinet Containers", "Search for a Container (Workspace or Folder) within a Cabinet."));
            actions.RegisterType<Sdk.Actions.IUpload, DocumentUpload>(() => new DocumentUpload(this),
                new ActionDescription("DocumentUpload", "Upload a Document", "Upload a Document."));
        }
        /// <summary>
        /// Declares the settings and their defaults, then sets visibility: grant type, client ID
        /// and secret show only for a Custom registration, while the redirect URI shows for Inbuilt
        /// or when the grant type is Authorization Code. Repository ID gets no rule, so it is
        /// always shown. Returns true in every case.
        /// </summary>
        public bool SettingDefinitions(IContext context, ISettings connection_settings)
        {
            connection_settings.AddListSetting(
                Region, Region,
                "The region your NetDocuments repository is located in",
                ApiRegions.Australia.Name,
                ApiRegions.AllNames);

            connection_settings.AddListSetting(
                OAuthRegistration, "OAuth Registration",
                "OAuth Registration for the connection to use",
                Inbuilt, OAuthRegistrations);

            // The default here and the redirect URI visibility rule below both use the text
            // "Authorization Code", which LoadConnectionSettings passes to GrantTypeNames.Parse
            // for custom registrations.
            connection_settings.AddListSetting(
                GrantType, "Grant Type",
                "The OAuth grant type to use, default is Authorization Code.",
                        "Authorization Code", GrantTypeNames.All);

                connection_settings.AddTextSetting(
                    ClientId, "Client ID",
                    "Client ID of the application registered on NetDocuments",
                    TextBoxValidations.None);

                connection_settings.AddPasswordSetting(
                    ClientSecret, "Client Secret",
                    "Secret for the application registered on NetDocuments");

                connection_settings.AddTextSetting(
                    RedirectUri, "Redirect URI",
                    "Redirect URI of the application registered on NetDocuments",
                    defaultValue: "http://localhost/api/integrations/oAuthCallback");

                connection_settings.AddTextSetting(
                    RepositoryId, "Repository ID",
                    "Required when Organisational Login or Client Credentials is being used",
                    TextBoxValidations.None, string.Empty);

                // Set visibiltiy for non-inbuilt OAuth registrations
                connection_settings[GrantType].VisibilityRule =
                    SettingVisibilityRule.VisibleWhen(OAuthRegistration, SettingComparisonOperator.Equal, Custom);
                connection_settings[ClientId].VisibilityRule =
                    SettingVisibilityRule.VisibleWhen(OAuthRegistration, SettingComparisonOperator.Equal, Custom);
                connection_settings[ClientSecret].VisibilityRule =
                    SettingVisibilityRule.VisibleWhen(OAuthRegistration, SettingComparisonOperator.Equal, Custom);
                // VisibleWhenAny shows the field if either condition holds: Custom with Client
                // Credentials hides it, Custom with Authorization Code shows it, and Inbuilt
                // always shows it.
                connection_settings[RedirectUri].VisibilityRule =
                    SettingVisibilityRule.VisibleWhenAny(new SettingCondition[]
                    {
                        new(OAuthRegistration, SettingComparisonOperator.Equal, Inbuilt),
                        new(GrantType, SettingComparisonOperator.Equal, "Authorization Code")
                    });
                    
                return true;
        }
        /// <summary>
        /// Builds options for a client credentials token request against the region's token
        /// endpoint, sending the client ID and secret in the request body. The repository ID is
        /// handed to the token endpoint appender factory.
        /// </summary>
        private static OAuth2AuthenticationOptions GetClientCredentialsAuthenticationOptions(
            ConnectionSettings settings)
        {
            return new OAuth2AuthenticationOptions
            {
                GrantType = TokenGrantTypes.ClientCredentials,
                TokenEndpointUri = new Uri(settings.ServiceUrl, Constants.TOKEN_ENDPOINT_SUFFIX),
                TokenEndpointAuthorisationAppenderFactory = new ClientCredentialsTokenEndpointAuthorisationAppenderFactory(settings.RepositoryId),
                ClientAuthenticationMethod = TokenClientAuthenticationMethods.RequestBody,
                ClientId = settings.ClientId,
                ClientSecret = settings.ClientSecret,
                Scope = Constants.SCOPE
            };
        }

        /// <summary>
        /// Wraps the token handler produced by the IOAuth2AuthenticationHandlerFactory resolved
        /// from the context, so client credentials tokens come from the connector's own settings
        /// rather than from client_authorisation.
        /// </summary>
        private static OAuthAuthenticationHandler CreateClientCredentialsAuthenticationHandler(IContext context,
            ConnectionSettings connection_settings)
        {
            var options = GetClientCredentialsAuthenticationOptions(connection_settings);
            return new OAuthAuthenticationHandler(
                context.GetService<IOAuth2AuthenticationHandlerFactory>().Create(options));
        }

        /// <summary>
        /// Authorization Code reuses the tokens held in client_authorisation, while Client
        /// Credentials builds its own token handler from the settings. Any other grant type throws
        /// NotSupportedException, which CreateClient turns into StatusCodes.Failed.
        /// </summary>
        private static IAuthenticationHandler CreateAuthenticationHandler(IContext context,
            ConnectionSettings connection_settings, ClientAuthorisation client_authorisation)
        {
            // Use switch, so when new GrantType is added it'll fail here
            return connection_settings.GrantType switch
            {
                OAuth2GrantTypes.AuthorizationCode =>
                    new ClientAuthorisationAuthenticationHandler(client_authorisation),
                OAuth2GrantTypes.ClientCredentials =>
                    CreateClientCredentialsAuthenticationHandler(context, connection_settings),
                _ => throw new NotSupportedException($"Grant type '{connection_settings.GrantType}' is not supported")
            };
        }

        /// <summary>
        /// Returns a status instead of throwing for failures inside its try. An Unauthorized
        /// ApiException maps to AuthorisationRequired, a Forbidden one to Forbidden, and anything
        /// else to Failed, each with its message in error_message. On OK the caller owns client and
        /// must dispose it. LoadConnectionSettings runs before the try, so its exceptions reach the
        /// caller.
        /// </summary>
        internal StatusCodes CreateClient(IContext context, ISettings connection_settings, ClientAuthorisation client_authorisation,
            out NetDocumentsClient client, out string error_message, int max_results = 0)
        {
            client = null;
            error_message = null;
            bool success = false;

            var settings = LoadConnectionSettings(connection_settings);

            try
            {
                // With Authorization Code the platform must already hold an access token. Without
                // one the caller gets AuthorisationRequired and no client is built.
                if (settings.GrantType == OAuth2GrantTypes.AuthorizationCode)
                {
                    if (string.IsNullOrEmpty(client_authorisation.OAuth?.AccessToken))
                    {
                        context.Logger.LogWarning("Client requires OAuth authorisation");
                        error_message = "Client requires OAuth authorisation";
                        return StatusCodes.AuthorisationRequired;
                    }
                }

                try
                {
                    var authHandler = CreateAuthenticationHandler(context, settings, client_authorisation);
                    client = new NetDocumentsClient(settings.ServiceUrl, context.Logger, authHandler, max_results);
                    success = true;
                    return StatusCodes.OK;
                }
                catch (AggregateException e)
                {
                    // Rethrows the first inner exception of the flattened aggregate so the
                    // ApiException filters below can see its status code.
                    throw e.Flatten().InnerException;
                }
            }
            catch (ApiException e) when (e.StatusCode == HttpStatusCode.Unauthorized)
            {
                context.Logger.LogWarning(e, e.Message);
                error_message = e.Message;
                return StatusCodes.AuthorisationRequired;
            }
            catch (ApiException e) when (e.StatusCode == HttpStatusCode.Forbidden)
            {
                context.Logger.LogWarning(e, e.Message);
                error_message = e.Message;
                return StatusCodes.Forbidden;
            }
            catch (Exception e)
            {
                context.Logger.LogWarning(e, e.Message);
                error_message = e.Message;
                return StatusCodes.Failed;
            }
            finally
            {
                // success is set only after the client is constructed, so on every early or
                // failing return the out parameter is disposed if it was ever assigned.
                if (!success)
                {
                    client?.Dispose();
                }
            }
        }

        /// <summary>
        /// Resolves the region by its name. For an Inbuilt registration, the region's own client ID
        /// and secret are used, the grant type is forced to Authorization Code whatever the grant
        /// type setting says, and the OAuth proxy is enabled; a region without a built-in
        /// registration throws. Otherwise the grant type, client ID and secret come from the user's
        /// settings. Repository ID and redirect URI are read in both cases.
        /// </summary>
        private ConnectionSettings LoadConnectionSettings(ISettings action_settings)
        {
            var regionName = action_settings[Region].Value;
            var region = ApiRegions.GetByName(regionName);

            // With CurrentCultureIgnoreCase, "inbuilt" also selects the inbuilt path. Any other
            // value, including Custom, falls through to the custom settings.
            bool inbuiltOAuthRegistration = string.Equals(action_settings[OAuthRegistration].Value, Inbuilt,
                StringComparison.CurrentCultureIgnoreCase);

            if (inbuiltOAuthRegistration)
            {
                if (!region.HasBuiltInAppRegistration)
                {
                    throw new Exception($"Inbuilt app registration is not available for {regionName} region. A custom app registration is required");
                }

                return new ConnectionSettings
                {
                    ServiceUrl = region.BaseAddress,
                    GrantType = OAuth2GrantTypes.AuthorizationCode,
                    ClientId = region.ClientId,
                    ClientSecret = region.ClientSecret,
                    RepositoryId = action_settings[RepositoryId].Value,
                    RedirectUri = action_settings[RedirectUri].Value,
                    UseOAuthProxyService = true
                };
            }

            var loadConnectionSettings = new ConnectionSettings
            {
                ServiceUrl = region.BaseAddress,
                GrantType = GrantTypeNames.Parse(action_settings[GrantType].Value),
                ClientId = action_settings[ClientId].Value,
                ClientSecret = action_settings[ClientSecret].Value,
                RepositoryId = action_settings[RepositoryId].Value,
                RedirectUri = action_settings[RedirectUri].Value,
                UseOAuthProxyService = false
            };
            return loadConnectionSettings;
        }

        /// <summary>
        /// Only Authorization Code fills in parameters, pointing them at the region's authorisation
        /// and token endpoints. For Client Credentials the parameters are left unchanged, and true
        /// is still returned.
        /// </summary>
        public bool InteractiveAuthorisationParameters(IContext context, ISettings connection_settings,
            InteractiveAuthorisationParameters authorisation_parameters)
        {
            // OAuth2 Authorization Code as default
            var settings = LoadConnectionSettings(connection_settings);
            if (settings.GrantType == OAuth2GrantTypes.AuthorizationCode)
            {
                authorisation_parameters.Type = InteractiveAuthorisationTypes.OAuth2CodeFlow;
                // An empty redirect URI setting becomes null rather than being parsed into a Uri.
                authorisation_parameters.OAuth2 = new OAuth2AuthorisationParameters
                {
                    AuthorizationEndpointUri = new Uri(settings.ServiceUrl, Constants.AUTHORISATION_ENDPOINT_SUFFIX),
                    TokenEndpointUri = new Uri(settings.ServiceUrl, Constants.TOKEN_ENDPOINT_SUFFIX),
                    RedirectUri = string.IsNullOrEmpty(settings.RedirectUri) ? null : new Uri(settings.RedirectUri),
                    ClientId = settings.ClientId,
                    ClientSecret = settings.ClientSecret,
                    ClientAuthenticationMethod = ClientAuthenticationMethods.Any,
                    GrantType = OAuth2GrantTypes.AuthorizationCode,
                    Scope = Constants.SCOPE
                };
                // A non-empty repository ID is sent as the whr parameter on the authorisation
                // request. An empty one adds no extra parameters.
                if (!string.IsNullOrEmpty(settings.RepositoryId))
                {
                    authorisation_parameters.OAuth2.AuthorizationEndpointAdditionalParameters =
                        new Dictionary<string, string> { { "whr", settings.RepositoryId } };
                }

                // Only inbuilt registrations set UseOAuthProxyService, so only their parameters
                // are passed through MapToProxyService.
                if (settings.UseOAuthProxyService)
                    authorisation_parameters.OAuth2.MapToProxyService();
            }

            return true;
        }

        /// <summary>
        /// Builds a client, makes one authenticated call and disposes the client in every case. A
        /// non-OK status from CreateClient is returned with its message. Exceptions from the call
        /// are mapped as CreateClient maps them: Unauthorized to AuthorisationRequired, Forbidden
        /// to Forbidden, and others to Failed.
        /// </summary>
        public async Task<ActionResult> CheckUserAuthAsync(IContext context, ISettings connection_settings,
            ClientAuthorisation client_authorisation, CancellationToken cancellation_token)
        {
            NetDocumentsClient client = null;

            try
            {
                var status = CreateClient(context, connection_settings, client_authorisation, out client, out var error_message);
                if (status != StatusCodes.OK)
                    return new ActionResult(status, error_message);

                // Any cheap authenticated call will do; a refused one answers its status and message.
                var result = await client.UserGetPrimaryCabinetAsync(default).ConfigureAwait(false);

                return result.ToActionResult();
            }
            catch (ApiException exn) when (exn.StatusCode == HttpStatusCode.Unauthorized)
            {
                context.Logger.LogWarning(exn, exn.Message);
                return new ActionResult(StatusCodes.AuthorisationRequired, exn.Message);
            }
            catch (ApiException exn) when (exn.StatusCode == HttpStatusCode.Forbidden)
            {
                context.Logger.LogWarning(exn, exn.Message);
                return new ActionResult(StatusCodes.Forbidden, exn.Message);
            }
            catch (Exception exn)
            {
                context.Logger.LogWarning(exn, exn.Message);
                return new ActionResult(StatusCodes.Failed, exn.Message);
            }
            finally
            {
                // When CreateClient does not return OK, client is still null, so only a client
                // that was actually built is disposed here.
                client?.Dispose();
            }
        }

        public bool Heartbeat(IContext context)
        {
            return true;
        }

        /// <summary>
        /// Nothing is registered into services. Clients are built per call from the connection
        /// settings.
        /// </summary>
        public bool Load(IContext context, IServiceCollection services)
        {
            return true;
        }

        public bool Unload(IContext context)
        {
            return true;
        }

    }
}
