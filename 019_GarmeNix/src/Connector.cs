/*
 * Defines the connector: it registers four actions, declares the connection settings, and on Load
 * registers the services that turn those settings into API clients. A settings check runs
 * CheckUserAuthAsync, which goes through ContextExtensions to the scoped ApiClientFactoryProvider.
 * That provider reads the settings, discovers OAuth endpoints through the singleton
 * OAuthEndpointsCache and builds an ApiClientFactory. The setting keys below are shared by
 * SettingDefinitions and ParseConnectionSettings, so each key must match in both places.
 * Heartbeat, Unload and the authorisation parameters do no work and report success.
 */
using FluentResults;
using PriraTor.Connectors.ObjectiveWebTalkPlus;
using PriraTor.WebApps.Connectors.Authentication.OAuth2;
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Actions;
using PriraTor.WebApps.Connectors.Sdk.Authorisation;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using GarmeNix.Api;
using GarmeNix.Api.Authentication;
using GarmeNix.Api.Models.Options;
using GarmeNix.Authentication;
using GarmeNix.Browse;
using GarmeNix.Lookup;
using GarmeNix.Search;
using GarmeNix.Upload;
using System.Net;

namespace GarmeNix;

internal class Connector : IConnector
{
    /// <summary>
    /// Each action type is bound to a factory lambda that constructs a new instance each time it is
    /// invoked.
    /// </summary>
    public void RegisterActions(IContext context, IConnectorActions actions)
    {
        actions.RegisterType<IBrowse, DocumentAndFolderBrowse>(() => new DocumentAndFolderBrowse(), new ActionDescription("DocumentAndFolder", "Browse Documents and Folders", "Browse for a document, file or folder."));
        actions.RegisterType<ILookup, LookupObjectProperties>(() => new LookupObjectProperties(), new ActionDescription("LookupObjectProperties", "Lookup Object Properties", "Lookup object properties."));
        actions.RegisterType<ISearch, ObjectSearch>(() => new ObjectSearch(), new ActionDescription("ObjectSearch", "Search Objects", null));
        actions.RegisterType<IUpload, DocumentUpload>(() => new DocumentUpload(), new ActionDescription("DocumentUpload", "Document Upload", null));
    }

    /// <summary>
    /// These strings are the keys under which settings are defined and later read; nameof(ClientId)
    /// yields "ClientId", so renaming one of these constants also changes its key.
    /// </summary>
    private const string ServerUrl = "ServerUrl";
    private const string ClientId = nameof(ClientId);
    private const string ClientSecret = nameof(ClientSecret);
    private const string ImpersonateUser = nameof(ImpersonateUser);
    private const string IgnoreSslCertErrors = "IgnoreSslCertificateErrors";

    public bool SettingDefinitions(IContext context, ISettings connectionSettings)
    {
        connectionSettings.AddTextSetting(ServerUrl, "Server URL", "Enter the Objective application server URL (i.e. https://objective.local:443/)");
        connectionSettings.AddTextSetting(ClientId, "Client ID", "Client ID of the client registered in the authorisation server");
        connectionSettings.AddPasswordSetting(ClientSecret, "Client Secret", "Secret for the client registered in the authorisation server");
        connectionSettings.AddTextSetting(ImpersonateUser, "Impersonate User", "The user to impersonate when using Token Exchange grant type");
        // The checkbox stores "true" or "false"; ParseConnectionSettings reads it through Checked
        // rather than Value.
        connectionSettings.AddCheckBoxSetting(IgnoreSslCertErrors, "Ignore SSL Certificate Errors", "Do not use this unless you know what you are doing", "true", "false");
        return true;
    }

    public bool Heartbeat(IContext context)
    {
        return true;
    }

    public bool InteractiveAuthorisationParameters(IContext context, ISettings connectionSettings, InteractiveAuthorisationParameters authorisationParameters)
    {
        authorisationParameters.Type = InteractiveAuthorisationTypes.ResourceOwnerPassword;
        return true;
    }

