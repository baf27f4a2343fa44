/*
 * Plugs the Financial Edge NXT accounts payable and general ledger SKY APIs into the connector
 * SDK. Load must run before any client is created, because it builds the HTTP client factory that
 * every client creation uses; Unload drops that factory again. RegisterActions exposes lookup,
 * search and upload actions, and each one is built with this connector so it can create API
 * clients later. SettingDefinitions declares the connection settings, and
 * InteractiveAuthorisationParameters turns them into OAuth2 parameters. Each created client gets
 * its own Session, which supplies the access token from the given authorisation and holds a cache
 * that lasts as long as that session.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using PriraTor.Connectors.FinancialEdgeNxt.Actions;

using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Actions;
using PriraTor.WebApps.Connectors.Sdk.Authorisation;
using PriraTor.WebApps.Connectors.Sdk.Authorisation.OAuth2;
using PriraTor.WebApps.Connectors.OAuthProxy;

using Blackbaud.AccountsPayableApis;

using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;

namespace PriraTor.Connectors.FinancialEdgeNxt
{
    public class Connector : IConnector
    {
        public string Id { get; } = "Blackbaud.FinancialEdge.Nxt";
        public string DisplayName { get; } = "Financial Edge NXT";
        public string Description { get; } = "Financial Edge NXT connector";

        /// <summary>
        /// Values offered by the Authorisation Type list setting;
        /// InteractiveAuthorisationParameters maps each of them to an OAuth2 grant type.
        /// </summary>
        private readonly string[] _authorisationTypes = new string[] { AuthorizationCode, Implicit };

        /// <summary>
        /// Set by Load and cleared by Unload. CreateClientApi dereferences it, so creating a client
        /// outside that window throws a NullReferenceException.
        /// </summary>
        private HttpClientFactory _httpClientFactory;

        /// <summary>
        /// Each registration pairs an action interface with a factory that passes this connector
        /// in, so the action can create API clients through it. The keys Account, Project and
        /// Vendor are each used for both an ILookup and an ISearch registration.
        /// </summary>
        public void RegisterActions(IContext context, IConnectorActions actions)
        {
            actions.RegisterType<ILookup, AccountLookupProvider>(() => new AccountLookupProvider(this), new ActionDescription(key: "Account", displayName: "Lookup Accounts", description: "Lookup accounts."));
            actions.RegisterType<ILookup, LookupInvoiceCustomFields>(() => new LookupInvoiceCustomFields(this), new ActionDescription(key: "InvoiceCustomFields", displayName: "Lookup Invoice Custom Fields", description: "Lookup Invoice Custom Fields."));
            actions.RegisterType<ILookup, LookupInvoiceCustomFieldValues>(() => new LookupInvoiceCustomFieldValues(this), new ActionDescription(key: "InvoiceCustomFieldValues", displayName: "Lookup Invoice Custom Field Values", description: "Lookup Invoice Custom Field Values."));
            actions.RegisterType<ILookup, ProjectLookupProvider>(() => new ProjectLookupProvider(this), new ActionDescription(key: "Project", displayName: "Lookup Projects", description: "Lookup projects."));
            actions.RegisterType<ILookup, LookupTransactionCodes>(() => new LookupTransactionCodes(this), new ActionDescription(key: "TransactionCodes", displayName: "Lookup Transaction Codes", description: "Lookup Transaction Codes."));
            actions.RegisterType<ILookup, LookupTransactionCodeValues>(() => new LookupTransactionCodeValues(this), new ActionDescription(key: "TransactionCodeValues", displayName: "Lookup Transaction Code Values", description: "Lookup Transaction Code Values."));
            actions.RegisterType<ILookup, VendorLookupProvider>(() => new VendorLookupProvider(this), new ActionDescription(key: "Vendor", displayName: "Lookup Vendors", description: "Lookup vendors."));
            actions.RegisterType<ILookup, VendorDefaultBoxNumbersLookup>(() => new VendorDefaultBoxNumbersLookup(this), new ActionDescription(key: "VendorDefaultBoxNumbersLookup", displayName: "Lookup Vendor Default 1099 Box Numbers", description: null));

            actions.RegisterType<ISearch, AccountSearchProvider>(() => new AccountSearchProvider(this), new ActionDescription(key: "Account", displayName: "Search for Accounts", description: "Search for accounts."));
            actions.RegisterType<ISearch, ProjectSearchProvider>(() => new ProjectSearchProvider(this), new ActionDescription(key: "Project", displayName: "Search for Projects", description: "Search for projects."));
            actions.RegisterType<ISearch, VendorSearchProvider>(() => new VendorSearchProvider(this), new ActionDescription(key: "Vendor", displayName: "Search for Vendors", description: "Search for vendors."));

            actions.RegisterType<IUpload, PurchaseInvoiceUpload>(() => new PurchaseInvoiceUpload(this), new ActionDescription(key: "PurchaseInvoiceUpload", displayName: "Upload Purchase Invoice", description: "Upload a purchase invoice."));
            actions.RegisterType<IUpload, PurchaseInvoiceAttachmentUpload>(() => new PurchaseInvoiceAttachmentUpload(this), new ActionDescription(key: "PurchaseInvoiceAttachmentUpload", displayName: "Upload Purchase Invoice Attachment", description: "Upload a purchase invoice attachment to existing purchase invoice."));
        }

		/// <summary>
		/// Client ID and Client Secret are shown only while OAuth Registration is Custom, because
		/// the Inbuilt registration supplies its own credentials in
		/// InteractiveAuthorisationParameters. Always returns true.
		/// </summary>
		public bool SettingDefinitions(IContext context, ISettings connectionSettings)
		{
			connectionSettings.AddListSetting(key: OAuthRegistration, displayName: "OAuth Registration", description: "This should be Inbuilt unless directed otherwise by PriraTor Support team", defaultValue: Inbuilt, values: OAuthRegistrations);
			connectionSettings.AddListSetting(key: AuthorisationType, displayName: "Authorisation Type", description: "The OAuth authorisation type to use", defaultValue: Implicit, values: _authorisationTypes);
			connectionSettings.AddTextSetting(key: ClientId, displayName: "Client ID", description: "ID for the application registered at https://developerapp.sky.blackbaud.com/applications");
			connectionSettings.AddPasswordSetting(key: ClientSecret, displayName: "Client Secret", description: "Secret for the application registered at https://developerapp.sky.blackbaud.com/applications");
			connectionSettings.AddTextSetting(key: RedirectUri, displayName: "Redirect URI", description: "Redirect URI to callback to when the user has completed the sign-in", defaultValue: "http://localhost/api/integrations/oAuthCallback");

			connectionSettings[ClientId].VisibilityRule = SettingVisibilityRule.VisibleWhen(OAuthRegistration, SettingComparisonOperator.Equals, Custom);
			connectionSettings[ClientSecret].VisibilityRule = SettingVisibilityRule.VisibleWhen(OAuthRegistration, SettingComparisonOperator.Equals, Custom);

			return true;
		}

		/// <summary>
		/// Setting keys and list values. InteractiveAuthorisationParameters switches on these exact
		/// strings, so changing one here changes which case is matched.
		/// </summary>
		private const string OAuthRegistration = "OAuthRegistration";
		private const string ClientId = "ClientId";
		private const string ClientSecret = "ClientSecret";
		private const string RedirectUri = "RedirectUri";
		private const string AuthorisationType = "AuthorisationType";
		private const string Implicit = "Implicit";
		private const string AuthorizationCode = "Authorization Code";
		private const string Inbuilt = "Inbuilt";
		private const string Custom = "Custom";
		private const string SkyApiApplicationsUrl = "https://developerapp.sky.blackbaud.com/applications";
		private static readonly string[] OAuthRegistrations = new string[] { Inbuilt, Custom };

		/// <summary>
		/// Builds the OAuth2 parameters for the SKY API endpoints from the connection settings.
		/// RedirectUri must hold an absolute URI, or the Uri constructor throws.
		/// </summary>
		public bool InteractiveAuthorisationParameters(IContext context, ISettings connectionSettings, InteractiveAuthorisationParameters authorisationParameters)
        {
            authorisationParameters.Type = InteractiveAuthorisationTypes.OAuth2;
            authorisationParameters.OAuth2 = new OAuth2AuthorisationParameters();
            authorisationParameters.OAuth2.AuthorizationEndpointUri = new Uri("https://oauth2.sky.blackbaud.com/authorization");
            authorisationParameters.OAuth2.TokenEndpointUri = new Uri("https://oauth2.sky.blackbaud.com/token");
            authorisationParameters.OAuth2.RedirectUri = new Uri(connectionSettings[RedirectUri].Value);
            authorisationParameters.OAuth2.ClientAuthenticationMethod = ClientAuthenticationMethods.Header;

            // Picks the source of the credentials. A value other than Inbuilt or Custom matches no
            // case and leaves ClientId and ClientSecret as they were.
            switch (connectionSettings[OAuthRegistration].Value)
            {
                case Inbuilt:
                    authorisationParameters.OAuth2.ClientId = "<inbuilt-client-id>";
                    authorisationParameters.OAuth2.ClientSecret = "<inbuilt-client-secret>";
                    break;

                case Custom:
                    authorisationParameters.OAuth2.ClientId = connectionSettings[ClientId].Value;
                    authorisationParameters.OAuth2.ClientSecret = connectionSettings[ClientSecret].Value;
                    break;
            }

            // The Authorization Code choice is stored with a space, matching the AuthorizationCode
            // constant. Any other value leaves GrantType at its initial value.
            switch (connectionSettings[AuthorisationType].Value)
            {
                case AuthorizationCode: 
                    authorisationParameters.OAuth2.GrantType = OAuth2GrantTypes.AuthorizationCode; 
                    break;
                case Implicit           : 
                    authorisationParameters.OAuth2.GrantType = OAuth2GrantTypes.Implicit; 
                    break;
            }

            // The check is made on the resulting client ID, not on the registration setting. A
            // Custom registration whose entered ID matches the inbuilt one in any letter case is
            // therefore also passed through MapToProxyService.
            if (string.Equals(authorisationParameters.OAuth2.ClientId, "<inbuilt-client-id>", StringComparison.CurrentCultureIgnoreCase))
            {
                authorisationParameters.OAuth2.MapToProxyService();
            }

            return true;
        }

        /// <summary>
        /// Reports healthy without contacting the API.
        /// </summary>
        public bool Heartbeat(IContext context)
        {
            return true;
        }

        /// <summary>
        /// Verifies the authorisation with one real call, which lists accounts payable media types
        /// and discards the result. A 401 from the SKY API becomes Unauthorized with its message.
        /// Any other failure, including the null factory before Load, becomes Exception instead of
        /// propagating. The using block disposes the client and, through it, its HttpClient.
        /// </summary>
        public async Task<ActionResult> CheckUserAuthAsync(IContext context, ISettings connectionSettings, ClientAuthorisation clientAuthorisation, CancellationToken cancellationToken)
        {
            try
            {
                using (var apiClient = CreateAccountsPayableClient(context, connectionSettings, clientAuthorisation))
                {
                    var mediaTypes = await apiClient.ListAccountsPayableMediaTypesAsync(cancellationToken: cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
                    return new ActionResult(StatusCodes.OK);
                }
            }
            catch (Blackbaud.SkyApi.HttpClientException e) when (e.StatusCode == 401)
            {
                return new ActionResult(StatusCodes.Unauthorized, e.Message);
            }
            catch (Exception e)
            {
                return new ActionResult(StatusCodes.Exception, e.Message);
            }
        }

        /// <summary>
        /// Both public factories go through CreateClientApi, each passing the static Create method
        /// of its own client type.
        /// </summary>
        public SkyApi.AccountsPayableClient CreateAccountsPayableClient(IContext context, ISettings connectionSettings, ClientAuthorisation clientAuthorisation)
        {
            return CreateClientApi(context, connectionSettings, clientAuthorisation, SkyApi.AccountsPayableClient.Create);
        }

        public SkyApi.GeneralLedgerClient CreateGeneralLedgerClient(IContext context, ISettings connectionSettings, ClientAuthorisation clientAuthorisation)
        {
            return CreateClientApi(context, connectionSettings, clientAuthorisation, SkyApi.GeneralLedgerClient.Create);
        }

        /// <summary>
        /// A new Session is made on each call, so every client has its own cache, and lookups
        /// cached through one client are not seen by another. The HttpClient comes from the factory
        /// built in Load and is handed to the client, whose Dispose disposes it.
        /// </summary>
        private THttpClientApi CreateClientApi<THttpClientApi>(IContext context, ISettings connectionSettings, ClientAuthorisation clientAuthorisation, Func<SkyApi.ISession, System.Net.Http.HttpClient, THttpClientApi> clientFactory)
        {
            var session = new Session(context.Logger, clientAuthorisation);

            var httpClient = _httpClientFactory.Create(session);

            return clientFactory(session, httpClient);
        }

        /// <summary>
        /// Builds the factory from the logger and the fixed SKY API subscription. The services
        /// collection is not used.
        /// </summary>
        public bool Load(IContext context, IServiceCollection services)
        {
            _httpClientFactory = new HttpClientFactory(
                context.Logger,
                SkyApi.SkyApiSubscription.Instance
                );
            
            return true;
        }

        /// <summary>
        /// After this call, client creation throws until Load runs again.
        /// </summary>
        public bool Unload(IContext context)
        {
            _httpClientFactory = null;
            return true;
        }
    }

    /// <summary>
    /// Per-client session that supplies the access token and owns the lookup cache used by
    /// CachedLookups.
    /// </summary>
    internal class Session : SkyApi.ISession, IAuthenticationHandler
    {
        private readonly Microsoft.Extensions.Logging.ILogger _logger;
        private readonly ClientAuthorisation _clientAuthorisation;

        /// <summary>
        /// Created empty in the constructor and emptied again only by InvalidateAsync.
        /// </summary>
        public WebApps.Connectors.Common.Cache.CacheManager Cache { get; }

        /// <inheritdoc/>
        public bool CanBeInvalidated => false;

        public Session(Microsoft.Extensions.Logging.ILogger logger, ClientAuthorisation clientAuthorisation)
        {
            _logger = logger;
            _clientAuthorisation = clientAuthorisation;
            Cache = new WebApps.Connectors.Common.Cache.CacheManager();
        }

        /// <summary>
        /// Returns the token already held in the authorisation without refreshing it. The result is
        /// null when the authorisation has no OAuth data.
        /// </summary>
        public Task<string> GetAccessTokenAsync(CancellationToken cancellationToken)
        {
            return Task.FromResult(_clientAuthorisation.OAuth?.AccessToken);
        }

        /// <summary>
        /// Clears only the cached lookups and leaves the token untouched. CanBeInvalidated still
        /// reports false.
        /// </summary>
        public Task InvalidateAsync(CancellationToken cancellationToken)
        {
            InvalidateCache();

            return Task.CompletedTask;
        }

        private void InvalidateCache()
        {
            _logger.LogInformation($"Invalidating session cache");

            Cache.Clear();
        }
    }
}
