/*
 * Implements the connector contract for SharePoint through Microsoft Graph. It declares the
 * connection settings, registers four actions, and builds GraphServiceClient instances through
 * GraphServiceClientFactory. ParseConnectionSettings is the shared step behind CreateConnection,
 * InteractiveAuthorisationParameters and CheckUserAuthAsync, so the keys it reads must match the
 * keys SettingDefinitions declares. Delegated grants need an access token from the client
 * authorisation. Client credentials may instead carry a certificate decoded from Base64.
 * CheckUserAuthAsync proves a connection by calling Graph either as the signed-in user or as the
 * service principal named in the token.
 */
#nullable enable

using System.Net;
using System.Security.Cryptography.X509Certificates;
using PriraTor.WebApps.Connectors.Authentication;
using PriraTor.WebApps.Connectors.Authentication.OAuth2;
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Actions;
using PriraTor.WebApps.Connectors.Sdk.Authorisation;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using SharePointGraph.Actions;
using SharePointGraph.Authentication;
using Microsoft.Graph;

namespace SharePointGraph;

internal sealed class Connector : IConnector
{
    /// <summary>
    /// These keys are used both to declare the settings and to read them back, so renaming one
    /// breaks lookups of values already saved under the old key.
    /// </summary>
    private const string OauthRegistration = "OAuthRegistration";
    private const string ClientId = "ClientId";
    private const string ClientSecret = "ClientSecret";
    private const string RedirectUri = "RedirectUri";
    private const string TenantId = "TenantId";
    private const string GrantType = "GrantType";
    private const string Certificate = "Certificate";
    private const string CertificatePassword = "CertificatePassword";
    private const string Inbuilt = "Inbuilt";
    private const string Custom = "Custom";
    /// <summary>
    /// These are the only values ParseConnectionSettings accepts for the registration setting; any
    /// other value makes it throw NotSupportedException.
    /// </summary>
    private static readonly string[] _oauthRegistrations = new[] { Inbuilt, Custom };

    public string Id => "SharePointGraph";

    public string DisplayName => "Microsoft SharePoint Online (Graph API)";

    public string Description => "Microsoft SharePoint Online Connector (Graph API)";

    public void RegisterActions(IContext context, IConnectorActions actions)
    {
        // Each factory hands this connector to the provider it creates. Browse and search share
        // the id "DocumentAndFolder" but are registered under different interfaces, while the two
        // IUpload actions are told apart by distinct ids.
        actions.RegisterType<IBrowse, DocumentAndFolderBrowseProvider>(
            () => new DocumentAndFolderBrowseProvider(this),
            new ActionDescription("DocumentAndFolder", "Browse Documents and Folders", "Browse for document, folder, or site.")
        );
        
        actions.RegisterType<ISearch, DocumentAndFolderSearchProvider>(
            () => new DocumentAndFolderSearchProvider(this),
            new ActionDescription("DocumentAndFolder", "Search for Documents and Folders", "Search for documents, folders and/or sites.")
        );
        
        actions.RegisterType<IUpload, CreateDocumentUpload>(
            () => new CreateDocumentUpload(this),
            new ActionDescription("CreateDocument", "Create Document", "Upload a new document.")
        );
        
        actions.RegisterType<IUpload, CreateListItemUpload>(
            () => new CreateListItemUpload(this),
            new ActionDescription("CreateListItem", "Create List Item", "Create a new list item.")
        );
    }

    public bool SettingDefinitions(IContext context, ISettings connectionSettings)
    {
        connectionSettings.AddTextSetting(
            TenantId,
            "Tenant ID",
            "Tenant ID of the OAuth application registered in Azure AD. This is only required for Single Tenant Azure AD registration"
        );
        // Defaults to the inbuilt registration, so ClientId and ClientSecret stay hidden and
        // unused until Custom is chosen.
        connectionSettings.AddListSetting(
            OauthRegistration,
            "OAuth Registration",
            "OAuth Registration for the connection to use. A custom registration is required if a different Redirect Uri is needed.",
            Inbuilt,
            _oauthRegistrations
        );
        // The default and the visibility rules below compare against the literal names
        // "Authorization Code" and "Client Credentials". Those strings must match the names in
        // GrantTypeNames, or the dependent settings never appear.
        connectionSettings.AddListSetting(
            GrantType,
            "Grant Type",
            "Type of grant to request",
            "Authorization Code",
            GrantTypeNames.All
        );
        connectionSettings.AddTextSetting(
            ClientId,
            "Client ID",
            "Client ID of the OAuth application registered for SharePoint"
        );
        connectionSettings.AddPasswordSetting(
            ClientSecret,
            "Client Secret",
            "Client Secret of the OAuth application registered for SharePoint"
        );
        // The default points at a localhost callback. ParseConnectionSettings reads this value
        // only for authorization-code grants.
        connectionSettings.AddTextSetting(
            RedirectUri,
            "Redirect URI",
            "Redirect URI of the application",
            TextBoxValidations.None,
            "https://localhost/api/integrations/oAuthCallback"
        );
        
        // The certificate setting reuses its key as its label and defaults to an empty string. An
        // empty value leaves ConnectionOptions.Certificate unset.
        connectionSettings.AddPasswordSetting(
            Certificate,
            Certificate,
            "The certificate data Base64 encoded. Only required for Client Credentials grant type. We recommend using the password store.",
            ""
        );
        
        connectionSettings.AddPasswordSetting(
            CertificatePassword,
            "Certificate Password",
            "Passphrase for the certificate, we recommend using the password store",
            ""
        );
        
        // These rules only hide fields in the settings form. Hidden values may still be stored,
        // but ParseConnectionSettings ignores them by the same conditions: client id and secret
        // only for Custom, redirect only for code grants, certificate only for client credentials.
        connectionSettings[ClientId].VisibilityRule = SettingVisibilityRule.VisibleWhen(OauthRegistration, SettingComparisonOperator.Equals, Custom);
        connectionSettings[ClientSecret].VisibilityRule = SettingVisibilityRule.VisibleWhen(OauthRegistration, SettingComparisonOperator.Equals, Custom);
        connectionSettings[RedirectUri].VisibilityRule = SettingVisibilityRule.VisibleWhen(GrantType, SettingComparisonOperator.Equals, "Authorization Code");
        connectionSettings[Certificate].VisibilityRule = SettingVisibilityRule.VisibleWhen(GrantType, SettingComparisonOperator.Equals, "Client Credentials");
        connectionSettings[CertificatePassword].VisibilityRule = SettingVisibilityRule.VisibleWhen(GrantType, SettingComparisonOperator.Equals, "Client Credentials");
        
        return true;
    }

