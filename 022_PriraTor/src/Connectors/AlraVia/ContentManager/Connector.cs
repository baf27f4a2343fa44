/*
 * Declares the connection settings for a records service, registers its browse, search and upload
 * actions, and builds an authenticated service client from the saved settings. The setting keys
 * are the string constants. SettingDefinitions adds the settings and shows only the ones that fit
 * the chosen authentication type. CreateServiceClient reads the same keys back, builds Basic,
 * Windows or OpenID Connect options, and passes them to the TrimClientFactory together with a
 * handler factory that wraps the caller's client authorisation. That factory is resolved from the
 * context, so Load must have registered it before any client is created. CheckUserAuthAsync and
 * InteractiveAuthorisationParameters both build on these helpers to tell the host whether the
 * connection works and whether an interactive OAuth2 step is needed.
 */
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Net;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using PriraTor.Connectors.AlraVia.ContentManager.Actions;
using PriraTor.Connectors.AlraVia.ContentManager.Authentication;
using PriraTor.Connectors.AlraVia.ContentManager.Library;
using PriraTor.WebApps.Connectors.Authentication.OAuth2;
using PriraTor.WebApps.Connectors.Http.Authentication;
using ServiceStack;
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Actions;
using PriraTor.WebApps.Connectors.Sdk.Authorisation;
using ClientAuthorisation = PriraTor.WebApps.Connectors.Sdk.Authorisation.ClientAuthorisation;
using IXVEVO.GARROLOR.ServiceModel;

// ReSharper disable once CheckNamespace

namespace PriraTor.Connectors.AlraVia.ContentManager;

/// <summary>
///     Alravia Content Manager Connector
/// </summary>
internal sealed class Connector : IConnector
{
    /// <summary>
    /// Each constant is both the key a setting is added under in SettingDefinitions and the key it
    /// is read back with elsewhere. Changing a value moves the setting to a different key. nameof
    /// makes the value equal to the constant's own name.
    /// </summary>
    private const string ServiceBaseUrl = nameof(ServiceBaseUrl);
    private const string AuthenticationType = nameof(AuthenticationType);
    private const string Username = nameof(Username);
    private const string Password = nameof(Password);
    private const string ImpersonateUser = "ImpersonateUser";
    private const string GrantType = "GrantType";
    private const string ClientId = "ClientId";
    private const string ClientSecret = "ClientSecret";
    private const string AuthorisationEndpoint = "AuthorisationEndpoint";
    private const string TokenEndpoint = "TokenEndpoint";
    private const string RedirectUri = "RedirectUri";
    private const string Scopes = "Scopes";

    public string Id => "MicroFocus.ContentManager";

    public string DisplayName => "AlraVia Content Manager (Service API)";

    public string Description => "Connector for AlraVia Content Manager (requires Service API)";

    /// <summary>
    /// Each factory lambda hands this connector to the new provider. The five upload providers all
    /// share IUpload and are told apart only by the action name in their descriptions.
    /// </summary>
    public void RegisterActions(IContext context, IConnectorActions actions)
    {
        actions.RegisterType<IBrowse, RecordBrowseProvider>(() => new RecordBrowseProvider(this),
            new ActionDescription("BrowseRecords", "Browse for Record", "Browse for a record."));

        actions.RegisterType<ISearch, RecordSearchProvider>(() => new RecordSearchProvider(this),
            new ActionDescription("SearchRecords", "Search for Record", "Search for a record."));

        actions.RegisterType<ISearch, LocationSearchProvider>(() => new LocationSearchProvider(this),
            new ActionDescription("SearchLocations", "Search for Location", "Search for a location."));

        actions.RegisterType<IUpload, NewRecordUploadProvider>(() => new NewRecordUploadProvider(this),
            new ActionDescription("NewRecord", "New Record", "Creates a new record.")); 
        
        actions.RegisterType<IUpload, NewRecordVersionUploadProvider>(() => new NewRecordVersionUploadProvider(this),
            new ActionDescription("NewRecordVersion", "New Record Version", "Creates a new version of a record."));
        
        actions.RegisterType<IUpload, NewRecordRenditionUploadProvider>(() => new NewRecordRenditionUploadProvider(this),
            new ActionDescription("NewRecordRendition", "New Record Rendition", "Creates a new rendition of a record."));
        
        actions.RegisterType<IUpload, UpdateRecordMetadataUploadProvider>(() => new UpdateRecordMetadataUploadProvider(this),
            new ActionDescription("UpdateRecordMetadata", "Update Record Metadata", "Update a record's metadata."));
        
        actions.RegisterType<IUpload, RemoveRevisionUploadProvider>(() => new RemoveRevisionUploadProvider(this),
            new ActionDescription("RemoveRevision", "Remove Record Revision", "Remove a record revision."));
    }

