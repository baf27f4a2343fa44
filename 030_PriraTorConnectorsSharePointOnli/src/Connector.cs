/*
 * Defines the SharePoint Online connector: it registers the browse, search, upload and lookup
 * actions, declares the connection settings form, and turns saved settings into a SharePoint
 * client. Settings are parsed into a ConnectionSettings object whose grant type picks the
 * authentication route. The authorization code grant reuses a token from interactive
 * authorisation, while client credentials builds a token handler from a certificate.
 * InteractiveAuthorisationParameters uses the same parsing to tell the host whether an OAuth2
 * prompt is needed, and CheckUserAuthAsync tries a connection and maps any failure to a status
 * code.
 */
using PriraTor.Connectors.SharePointOnline.Actions;
using PriraTor.Connectors.SharePointOnline.Authentication;
using PriraTor.Connectors.SharePointOnline.Client;
using PriraTor.WebApps.Connectors.Authentication.OAuth2;
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Authorisation;
using PriraTor.WebApps.Connectors.Sdk.Actions;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using System.Security.Cryptography.X509Certificates;

namespace PriraTor.Connectors.SharePointOnline;

internal class Connector : IConnector
{
    public string Id { get; } = "Microsoft.SharePoint.Online";
    public string DisplayName { get; } = "Microsoft SharePoint Online";
    public string Description { get; } = "Microsoft SharePoint Online Connector";

    /// <summary>
    /// Keys under which settings are declared and read; SettingDefinitions and the parsing methods
    /// must use the same constants for lookups to match.
    /// </summary>
    private const string SiteUrl = nameof(SiteUrl);
    private const string OauthRegistration = "OAuthRegistration";
    private const string ClientId = nameof(ClientId);
    private const string ClientSecret = nameof(ClientSecret);
    private const string RedirectUri = nameof(RedirectUri);
    private const string TenantId = nameof(TenantId);
    private const string GrantType = nameof(GrantType);
    private const string Certificate = nameof(Certificate);
    private const string CertificatePassword = nameof(CertificatePassword);

    /// <summary>
    /// Values of the OAuth registration list setting. ParseOAuthConnectionSettings switches on them
    /// and throws for any other value.
    /// </summary>
    private const string Inbuilt = "Inbuilt";
    private const string Custom = "Custom";

    private static readonly string[] _oauthRegistrations = { Inbuilt, Custom };

    /// <summary>
    /// Registers five action providers, and each factory passes this connector instance to the
    /// provider it creates. The two document actions share the name DocumentAndFolder but are
    /// registered under different interfaces.
    /// </summary>
    public void RegisterActions(IContext context, IConnectorActions actions)
    {
        actions.RegisterType<IBrowse, DocumentAndFolderBrowseProvider>(
            factory: () => new DocumentAndFolderBrowseProvider(this),
            new ActionDescription(
                "DocumentAndFolder",
                "Browse Documents and Folders",
                "Browse for document, folder, or site."));

        actions.RegisterType<ISearch, DocumentAndFolderSearchProvider>(
            factory: () => new DocumentAndFolderSearchProvider(this),
            new ActionDescription(
                "DocumentAndFolder",
                "Search for Documents and Folders",
                "Search for documents, folders and/or sites."));

        actions.RegisterType<ISearch, UserAndGroupSearchProvider>(
            factory: () => new UserAndGroupSearchProvider(this),
            new ActionDescription(
                "UserAndGroup",
                "User and Group",
                "Search for a user or group."));

        actions.RegisterType<IUpload, UploadDocumentProvider>(
            factory: () => new UploadDocumentProvider(this),
            new ActionDescription(
                "UploadDocument",
                "Upload Document",
                "Upload a new document or revision."));

        actions.RegisterType<ILookup, RetentionLabelLookup>(
            factory: () => new RetentionLabelLookup(this),
            new ActionDescription(
                "RetentionLabelLookup",
                "Lookup Retention Labels",
                "Lookup available retention labels for site."));
    }