    /// <summary>
    /// Returns a status, a client and a message. Delegated grants fail early with
    /// ErrorAuthenticating when no access token was supplied. Client credentials go straight to the
    /// factory, even with a null client authorisation.
    /// </summary>
    public (StatusCodes StatusCode, GraphServiceClient? GraphServiceClient, string? Message) CreateConnection(IContext context, ISettings connectionSettings, ClientAuthorisation? clientAuthorisation)
    {
        var connectionOptions = ParseConnectionSettings(connectionSettings);
        
        // Ensure delegated grants have what we need for connections
        if (connectionOptions.GrantType is OAuth2GrantTypes.AuthorizationCode or OAuth2GrantTypes.AuthorizationCodePkce)
        {
            // The null-conditional check on OAuth covers a present authorisation that carries no
            // OAuth part.
            if (clientAuthorisation == default || string.IsNullOrEmpty(clientAuthorisation.OAuth?.AccessToken))
            {
                context.Logger.LogWarning("Client requires OAuth authorisation");
                return (StatusCodes.ErrorAuthenticating, null, "Client requires OAuth authorisation");
            }
        }
        
        var factory = new GraphServiceClientFactory(context, connectionOptions, clientAuthorisation);
        // No authentication handler is built here, unlike in CheckUserAuthAsync, so the factory's
        // own handling of a null handler applies.
        GraphServiceClient graphServiceClient = factory.Create(authenticationHandler: null);
        
        return (StatusCodes.Okay, graphServiceClient, null);
    }

    /// <summary>
    /// Turns the raw settings into ConnectionOptions. A null or unknown registration value falls to
    /// the discard arm and throws.
    /// </summary>
    private static ConnectionOptions ParseConnectionSettings(ISettings connectionSettings)
    {
        var oauth = connectionSettings[OauthRegistration].Value;
        
        var (clientId, clientSecret) = oauth switch
        {
            Inbuilt => (AzureAppRegistration.ClientId, AzureAppRegistration.ClientSecret),
            Custom => (connectionSettings[ClientId].Value, connectionSettings[ClientSecret].Value),
            _ => throw new NotSupportedException($"OAuth Registration Type '{oauth}' is not supported")
        };
        
        // The grant type decides which extra fields below are read.
        var grantType = GrantTypeNames.Parse(connectionSettings[GrantType].Value);

        var connectionOptions = new ConnectionOptions
        {
            TenantId = connectionSettings[TenantId].Value,
            GrantType = grantType,
            ClientId = clientId,
            ClientSecret = clientSecret,
        };
        
        // Both the PKCE and the non-PKCE code grant read the redirect. An empty value leaves
        // RedirectUri unset, and a value that does not parse as an absolute URI throws.
        if (grantType is OAuth2GrantTypes.AuthorizationCode or OAuth2GrantTypes.AuthorizationCodePkce)
        {
            var redirectUri = connectionSettings[RedirectUri].Value;
            if (!string.IsNullOrEmpty(redirectUri))
            {
                if (Uri.TryCreate(redirectUri, UriKind.Absolute, out var redirectUriResult))
                    connectionOptions.RedirectUri = redirectUriResult;
                else
                    throw new Exception("Redirect URI is malformed");
            }
        }
        else if (grantType is OAuth2GrantTypes.ClientCredentials && !string.IsNullOrEmpty(connectionSettings[Certificate].Value))
        {
            // Non-empty was checked just above. The password may be null or empty and is
            // normalised in LoadCertificateFromString.
            string certificateData = connectionSettings[Certificate].Value!;
            string password = connectionSettings[CertificatePassword].Value!;

            connectionOptions.Certificate = LoadCertificateFromString(certificateData, password);
        }

        return connectionOptions;
    }