    /// <summary>
    /// All settings are added first, and visibility rules are attached afterwards through the
    /// indexer by key. The method returns true whatever the input.
    /// </summary>
    public bool SettingDefinitions(IContext context, ISettings connectionSettings)
    {
        connectionSettings.AddTextSetting(Connector.ServiceBaseUrl, "Service Base Url",
            "The Service API base url (i.e. http://contentmanager/CMServiceAPI/)", TextBoxValidations.None, string.Empty);

        // The visibility conditions below compare this setting against the literal strings
        // "Basic", "Windows" and "OpenID Connect". Those strings must match the names in
        // AuthenticationTypeNames.All, or the dependent fields never show.
        connectionSettings.AddListSetting(Connector.AuthenticationType, "Authentication Type",
            "The authentication type to use when connecting to the API", "Basic", AuthenticationTypeNames.All);

        connectionSettings.AddTextSetting(Connector.Username, Connector.Username,
            "The login username to use when connecting to the API", TextBoxValidations.None, string.Empty);

        connectionSettings.AddPasswordSetting(Connector.Password, Connector.Password, "The login password",
            string.Empty);

        // The default "Authorization Code" is the same literal the rule at 125 tests for, so both
        // must change together.
        connectionSettings.AddListSetting(Connector.GrantType, "Grant Type",
            "The OAuth grant type to use, default is Authorization Code.", "Authorization Code", GrantTypeNames.All);

        connectionSettings.AddTextSetting(Connector.AuthorisationEndpoint, "Authorisation Endpoint",
            "The authorisation endpoint of the authorisation server", TextBoxValidations.None, "");

        connectionSettings.AddTextSetting(Connector.TokenEndpoint, "Token Endpoint",
            "The token endpoint of the authorisation server", TextBoxValidations.None, "");

        connectionSettings.AddTextSetting(Connector.ClientId, "Client ID",
            "Client ID of the client registered in the authorisation server", TextBoxValidations.None, "");

        connectionSettings.AddPasswordSetting(Connector.ClientSecret, "Client Secret",
            "Secret for the client registered in the authorisation server", "");

        connectionSettings.AddTextSetting(Connector.Scopes, Connector.Scopes,
            "Scopes to request from the authorisation server. Use a single whitespace to delimit scopes (e.g. openid offline_access)",
            TextBoxValidations.None, "");

        connectionSettings.AddTextSetting(Connector.RedirectUri, "Redirect URL",
            "Redirect URI of the application registered in the authorisation server", TextBoxValidations.None,
            "https://localhost/api/integrations/oAuthCallback");

        // CreateServiceClient reads this value for every authentication type, even when the field
        // is hidden because OpenID Connect is selected.
        connectionSettings.AddTextSetting(Connector.ImpersonateUser, "Impersonate User",
            "The user to impersonate", TextBoxValidations.None, string.Empty);
        
        // The field is visible when either condition holds, so it shows for both Basic and
        // Windows.
        var authenticationTypeBasicOrWindowsRule = SettingVisibilityRule.VisibleWhenAny(
            new SettingCondition(Connector.AuthenticationType, SettingComparisonOperator.EqualTo, "Basic"),
            new SettingCondition(Connector.AuthenticationType, SettingComparisonOperator.EqualTo, "Windows")
        );
        
        connectionSettings[Connector.Username].VisibilityRule = authenticationTypeBasicOrWindowsRule;
        connectionSettings[Connector.Password].VisibilityRule = authenticationTypeBasicOrWindowsRule;
        connectionSettings[Connector.ImpersonateUser].VisibilityRule = authenticationTypeBasicOrWindowsRule;

        var authenticationTypeOidcRule = SettingVisibilityRule.VisibleWhen(Connector.AuthenticationType, SettingComparisonOperator.EqualTo, "OpenID Connect");
        
        // The authorisation endpoint and redirect URI need both conditions true. Token endpoint,
        // client ID, secret and scopes appear for any OpenID Connect grant. This mirrors
        // GetOidcAuthenticationOptions, which requires the authorisation endpoint only for the
        // authorisation code grant.
        var authTypeOidcAndAuthCodeRule = SettingVisibilityRule.VisibleWhenAll(
            new SettingCondition(Connector.AuthenticationType, SettingComparisonOperator.EqualTo, "OpenID Connect"),
            new SettingCondition(Connector.GrantType, SettingComparisonOperator.EqualTo, "Authorization Code")
        );

        connectionSettings[Connector.GrantType].VisibilityRule = authenticationTypeOidcRule;

        connectionSettings[Connector.AuthorisationEndpoint].VisibilityRule = authTypeOidcAndAuthCodeRule;

        connectionSettings[Connector.TokenEndpoint].VisibilityRule = authenticationTypeOidcRule;

        connectionSettings[Connector.ClientId].VisibilityRule = authenticationTypeOidcRule;

        connectionSettings[Connector.ClientSecret].VisibilityRule = authenticationTypeOidcRule;

        connectionSettings[Connector.RedirectUri].VisibilityRule = authTypeOidcAndAuthCodeRule;

        connectionSettings[Connector.Scopes].VisibilityRule = authenticationTypeOidcRule;

        return true;
    }