    /// <summary>
    /// The defaults are the Inbuilt registration and the authorization code grant. By default,
    /// therefore, the client ID, secret, certificate and certificate password fields are hidden and
    /// the redirect URI is shown.
    /// </summary>
    public bool SettingDefinitions(IContext context, ISettings connectionSettings)
    {
        connectionSettings.AddTextSetting(SiteUrl, "SharePoint Site URL", "The URL of the SharePoint site to connect to");
        connectionSettings.AddTextSetting(TenantId, "Tenant ID", "Tenant ID of the OAuth application registered in Azure AD. This is only required for Single Tenant Azure AD registration");
        connectionSettings.AddListSetting(OauthRegistration, "OAuth Registration", "OAuth Registration for the connection to use. A custom registration is required if a different Redirect Uri is needed.", Inbuilt, _oauthRegistrations);
        connectionSettings.AddListSetting(GrantType, "Grant Type", "Type of grant to request", GrantTypeNames.AuthorizationCode, GrantTypeNames.All);
        connectionSettings.AddTextSetting(ClientId, "Client ID", "Client ID of the OAuth application registered for SharePoint");
        connectionSettings.AddPasswordSetting(ClientSecret, "Client Secret", "Client Secret of the OAuth application registered for SharePoint");
        // Defaults to a localhost callback. The field is shown only for the authorization code
        // grant, but ParseOAuthConnectionSettings reads it for both grants.
        connectionSettings.AddTextSetting(RedirectUri, "Redirect URI", "Redirect URI of the application", TextBoxValidations.None, "https://localhost/api/integrations/oAuthCallback");
        connectionSettings.AddPasswordSetting(Certificate, Certificate, "The certificate data Base64 encoded. Only required for Client Credentials grant type. We recommend using the password store.", "");
        connectionSettings.AddPasswordSetting(CertificatePassword, "Certificate Password", "Passphrase for the certificate, we recommend using the password store");

        // Each visibility rule compares a current setting value to these constants, so the list
        // values must stay identical to Custom and to the grant type labels.
        connectionSettings[ClientId].VisibilityRule = SettingVisibilityRule.VisibleWhen(OauthRegistration, SettingComparisonOperator.Equals, Custom);
        connectionSettings[ClientSecret].VisibilityRule = SettingVisibilityRule.VisibleWhen(OauthRegistration, SettingComparisonOperator.Equals, Custom);
        connectionSettings[RedirectUri].VisibilityRule = SettingVisibilityRule.VisibleWhen(GrantType, SettingComparisonOperator.Equals, GrantTypeNames.AuthorizationCode);
        connectionSettings[Certificate].VisibilityRule = SettingVisibilityRule.VisibleWhen(GrantType, SettingComparisonOperator.Equals, GrantTypeNames.ClientCredentials);
        connectionSettings[CertificatePassword].VisibilityRule = SettingVisibilityRule.VisibleWhen(GrantType, SettingComparisonOperator.Equals, GrantTypeNames.ClientCredentials);

        return true;
    }

    /// <summary>
    /// When the authorization code grant has no usable token, this returns AuthorisationFailed with
    /// a message instead of throwing. Parse errors, unknown registration or grant values and
    /// certificate failures propagate as exceptions.
    /// </summary>
    public (StatusCodes StatusCode, SharePointClient? Client, string? ErrorMessage) CreateConnection(IContext context, ISettings connectionSettings, ClientAuthorisation? clientAuthorisation)
    {
        var parsedSettings = ParseConnectionSettings(connectionSettings);

        IOAuthAuthenticationHandler authenticationHandler;
        switch (parsedSettings.OAuthOptions.GrantType)
        {
            case OAuth2GrantTypes.AuthorizationCode:
                // A missing authorisation, missing OAuth data and an empty access token are all
                // treated as unauthorised.
                if (clientAuthorisation is null || String.IsNullOrEmpty(clientAuthorisation.OAuth?.AccessToken))
                {
                    context.Logger.LogWarning("Client requires OAuth authorisation");
                    return (StatusCodes.AuthorisationFailed, null, "Client requires OAuth authorisation");
                }
                authenticationHandler = new ClientAuthorisationAuthenticationHandler(clientAuthorisation);
                break;
            case OAuth2GrantTypes.ClientCredentials:
                authenticationHandler = CreateOAuthAuthenticationHandler(context, parsedSettings);
                break;
            default:
                throw new NotSupportedException($"OAuth grant type {parsedSettings.OAuthOptions.GrantType} is not supported");
        }

        // The chosen handler goes into the client context factory, which is passed to
        // ConnectionManager.Create to build the client.
        var factory = new ClientContextFactory(context.Logger, authenticationHandler);
        var client = ConnectionManager.Create(context.Logger, parsedSettings, factory);
        
        return (StatusCodes.Success, client, null);
    }
    
    /// <summary>
    /// Resolves the OAuth2 handler factory from the host's services on each call and wraps the
    /// token handler it creates. The handler's options are built from the parsed settings,
    /// including the loaded certificate.
    /// </summary>
    private static ClientCredentialsAuthenticationHandler CreateOAuthAuthenticationHandler(IContext context, ConnectionSettings connectionSettings)
    {
        var options = new ClientCredentialsAuthenticationOptionsFactory(connectionSettings).Create();

        var factory = context.GetService<IOAuth2AuthenticationHandlerFactory>();
        var tokenHandler = factory.Create(options);

        return new ClientCredentialsAuthenticationHandler(tokenHandler);
    }

    /// <summary>
    /// SiteUrl and TenantId are copied without validation, and any exception from OAuth parsing
    /// escapes while the object is being built.
    /// </summary>
    private static ConnectionSettings ParseConnectionSettings(ISettings connectionSettings) 
    {
        return new ConnectionSettings
            {
                SiteUrl = connectionSettings[SiteUrl].Value!,
                TenantId = connectionSettings[TenantId].Value!,
                OAuthOptions = ParseOAuthConnectionSettings(connectionSettings)
            };
    }
    