    /// <summary>
    /// Converts the Base64 text to bytes and loads it as a certificate. Text that is not valid
    /// Base64 makes Convert throw FormatException, which in CheckUserAuthAsync ends as
    /// ErrorConnecting.
    /// </summary>
    private static X509Certificate2? LoadCertificateFromString(string base64String, string password)
    {
        if (string.IsNullOrEmpty(base64String))
            throw new ArgumentException("A valid certificate is required when using Client Credentials flow");

        // An empty password is turned into null, so the constructor is called as for a certificate
        // without a password.
        if (string.IsNullOrEmpty(password))
            password = null!;
        
        // EphemeralKeySet keeps the private key in memory instead of persisting it to a key store.
        return new X509Certificate2(Convert.FromBase64String(base64String), password, X509KeyStorageFlags.EphemeralKeySet);
    }

    /// <summary>
    /// Reports healthy without contacting Graph.
    /// </summary>
    public bool Heartbeat(IContext context)
    {
        return true;
    }

    /// <summary>
    /// Only the plain authorization code grant gets an interactive OAuth2 step. PKCE and client
    /// credentials fall into the else branch and report None.
    /// </summary>
    public bool InteractiveAuthorisationParameters(IContext context, ISettings connectionSettings, InteractiveAuthorisationParameters authorisationParameters)
    {
        var options = ParseConnectionSettings(connectionSettings);
        
        if (options.GrantType is OAuth2GrantTypes.AuthorizationCode)
        {
            authorisationParameters.Type = InteractiveAuthorisationTypes.OAuth2;
            authorisationParameters.OAuth2 = new AuthorizationCodeAuthenticationOptionsFactory(options).Create();
        }
        else
        {
            authorisationParameters.Type = InteractiveAuthorisationTypes.None;
        }

        return true;
    }

    /// <summary>
    /// Every failure is turned into an ActionResult rather than thrown. That includes settings
    /// errors raised by ParseConnectionSettings.
    /// </summary>
    public async Task<ActionResult> CheckUserAuthAsync(IContext context, ISettings connectionSettings, ClientAuthorisation? clientAuthorisation, CancellationToken cancellationToken)
    {
        try
        {
            var options = ParseConnectionSettings(connectionSettings);
            var factory = new GraphServiceClientFactory(context, options, clientAuthorisation);
            // The handler is created before the client so its PermissionType can pick the check
            // path, and the same handler is used for the calls.
            var authenticationHandler = factory.CreateAuthenticationHandler();
            using var client = factory.Create(authenticationHandler);

            if (authenticationHandler.PermissionType == PermissionTypes.Delegated)
            {
                // For delegated access, reading the current user proves the token works.
                var user = await client.Me.GetAsync(cancellationToken: cancellationToken)
                    .ConfigureAwait(false);
            
                context.Logger.LogInformation("Connected as user. Id={Id} DisplayName={DisplayName}", user!.Id, user.DisplayName);
            }
            else
            {
                // For app-only access there is no current user, so the service principal is found
                // from the token's object id claim instead.
                var accessToken = await authenticationHandler.GetAccessTokenAsync(cancellationToken).ConfigureAwait(false);
                if (string.IsNullOrEmpty(accessToken))
                    return new ActionResult(StatusCodes.ErrorAuthenticating, "Unable to obtain valid access token");
                
                // Client Credentials
                var tokenHandler = new System.IdentityModel.Tokens.Jwt.JwtSecurityTokenHandler();
                // ReadJwtToken only parses the token to reach its payload claims.
                var token = tokenHandler.ReadJwtToken(accessToken);
                if (!token.Payload.TryGetValue("oid", out var objectIdValue))
                {
                    context.Logger.LogWarning("Could not find service principal id in JWT token");
                    return new ActionResult(StatusCodes.ErrorConnecting, "Could not find service principal identifier");
                }

                // A non-string claim value throws InvalidCastException here, which the general
                // catch reports as ErrorConnecting.
                var objectId = (string) objectIdValue;
                
                var servicePrincipal = await client.ServicePrincipals[objectId]
                    .GetAsync(cancellationToken: cancellationToken)
                    .ConfigureAwait(false);
                
                context.Logger.LogInformation("Connected as service principal. Id={Id} DisplayName={DisplayName}", servicePrincipal!.Id, servicePrincipal.DisplayName);
            }
            return new ActionResult(StatusCodes.Okay);
        }
        catch (Microsoft.Graph.Models.ODataErrors.ODataError ex) when (ex.ResponseStatusCode == 401)
        {
            context.Logger.LogWarning(ex, "Request was unauthorised. Ex={ex}", ex);
            return new(StatusCodes.ErrorAuthenticating, ex.Message);
        }
        catch (Exception ex)
        {
            context.Logger.LogWarning(ex, ex.ToString());
            return new(StatusCodes.ErrorConnecting, ex.Message);
        }
    }

    /// <summary>
    /// Registers no services and always reports success.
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