    /// <summary>
    /// Reports healthy without contacting the service.
    /// </summary>
    public bool Heartbeat(IContext context)
    {
        return true;
    }

    /// <summary>
    /// Builds a new client on each call, and the caller owns it (CheckUserAuthAsync disposes it
    /// with using). Settings errors from the option helpers are thrown from here.
    /// </summary>
    public TrimClient CreateServiceClient(IContext context, ISettings connectionSettings,
        ClientAuthorisation clientAuthorisation)
    {
        var baseUrl = connectionSettings[Connector.ServiceBaseUrl].Value;
        var userToImpersonate = connectionSettings[Connector.ImpersonateUser].Value;

        // Retrieve the authentication options required for the connection type selected
        var authenticationType =
            AuthenticationTypeNames.ToEnum(connectionSettings[Connector.AuthenticationType].Value);

        // The default arm throws for any enum value other than the three handled, so adding an
        // authentication type requires a new arm here.
        IAuthenticationOptions authenticationOptions = authenticationType switch
        {
            AuthenticationTypes.Basic => GetBasicAuthenticationOptions(connectionSettings, context.Logger),
            AuthenticationTypes.Windows => GetWindowsAuthenticationOptions(connectionSettings, context.Logger),
            AuthenticationTypes.OpenIdConnect => GetOidcAuthenticationOptions(connectionSettings),
            _ => throw new UnreachableException($"Authentication type '{authenticationType}' is not supported")
        };

        // Create the service client options for the connection
        var clientOptions = new TrimClientOptions
        {
            BaseUrl = baseUrl,
            ImpersonateUser = userToImpersonate,
            AuthenticationOptions = authenticationOptions
        };

        // Create the service client
        context.Logger.LogInformation("Creating service client: BaseUri='{base_uri}'", baseUrl);

        // This resolves the factory that Load registered as scoped. The OIDC handler factory is
        // built with clientAuthorisation for every authentication type, not just OpenID Connect.
        var clientFactory = context.GetService<TrimClientFactory>();
        var authHandlerFactory = new OidcAuthenticationHandlerFactory(context, clientAuthorisation);

        return clientFactory.Create(clientOptions, authHandlerFactory);
    }