    /// <summary>
    /// The settings are tested with a full round trip: a factory is built, a client is created and
    /// the current user is fetched. A failed Result from the factory becomes ConnectorFailure with
    /// every error message, and a 401 from the API becomes AuthenticationFailure. Any other
    /// exception, including a missing or invalid server URL thrown while parsing, becomes
    /// ConnectorFailure.
    /// </summary>
    public async Task<ActionResult> CheckUserAuthAsync(IContext context, ISettings connectionSettings, ClientAuthorisation clientAuthorisation, CancellationToken cancellationToken)
    {
        try
        {
            var createClientResult = await context.CreateClientFactory(connectionSettings, cancellationToken);
            if (createClientResult.IsFailed)
                return new ActionResult(StatusCodes.ConnectorFailure, createClientResult.Errors.Select(x => x.Message));

            var factory = createClientResult.Value;
            using var objectiveClient = factory.Create();
            await objectiveClient.GetCurrentUserAsync().ConfigureAwait(false);

            return new ActionResult(StatusCodes.Succeeded);
        }
        catch (ApiException ex) when (ex.StatusCode == HttpStatusCode.Unauthorized)
        {
            context.Logger.LogWarning("Not authorised. Ex={ex}", ex);
            return new ActionResult(StatusCodes.AuthenticationFailure, ex.Message);
        }
        catch (Exception ex)
        {
            context.Logger.LogWarning("Check user auth failed. Ex={ex}", ex);
            return new ActionResult(StatusCodes.ConnectorFailure, ex.Message);
        }
    }

    public bool Load(IContext context, IServiceCollection serviceCollection)
    {
        // OAuthEndpointsCache is a singleton, so discovered endpoints are shared across scopes,
        // while the factory provider is registered as scoped.
        serviceCollection.AddSingleton<OAuthEndpointsCache>();
        serviceCollection.AddScoped<IApiClientFactoryProvider, ApiClientFactoryProvider>();

        return true;
    }

    public bool Unload(IContext context)
    {
        return true;
    }

    public string Id { get; } = "GarmeNix";
    public string Description { get; } = "GarmeNix";
    public string DisplayName { get; } = "GarmeNix";

    private sealed class ApiClientFactoryProvider : IApiClientFactoryProvider
    {
        private readonly IOAuth2AuthenticationHandlerFactory _authenticationHandlerFactory;
        private readonly OAuthEndpointsCache _oauthEndpointsCache;
        private readonly ILogger _logger;

        public ApiClientFactoryProvider(
            IOAuth2AuthenticationHandlerFactory authenticationHandlerFactory,
            OAuthEndpointsCache oauthEndpointsCache,
            ILogger logger)
        {
            _authenticationHandlerFactory = authenticationHandlerFactory;
            _oauthEndpointsCache = oauthEndpointsCache;
            _logger = logger;
        }

        /// <summary>
        /// Parsing errors are thrown rather than returned as a failed Result; on success the
        /// factory is converted implicitly to a successful Result.
        /// </summary>
        public async Task<Result<ApiClientFactory>> Create(ISettings connectionSettings, CancellationToken cancellationToken)
        {
            var connectionOptions = await ParseConnectionSettings(connectionSettings, cancellationToken).ConfigureAwait(false);
            return new ApiClientFactory(connectionOptions, _authenticationHandlerFactory, _logger);
        }

        static Uri ParseUriSetting(ISetting setting)
        {
            if (string.IsNullOrEmpty(setting.Value))
                throw new Exception($"{setting.DisplayName} is required");

            if (!Uri.TryCreate(setting.Value, UriKind.Absolute, out var value))
                throw new Exception($"{setting.DisplayName} value '{setting.Value}' is not a valid URL");

            return value;
        }

        /// <summary>
        /// The token endpoint comes from endpoint discovery at the server URL, not from a setting.
        /// Client id, secret and the impersonated user are passed through unchecked, so an empty
        /// value is sent as it is. GrantType is not set here, so the options keep its default.
        /// </summary>
        private async Task<ConnectionOptions> ParseConnectionSettings(ISettings settings, CancellationToken cancellationToken)
        {
            var serverUrl = ParseUriSetting(settings[ServerUrl]);
            var ignoreSslCertErrors = settings[IgnoreSslCertErrors].Checked;

            var oauthEndpoints = await _oauthEndpointsCache.Get(serverUrl, ignoreSslCertErrors, cancellationToken);

            return new ConnectionOptions
            {
                ServerUrl = serverUrl,
                IgnoreSslCertificateErrors = ignoreSslCertErrors,
                AuthenticationOptions = new OidcAuthenticationOptions
                {
                    TokenEndpoint = oauthEndpoints.TokenEndpoint,
                    IgnoreSslCertificateErrors = ignoreSslCertErrors,
                    ClientId = settings[ClientId].Value,
                    ClientSecret = settings[ClientSecret].Value,
                    Subject = settings[ImpersonateUser].Value
                }
            };
        }
    }
}