    private static OAuthConnectionSettings ParseOAuthConnectionSettings(ISettings connectionSettings)
    {
        // Initialise client registration
        var registration = connectionSettings[OauthRegistration].Value;
        var oAuthSettings = new OAuthConnectionSettings();
        
        // Inbuilt uses the registration constants and ignores the client ID and secret fields,
        // while Custom reads both from settings. A null registration value falls to the default
        // branch and throws.
        switch(registration)
        {
            case Inbuilt:
                oAuthSettings.ClientId = AzureAppRegistration.ClientId;
                oAuthSettings.ClientSecret = AzureAppRegistration.ClientSecret;
            break;

            case Custom:
                oAuthSettings.ClientId = connectionSettings[ClientId].Value!;
                oAuthSettings.ClientSecret = connectionSettings[ClientSecret].Value!;
            break;

            default:
                throw new NotSupportedException("OAuth Registration Type '" + registration + "' is not supported");
        }

        // Initialise redirect URI
        var redirectUri = connectionSettings[RedirectUri].Value!;
        // An empty redirect URI leaves RedirectUri unset. A non-empty value that is not an
        // absolute URI makes the Uri constructor throw UriFormatException.
        if (!string.IsNullOrEmpty(redirectUri))
        {
            oAuthSettings.RedirectUri = new Uri(redirectUri);
        }


        var grantType = connectionSettings[GrantType].Value!;
        // An unrecognised grant label throws ArgumentException here.
        oAuthSettings.GrantType = GrantTypeNames.Parse(grantType);
        // The certificate is loaded only for client credentials, so a missing certificate never
        // blocks the authorization code grant.
        if (oAuthSettings.GrantType == OAuth2GrantTypes.ClientCredentials)
        {
            // Load the certificate
            var cert = connectionSettings[Certificate].Value!;
            var password = connectionSettings[CertificatePassword].Value!;
            oAuthSettings.Certificate= LoadCertificateFromString(cert, password);
        }
        return oAuthSettings;
    }

    /// <summary>
    /// Decodes Base64 certificate data. Empty data throws ArgumentException, malformed Base64
    /// throws FormatException, and an empty password is passed as null so the certificate is opened
    /// with no password.
    /// </summary>
    private static X509Certificate2? LoadCertificateFromString(string base64String, string? password)
    {
        if (string.IsNullOrEmpty(base64String))
        {
            throw new ArgumentException("A valid certificate is required when using Client Credentials flow");
        }

        if (string.IsNullOrEmpty(password))
        {
            password = null;
        }

        // EphemeralKeySet keeps the private key in memory instead of persisting it to a key store.
        return new X509Certificate2(Convert.FromBase64String(base64String), password, X509KeyStorageFlags.EphemeralKeySet);
    }

    /// <summary>
    /// Reports healthy without contacting SharePoint.
    /// </summary>
    public bool Heartbeat(IContext context)
    {
        return true;
    }

    /// <summary>
    /// Parses all settings again, so the exceptions CreateConnection can raise, certificate loading
    /// included, can also surface here. Only the authorization code grant asks for an OAuth2
    /// prompt, built from the parsed settings; client credentials reports the Open type.
    /// </summary>
    public bool InteractiveAuthorisationParameters(IContext context, ISettings connectionSettings,
        InteractiveAuthorisationParameters authorisationParameters)
    {
        var settings = ParseConnectionSettings(connectionSettings);
        if (settings.OAuthOptions.GrantType == OAuth2GrantTypes.AuthorizationCode)
        {
            authorisationParameters.Type = InteractiveAuthorisationTypes.OAuth2;
            authorisationParameters.OAuth2 = new AuthorizationCodeAuthenticationOptionsFactory(settings)
                .Create();
        }
        else
        {
            authorisationParameters.Type = InteractiveAuthorisationTypes.Open;
        }
        return true;
    }


    /// <summary>
    /// Tests authorisation by attempting a connection and returns only its status and message. A
    /// ConnectionException carrying AuthorisationFailed keeps that status, and any other exception
    /// is logged and reported as Failed with its message.
    /// </summary>
    public Task<ActionResult> CheckUserAuthAsync(IContext context, ISettings connectionSettings,
        ClientAuthorisation? clientAuthorisation, CancellationToken cancellationToken)
    {
        try
        {
            var result = this.CreateConnection(context,connectionSettings,clientAuthorisation);
            return Task.FromResult(new ActionResult(result.StatusCode,result.ErrorMessage));
        }
        catch(ConnectionException e) when (e.StatusCode == StatusCodes.AuthorisationFailed)
        {
            context.Logger.LogWarning(e, e.ToString());
            return Task.FromResult(new ActionResult(StatusCodes.AuthorisationFailed,e.Message));
        }
        catch (Exception e)
        {
            context.Logger.LogWarning(e, e.ToString());
            return Task.FromResult(new ActionResult(StatusCodes.Failed, e.Message));
        }
    }

    /// <summary>
    /// Registers no services and reports success.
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