    /// <summary>
    /// Only the username is logged; the password goes straight into the options unchanged.
    /// </summary>
    private static BasicAuthenticationOptions GetBasicAuthenticationOptions(ISettings connectionSettings,
        ILogger logger)
    {
        var username = connectionSettings[Connector.Username].Value;
        var password = connectionSettings[Connector.Password].Value;

        logger.LogInformation("Using Basic authentication: Username='{username}'", username);

        return new BasicAuthenticationOptions { Username = username, Password = password };
    }

    private static WindowsAuthenticationOptions GetWindowsAuthenticationOptions(ISettings connectionSettings,
        ILogger logger)
    {
        var username = connectionSettings[Connector.Username].Value;
        var password = connectionSettings[Connector.Password].Value;

        // An empty or null username falls back to the process's default credentials, and any
        // stored password is ignored.
        if (username == null || string.IsNullOrEmpty(username))
        {
            logger.LogInformation("Using Windows authentication with default credentials");
            return new WindowsAuthenticationOptions() { Credentials = CredentialCache.DefaultCredentials };
        }

        logger.LogInformation("Using Windows authentication: Username='{username}'", username);
        // A username with a null or empty password still becomes an explicit NetworkCredential.
        return new WindowsAuthenticationOptions { Credentials = new NetworkCredential(username, password) };
    }

    /// <summary>
    /// Which endpoints are required depends on the grant. With AuthorisationCode, both endpoints
    /// are required, and a blank token endpoint throws "Token Endpoint is required". With
    /// DeviceCode, neither is required, and blank values become null. Any other grant requires only
    /// the token endpoint.
    /// </summary>
    private static OidcAuthenticationOptions GetOidcAuthenticationOptions(ISettings connectionSettings)
    {
        var grantType = GrantTypeNames.ToEnum(connectionSettings[Connector.GrantType].Value);

        // The authorisation code flow needs the authorisation endpoint; every grant
        // except device code needs the token endpoint.
        var requireOidcAuthorisationEndpoint = grantType is OAuth2GrantTypes.AuthorisationCode;
        var requireOidcTokenEndpoint = grantType is not OAuth2GrantTypes.DeviceCode;

        var tokenEndpoint = ParseUriSetting(connectionSettings[Connector.TokenEndpoint], requireOidcTokenEndpoint);
        // When the token endpoint is recognised by GoogleOAuth.IsKnownTokenEndpoint, refresh
        // tokens are marked for reuse and GenerateAdditionalParameters is called. Otherwise
        // neither happens.
        var reuseRefreshTokens = GoogleOAuth.IsKnownTokenEndpoint(tokenEndpoint);
        
        if (reuseRefreshTokens)
        {
            GoogleOAuth.GenerateAdditionalParameters();
        }

        // Scopes are split on single spaces. "openid offline_access" becomes ["openid",
        // "offline_access"], a doubled space yields an empty entry, and an unset value stays null.
        // The client authentication method is fixed rather than taken from a setting.
        return new OidcAuthenticationOptions
        {
            GrantType = grantType,
            AuthorizationEndpointUri =
                ParseUriSetting(connectionSettings[Connector.AuthorisationEndpoint], requireOidcAuthorisationEndpoint),
            TokenEndpointUri = tokenEndpoint,
            RedirectUri = connectionSettings[Connector.RedirectUri].Value,
            ClientAuthenticationMethod = ClientAuthenticationMethods.XApplicationJson,
            ClientId = connectionSettings[Connector.ClientId].Value!,
            ClientSecret = connectionSettings[Connector.ClientSecret].Value,
            Scope = connectionSettings[Connector.Scopes].Value?.Split(' '),
            ReuseRefreshTokens = reuseRefreshTokens,
        };
    }

