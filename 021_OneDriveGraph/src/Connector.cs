/*
 * Connects the OneDrive Graph connector to its host: it declares the connection settings,
 * registers browse, search and upload actions, and turns saved settings into Graph clients.
 * ParseConnectionSettings is the shared first step. CreateConnection,
 * InteractiveAuthorisationParameters and CheckUserAuthAsync each call it to pick client
 * credentials, grant type, redirect URI and certificate, then pass the resulting ConnectionOptions
 * to GraphServiceClientFactory. The setting keys declared in SettingDefinitions are the same
 * constants read back during parsing, so the two must change together. Authorization Code and
 * Delegated grants need an access token from the host, while Client Credentials may carry a loaded
 * certificate.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.IdentityModel.Tokens.Jwt;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Threading.Tasks;
using PriraTor.WebApps.Connectors.Authentication.OAuth2;
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Actions;
using PriraTor.WebApps.Connectors.Sdk.Authorisation;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using PermissionTypes = OneDriveGraph.Authentication.PermissionTypes;

namespace OneDriveGraph
{
    internal sealed class Connector : IConnector
    {
        /// <summary>
        /// Keys of the settings declared in SettingDefinitions. ParseConnectionSettings reads
        /// values back by these same keys, and the visibility rules refer to them by name.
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
        /// Allowed values of the OAuth Registration list. ParseConnectionSettings maps exactly
        /// these two and throws NotSupportedException for any other value.
        /// </summary>
        private static readonly string[] _oauthRegistrations = {
            Inbuilt, Custom
        };

        public string Id => "OneDriveGraph";
        public string DisplayName => "Microsoft OneDrive (Graph API)";
        public string Description => "Microsoft OneDrive Connector (Graph API)";

        /// <summary>
        /// Each registration passes a factory that builds a new action bound to this connector.
        /// Browse and search share the FileAndFolder id but are registered under different action
        /// interfaces.
        /// </summary>
        public void RegisterActions(IContext context, IConnectorActions actions)
        {
            actions.RegisterType<IBrowse, Actions.FileAndFolderBrowseProvider>(() => new Actions.FileAndFolderBrowseProvider(this),
                new ActionDescription("FileAndFolder", "Browse Files and Folders", "Browse for files and/or folders."));
            actions.RegisterType<ISearch, Actions.FileAndFolderSearchProvider>(() => new Actions.FileAndFolderSearchProvider(this),
                new ActionDescription("FileAndFolder", "Search for Files and Folders", "Search for files and/or folders."));
            actions.RegisterType<IUpload, Actions.UploadFile>(() => new Actions.UploadFile(this),
                new ActionDescription("UploadFile", "Upload File", "Upload a new file."));
        }

        /// <summary>
        /// Every setting is added first and the visibility rules are attached afterwards, so each
        /// key indexed below already exists. The method returns true in every case.
        /// </summary>
        public bool SettingDefinitions(IContext context, ISettings connectionSettings)
        {
            connectionSettings.AddTextSetting(
                key: TenantId,
                displayName: "Tenant ID",
                description: "Tenant ID of the OAuth application registered in Azure AD. This is only required for Single Tenant Azure AD registration",
                validation: TextBoxValidations.None,
                defaultValue: ""
            );

            // Inbuilt is the default, so ClientId and ClientSecret stay hidden and unused unless
            // the user switches to Custom.
            connectionSettings.AddListSetting(
                key: OauthRegistration,
                displayName: "OAuth Registration",
                description: "OAuth Registration for the connection to use. A custom registration is required if a different Redirect Uri is needed.",
                defaultValue: Inbuilt,
                values: _oauthRegistrations
            );
            // The grant-type rules below compare against the literal texts Authorization Code and
            // Client Credentials, so they only match if GrantTypeNames.All offers those exact
            // strings.
            connectionSettings.AddListSetting(
                key: GrantType,
                displayName: "Grant Type",
                description: "Type of grant to request",
                defaultValue: "Authorization Code",
                values: Authentication.GrantTypeNames.All
            );
            connectionSettings.AddTextSetting(
                key: ClientId,
                displayName: "Client ID",
                description: "Client ID of the OAuth application registered for SharePoint",
                validation: TextBoxValidations.None,
                defaultValue: ""
            );
            connectionSettings.AddPasswordSetting(
                key: ClientSecret,
                displayName: "Client Secret",
                description: "Client Secret of the OAuth application registered for SharePoint",
                defaultValue: ""
            );
            connectionSettings.AddTextSetting(
                key: RedirectUri,
                displayName: "Redirect URI",
                description: "Redirect URI of the application",
                validation: TextBoxValidations.None,
                defaultValue: "https://localhost/api/integrations/oAuthCallback"
            );
            connectionSettings.AddPasswordSetting(
                key: Certificate,
                displayName: Certificate,
                description: "The certificate data Base64 encoded. Only required for Client Credentials grant type. We recommend using the password store.",
                defaultValue: ""
            );
            connectionSettings.AddPasswordSetting(
                key: CertificatePassword,
                displayName: "Certificate Password",
                description: "Passphrase for the certificate, we recommend using the password store",
                defaultValue: ""
            );

            connectionSettings[ClientId].VisibilityRule = SettingVisibilityRule.VisibleWhen(OauthRegistration, SettingComparisonOperator.Equals, Custom);
            connectionSettings[ClientSecret].VisibilityRule = SettingVisibilityRule.VisibleWhen(OauthRegistration, SettingComparisonOperator.Equals, Custom);

            // Shown only for Authorization Code, although ParseConnectionSettings also reads the
            // redirect URI for the Delegated grant.
            connectionSettings[RedirectUri].VisibilityRule = SettingVisibilityRule.VisibleWhen(GrantType, SettingComparisonOperator.Equals, "Authorization Code");

            // Certificate and its password appear only for Client Credentials, the one grant type
            // for which ParseConnectionSettings loads a certificate.
            connectionSettings[Certificate].VisibilityRule = SettingVisibilityRule.VisibleWhen(GrantType, SettingComparisonOperator.Equals, "Client Credentials");
            connectionSettings[CertificatePassword].VisibilityRule = SettingVisibilityRule.VisibleWhen(GrantType, SettingComparisonOperator.Equals, "Client Credentials");

            return true;
        }

        /// <summary>
        /// Returns Unauthorized with a null client when an Authorization Code or Delegated
        /// connection has no access token yet. Other grant types build a client even if
        /// clientAuthorisation is null. Exceptions from ParseConnectionSettings, such as an unknown
        /// registration or a malformed redirect URI, are not caught here and reach the caller.
        /// </summary>
        public (StatusCodes statusCode, Microsoft.Graph.GraphServiceClient client, string statusMessage) CreateConnection(IContext context, ISettings connectionSettings, ClientAuthorisation? clientAuthorisation)
        {
            var connectionOptions = ParseConnectionSettings(connectionSettings);
            switch (connectionOptions.GrantType)
            {
                case OAuth2GrantTypes.AuthorizationCode:
                case OAuth2GrantTypes.Delegated:
                    // The null-conditional check also covers an authorisation whose OAuth part is
                    // missing or whose token is empty.
                    if (clientAuthorisation is null || string.IsNullOrEmpty(clientAuthorisation.OAuth?.AccessToken))
                    {
                        context.Logger.LogWarning("Client requires OAuth authorisation");
                        return (StatusCodes.Unauthorized, null, "Client requires OAuth authorisation");
                    }
                    break;
            }

            var factory = new GraphServiceClientFactory(context, connectionOptions, clientAuthorisation);
            // No handler is passed here. CheckUserAuthAsync instead creates its handler itself so
            // it can read the permission type.
            var client = factory.Create(authHandler: null);
            return (StatusCodes.Success, client, null);
        }

        /// <summary>
        /// Builds ConnectionOptions from saved settings. For example, OAuth Registration Custom,
        /// Grant Type Client Credentials and a non-empty Certificate give ClientId and ClientSecret
        /// from the settings and a loaded certificate, but no redirect URI, because that branch
        /// runs only for Authorization Code and Delegated.
        /// </summary>
        private static ConnectionOptions ParseConnectionSettings(ISettings connectionSettings)
        {
            var oauthFlow = connectionSettings[OauthRegistration].Value;
            (string clientId, string clientSecret) = oauthFlow switch {
                Inbuilt => (AzureAppRegistration.ClientId, AzureAppRegistration.ClientSecret),
                Custom => (connectionSettings[ClientId].Value, connectionSettings[ClientSecret].Value),
                _ => throw new NotSupportedException($"OAuth Registration Type '{oauthFlow}' is not supported")
            };
            var grantType = Authentication.GrantTypeNames.Parse(connectionSettings[GrantType].Value);

            var connectionOptions = new ConnectionOptions
            {
                TenantId = connectionSettings[TenantId].Value,
                GrantType = grantType,
                ClientId = clientId,
                ClientSecret = clientSecret,
            };

            // An empty redirect setting leaves RedirectUri unset. A value that is not an absolute
            // URI, such as a bare path like /api/callback, throws instead of being ignored.
            if (grantType == OAuth2GrantTypes.AuthorizationCode || grantType == OAuth2GrantTypes.Delegated)
            {
                string redirectUri = connectionSettings[RedirectUri].Value;

                if (!string.IsNullOrEmpty(redirectUri))
                {
                    if (Uri.TryCreate(redirectUri, UriKind.Absolute, out var uri))
                        connectionOptions.RedirectUri = uri;
                    else
                        throw new Exception("Redirect URI is malformed");
                }
            }

            // A Client Credentials connection with an empty Certificate setting leaves Certificate
            // null rather than failing, so the ArgumentException in LoadCertificateFromString is
            // not reached from here.
            if (grantType == OAuth2GrantTypes.ClientCredentials && !string.IsNullOrEmpty(connectionSettings[Certificate].Value))
            {
                string certificate = connectionSettings[Certificate].Value;
                string certificatePassword = connectionSettings[CertificatePassword].Value;
                connectionOptions.Certificate = LoadCertificateFromString(certificate, certificatePassword);
            }

            return connectionOptions;
        }

        /// <summary>
        /// Decodes the Base64 PKCS data and loads it with EphemeralKeySet, which keeps the private
        /// key in memory instead of writing it to a key store. Invalid Base64 makes
        /// Convert.FromBase64String throw FormatException.
        /// </summary>
        private static X509Certificate2 LoadCertificateFromString(string base64String, string password)
        {
            if (string.IsNullOrEmpty(base64String))
                throw new ArgumentException("A valid certificate is required when using Client Credentials flow");

            // An empty password setting is passed as null, so the certificate is opened as having
            // no password.
            if (string.IsNullOrEmpty(password))
                password = null;

            byte[] pkcsData = Convert.FromBase64String(base64String);
            return new X509Certificate2(pkcsData, password, X509KeyStorageFlags.EphemeralKeySet);
        }

        /// <summary>
        /// Reports the connector as alive without contacting Graph.
        /// </summary>
        public bool Heartbeat(IContext context)
        {
            return true;
        }

        /// <summary>
        /// Only Authorization Code asks the host for an interactive OAuth2 flow, with options built
        /// from the parsed settings. Delegated and Client Credentials report None. The default
        /// label comes first, but the order of switch labels does not affect matching.
        /// </summary>
        public bool InteractiveAuthorisationParameters(IContext context, ISettings connectionSettings, InteractiveAuthorisationParameters authorisationParameters)
        {
            var connectionOptions = ParseConnectionSettings(connectionSettings);

            switch(connectionOptions.GrantType)
            {
                default:
                    authorisationParameters.Type = InteractiveAuthorisationTypes.None;
                    break;

                case OAuth2GrantTypes.AuthorizationCode:
                    authorisationParameters.Type = InteractiveAuthorisationTypes.OAuth2;
                    authorisationParameters.OAuth2 = new Authentication.AuthorizationCodeAuthenticationOptionsFactory(connectionOptions).Create();
                    break;
            }
            return true;
        }

        /// <summary>
        /// Checks the connection by making one real Graph call and turns the outcome into an
        /// ActionResult instead of throwing. The handler is created explicitly so that its
        /// PermissionType chooses the probe: delegated connections read the signed-in user, and any
        /// other type reads the service principal named by the token's oid claim. A Graph 401
        /// becomes Unauthorized. Every other exception, including settings parse errors, becomes
        /// Error with the exception message.
        /// </summary>
        [SuppressMessage("Design", "CA1031:Do not catch general exception types", Justification = "We want our connectors to be stable")]
        public async Task<ActionResult> CheckUserAuthAsync(IContext context, ISettings connectionSettings, ClientAuthorisation? clientAuthorisation, CancellationToken cancellationToken)
        {
            try
            {
                var connectionOptions = ParseConnectionSettings(connectionSettings);

                var graphServiceClientFactory = new GraphServiceClientFactory(context, connectionOptions, clientAuthorisation);
                var authHandler = graphServiceClientFactory.CreateAuthenticationHandler();
                // The client is disposed when the check finishes, whichever branch returns.
                using (var client = graphServiceClientFactory.Create(authHandler))
                {
                    if (authHandler.PermissionType == PermissionTypes.Delegated)
                    {
                        var me = await client.Me.GetAsync(cancellationToken: cancellationToken).ConfigureAwait(false);
                        context.Logger.LogInformation("Connected as user. Id={Id} DisplayName={DisplayName}",
                            me.Id, me.DisplayName);
                        return new ActionResult(StatusCodes.Success);
                    }
                    else
                    {
                        // An empty token is reported as Unauthorized before any attempt to parse
                        // it as a JWT.
                        string accessToken = await authHandler.GetAccessTokenAsync(cancellationToken).ConfigureAwait(false);
                        if (string.IsNullOrEmpty(accessToken))
                        {
                            return new ActionResult(StatusCodes.Unauthorized, "Unable to obtain valid access token");
                        }

                        // ReadJwtToken only decodes the token and does not validate its signature;
                        // here it is used just to read a claim.
                        var jwt = new JwtSecurityTokenHandler().ReadJwtToken(accessToken);
                        if (!jwt.Payload.TryGetValue("oid", out object spid))
                        {
                            context.Logger.LogWarning("Could not find service principal id in JWT token");
                            return new ActionResult(StatusCodes.Error, "Could not find service principal identifier");
                        }

                        // The cast assumes the oid claim is a string. Any other type throws
                        // InvalidCastException, which the general catch turns into an Error
                        // result.
                        var serviceprincipalId = (string)spid;
                        var sp = await client.ServicePrincipals[serviceprincipalId].GetAsync(cancellationToken: cancellationToken).ConfigureAwait(false);
                        context.Logger.LogInformation("Connected as service principal. Id={Id} DisplayName={DisplayName}",
                            sp.Id, sp.DisplayName);
                        return new ActionResult(StatusCodes.Success);
                    }
                }
            }
            catch (Microsoft.Graph.Models.ODataErrors.ODataError ex) when (ex.ResponseStatusCode == 401)
            {
                // Only a 401 from Graph maps to Unauthorized. Other Graph status codes fall
                // through to the general catch below.
                context.Logger.LogWarning(ex, "Request was unauthorised. Ex={ex}", ex);
                return new ActionResult(StatusCodes.Unauthorized, ex.Message);
            }
            catch (Exception ex)
            {
                context.Logger.LogWarning(ex, ex.ToString());
                return new ActionResult(StatusCodes.Error, ex.Message);
            }
        }

        /// <summary>
        /// Registers no services and always reports success, as Unload does.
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