    /// <summary>
    /// A blank value returns null when the setting is not required and throws with the setting's
    /// display name when it is. A non-blank value must parse as an absolute URI, so
    /// "contentmanager/token", which has no scheme, throws the "is not a valid URL" exception.
    /// </summary>
    private static Uri ParseUriSetting(ISetting setting, [NotNullWhen(true)] bool required)
    {
        if (string.IsNullOrEmpty(setting.Value))
        {
            if (!required)
            {
                return null;
            }

            throw new Exception(setting.DisplayName + " is required");
        }

        if (!Uri.TryCreate(setting.Value, UriKind.Absolute, out var uri))
        {
            throw new Exception(setting.DisplayName + " value '" + setting.Value + "' is not a valid URL");
        }

        return uri;
    }

    /// <summary>
    /// Only OpenID Connect with the authorisation code grant asks the host for an interactive
    /// OAuth2 flow, with parameters mapped from the built options. Every other combination sets
    /// None. Endpoint validation errors from GetOidcAuthenticationOptions are not caught here. The
    /// method returns true whenever it completes.
    /// </summary>
    public bool InteractiveAuthorisationParameters(IContext context, ISettings connectionSettings,
        InteractiveAuthorisationParameters authorisationParameters)
    {
        if (AuthenticationTypeNames.ToEnum(connectionSettings[Connector.AuthenticationType].Value) ==
            AuthenticationTypes.OpenIdConnect)
        {
            var options = GetOidcAuthenticationOptions(connectionSettings);
            if (options.GrantType == OAuth2GrantTypes.AuthorisationCode)
            {
                authorisationParameters.Type = InteractiveAuthorisationTypes.OAuth2;
                authorisationParameters.OAuth2 = OAuth2AuthorisationParametersMapper.Map(options);
            }
            else
            {
                authorisationParameters.Type = InteractiveAuthorisationTypes.None;
            }
        }
        else
        {
            authorisationParameters.Type = InteractiveAuthorisationTypes.None;
        }

        return true;
    }

    /// <summary>
    /// The check has three outcomes. It returns Success when the service returns a current user,
    /// and RequestAuthorisation for an empty result or an HTTP 401. Any other exception gives
    /// ConnectionFailed, including settings errors, because the client is built inside the try
    /// block.
    /// </summary>
    public async Task<ActionResult> CheckUserAuthAsync(IContext context, ISettings connectionSettings,
        ClientAuthorisation clientAuthorisation, CancellationToken cancellationToken)
    {
        try
        {
            using var trimClient = CreateServiceClient(context, connectionSettings, clientAuthorisation);

            PropertyIds[] properties = [(PropertyIds)201, (PropertyIds)36];

            context.Logger.LogInformation("Checking client authentication");

            var getLocationsResponse =
                await trimClient.GetCurrentUserAsync(properties, cancellationToken).ConfigureAwait(false);

            // An empty result is treated as missing authorisation rather than as a failure.
            if (getLocationsResponse.Results.Count == 0)
            {
                context.Logger.LogWarning("No user information available, requesting authorisation");
                return new ActionResult(StatusCodes.RequestAuthorisation, "No user information available");
            }

            var user = getLocationsResponse.Results[0];

            context.Logger.LogInformation("Current User: Uri={Uri} SortName='{SortName:l}'", user.Uri,
                user.SortName.Value);

            return new ActionResult(StatusCodes.Success);
        }
        catch (WebServiceException ex) when (ex.StatusCode == (int)HttpStatusCode.Unauthorized)
        {
            context.Logger.LogError(ex, "Request unauthorised");
            return new ActionResult(StatusCodes.RequestAuthorisation, ex.Message);
        }
        catch (Exception ex)
        {
            context.Logger.LogError(ex, "Check user auth failed");
            return new ActionResult(StatusCodes.ConnectionFailed, ex.Message);
        }
    }

    public bool Load(IContext context, IServiceCollection serviceCollection)
    {
        // Without this registration, the GetService call in CreateServiceClient has no factory to
        // resolve.
        serviceCollection.AddScoped<TrimClientFactory>();

        return true;
    }

    public bool Unload(IContext context)
    {
        return true;
    }
}
