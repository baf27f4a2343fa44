/*
 * Connects a host connector framework to a financials web service. It declares the connection
 * settings users fill in, registers the search, lookup, upload and validation actions, and tests
 * saved credentials. Saved settings go through LoadConnectionOptions, which normalises the service
 * URL and copies the credential pair that matches the authentication type.
 * CreateAuthenticationHandler turns those options into a basic or OAuth handler, which a client
 * factory wraps into an API client. Each action factory receives this instance, and the internal
 * helpers rebuild clients, a localisation helper or the connection type from the same settings on
 * every call, so no connection state is kept between calls.
 */
using PriraTor.WebApps.Connectors.Authentication.OAuth2;
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Actions;
using PriraTor.WebApps.Connectors.Sdk.Actions.Validation;
using PriraTor.WebApps.Connectors.Sdk.Authorisation;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using System.Net;
using VelviNix.FinancialsApis;
using VelviNix.FinancialsApis.MessageHandlers;
using VelviNix.FinancialsApis.WebServices;
using Sdk = PriraTor.WebApps.Connectors.Sdk;
using Search = VelviNix.FinancialsApis.Search;

namespace PriraTor.Connectors.VelviNix.Financials
{
    /// <summary>
    /// Holds no mutable fields; the only instance data are the read-only identity properties, so
    /// one instance can be shared by every registered action.
    /// </summary>
    public class Connector : IConnector
    {
        // Setting IDs
        private const string SERVICE_URL = "ServiceUrl";
        /// <summary>
        /// Setting keys index into ISettings; the chosen list value is parsed by
        /// ConnectionTypeNames.Parse, and the Data Model choice cannot be combined with Login
        /// authentication.
        /// </summary>
        private const string CONNECTION_TYPE = "ConnectionType";
        private const string COMPANY_REGION = "CompanyRegion";
        /// <summary>
        /// The value under this key decides which credential settings are shown in
        /// SettingDefinitions and which credential pair LoadConnectionOptions copies into the
        /// options.
        /// </summary>
        private const string AUTHENTICATION_TYPE = "AuthenticationType";
        private const string CLIENT_ID = "ClientId";
        private const string CLIENT_SECRET = "ClientSecret";
        private const string USER_ID = "UserId";
        private const string PASSWORD = "Password";

        /// <summary>
        /// Identifier reported to the host framework for this connector.
        /// </summary>
        public string Id { get; } = "VelviNix.Financials.CiA";
        public string DisplayName { get; } = "VelviNix Financials Ci Anywhere";
        public string Description { get; } = "VelviNix Financials Ci Anywhere Connector";
        /// <summary>
        /// Has neither an initializer nor a setter, so it stays null for the life of the instance.
        /// </summary>
        public string DocumentationPath { get; }

        #region IConnector Implementation

        /// <summary>
        /// Tests saved settings by building a client and fetching the first page of an unfiltered
        /// supplier search. A 401 from the API maps to AuthenticationFailure and any other
        /// exception maps to CommunicationFailure. The client is disposed on every path.
        /// </summary>
        public async Task<ActionResult> CheckUserAuthAsync(IContext context, ISettings connection_settings, ClientAuthorisation client_authorisation, CancellationToken cancellation_token)
        {
            // Declared outside the try so the finally block can reach it; it stays null if
            // CreateClient fails, and the null-conditional call then skips disposal.
            IFinancialsClient client = null;

            try
            {
                // Create a connection
                var result = CreateClient(context, connection_settings, out client);

                // CreateClient catches its own exceptions, so an invalid URL or the unsupported
                // Login plus Data Model combination comes back here as a failed result, not as a
                // throw.
                if (result.Status != StatusCodes.Success)
                {
                    return result;
                }

                // Execute a simple API to test connection
                await client.SearchSupplierListAsync(null).GetFirstPageAsync(cancellation_token);

                // Success means only that the probe call did not throw; the returned rows are not
                // inspected, so an empty supplier list still passes.
                return new ActionResult(StatusCodes.Success);
            }
            catch (ApiException ex) when (ex.StatusCode == HttpStatusCode.Unauthorized)
            {
                // The exception filter sends only ApiException with status 401 here; every other
                // API status falls through to the general handler below.
                context.Logger.LogError(ex, ex.ToString());

                return new ActionResult(StatusCodes.AuthenticationFailure, ex.Message);
            }
            catch (Exception ex)
            {
                // Catches everything else, including non-401 API errors, network failures and a
                // cancelled token, and reports them all as CommunicationFailure with the exception
                // message.
                context.Logger.LogError(ex, ex.ToString());

                return new ActionResult(StatusCodes.CommunicationFailure, ex.Message);
            }
            finally
            {
                // Close the connection if possible
                (client as IDisposable)?.Dispose();
            }
        }

        /// <summary>
        /// Returns true without reading or changing any of its arguments.
        /// </summary>
        public bool InteractiveAuthorisationParameters(IContext context, ISettings connection_settings, InteractiveAuthorisationParameters authorisation_parameters)
        {
            return true;
        }

        /// <summary>
        /// Each registration pairs a framework interface with a concrete action type, a factory
        /// lambda and a description whose first argument is the action id. Each time a lambda runs
        /// it builds a new action that holds this connector. Most searches share the generic Search
        /// type, parameterised by a search-fields type and a result-details type, plus an object
        /// specific to the entity.
        /// </summary>
        public void RegisterActions(IContext context, IConnectorActions actions)
        {
            actions.RegisterType<Sdk.Actions.ISearch, Actions.Search<Search.SearchFields.PurchaseInvoiceSearchFields, IPurchaseInvoiceDetails>>(
                () => new Actions.Search<Search.SearchFields.PurchaseInvoiceSearchFields, IPurchaseInvoiceDetails>(this, new Actions.SearchPurchaseInvoices()),
                new ActionDescription("SearchPurchaseInvoices", "Search Purchase Invoices", "Search for a purchase invoice."));

            actions.RegisterType<Sdk.Actions.ISearch, Actions.Search<Search.SearchFields.PurchaseOrderSearchFields, IPurchaseOrderDetails>>(
              () => new Actions.Search<Search.SearchFields.PurchaseOrderSearchFields, IPurchaseOrderDetails>(this, new Actions.SearchPurchaseOrders()),
              new ActionDescription("SearchPurchaseOrders", "Search Purchase Orders", "Search for a purchase order."));

            actions.RegisterType<Sdk.Actions.ISearch, Actions.Search<Search.SearchFields.PurchaseOrderCISearchFields, IPurchaseOrderDetailsCI>>(
               () => new Actions.Search<Search.SearchFields.PurchaseOrderCISearchFields, IPurchaseOrderDetailsCI>(this, new Actions.SearchPurchaseOrdersCI()),
               new ActionDescription("SearchPurchaseOrdersCi", "Search Purchase Orders for Ci", "Search for a purchase order for Ci."));

            actions.RegisterType<Sdk.Actions.ISearch, Actions.Search<Search.SearchFields.PurchaseOrderDissectionSearchFields, IPurchaseOrderDissectionDetails>>(
            () => new Actions.Search<Search.SearchFields.PurchaseOrderDissectionSearchFields, IPurchaseOrderDissectionDetails>(this, new Actions.SearchPurchaseOrderDissections()),
            new ActionDescription("SearchPurchaseOrderDissections", "Search Purchase Order Dissections", "Search for a purchase order dissection."));

            // The supplier search uses IChartAccountDetails as its result type, not a
            // supplier-named details type.
            actions.RegisterType<Sdk.Actions.ISearch, Actions.Search<Search.SearchFields.SupplierSearchFields, IChartAccountDetails>>(
               () => new Actions.Search<Search.SearchFields.SupplierSearchFields, IChartAccountDetails>(this, new Actions.SearchSuppliers()),
               new ActionDescription("SearchSuppliers", "Search Suppliers", "Search for a supplier."));

            actions.RegisterType<Sdk.Actions.ISearch, Actions.Search<Search.SearchFields.GoodsReceiptSearchFields, IGoodsReceiptDetails>>(
              () => new Actions.Search<Search.SearchFields.GoodsReceiptSearchFields, IGoodsReceiptDetails>(this, new Actions.SearchGoodsReceipts()),
              new ActionDescription("SearchGoodsReceipts", "Search Goods Receipts", "Search for a goods receipt."));

            actions.RegisterType<Sdk.Actions.ISearch, Actions.Search<Search.SearchFields.GoodsReceiptCISearchFields, IGoodsReceiptDetailsCI>>(
              () => new Actions.Search<Search.SearchFields.GoodsReceiptCISearchFields, IGoodsReceiptDetailsCI>(this, new Actions.SearchGoodsReceiptsCI()),
              new ActionDescription("SearchGoodsReceiptsCi", "Search Goods Receipts for Ci", "Search for a goods receipt for Ci."));

            actions.RegisterType<Sdk.Actions.ISearch, Actions.Search<Search.SearchFields.SelectionCodeSearchFields, ISelectionCodeDetail>>(
             () => new Actions.Search<Search.SearchFields.SelectionCodeSearchFields, ISelectionCodeDetail>(this, new Actions.SearchSelectionCodes()),
             new ActionDescription("SearchSelectionCodes", "Search Selection Codes", "Search for a Selection Code."));

            // Registered as ILookup, separately from the SearchUsers search registered next, so
            // users can be reached both ways.
            actions.RegisterType<Sdk.Actions.ILookup, Actions.LookupUsers>(
              () => new Actions.LookupUsers(this),
              new ActionDescription("LookupUsers", "Lookup Users", "Lookup an User."));

            actions.RegisterType<Sdk.Actions.ISearch, Actions.Search<Search.SearchFields.UserSearchFields, IUserDetails>>(
             () => new Actions.Search<Search.SearchFields.UserSearchFields, IUserDetails>(this, new Actions.SearchUsers()),
             new ActionDescription("SearchUsers", "Search Users", "Search for an User."));

            actions.RegisterType<Sdk.Actions.ISearch, Actions.Search<Search.SearchFields.ComponentChartSearchFields, IComponentChartDetails>>(
              () => new Actions.Search<Search.SearchFields.ComponentChartSearchFields, IComponentChartDetails>(this, new Actions.SearchComponentCharts()),
              new ActionDescription("SearchComponentCharts", "Search Component Charts", "Search for a Component Chart."));

            actions.RegisterType<Sdk.Actions.ISearch, Actions.Search<Search.SearchFields.ContractSearchFields, IContractDetails>>(
               () => new Actions.Search<Search.SearchFields.ContractSearchFields, IContractDetails>(this, new Actions.SearchContracts()),
               new ActionDescription("SearchContracts", "Search Contracts", "Search for a contract."));

            actions.RegisterType<Sdk.Actions.ISearch, Actions.Search<Search.SearchFields.ContractScheduleSearchFields, IContractScheduleDetails>>(
              () => new Actions.Search<Search.SearchFields.ContractScheduleSearchFields, IContractScheduleDetails>(this, new Actions.SearchContractSchedules()),
              new ActionDescription("SearchContractSchedules", "Search Contract Schedules", "Search for a contract schedule."));

            actions.RegisterType<Sdk.Actions.ISearch, Actions.Search<Search.SearchFields.ContractScheduleLineSearchFields, IContractScheduleLineDetails>>(
             () => new Actions.Search<Search.SearchFields.ContractScheduleLineSearchFields, IContractScheduleLineDetails>(this, new Actions.SearchContractScheduleLines()),
             new ActionDescription("SearchContractScheduleLines", "Search Contract Schedule Lines", "Search for a contract schedule line."));

            actions.RegisterType<Sdk.Actions.ISearch, Actions.Search<Search.SearchFields.ContractClaimSearchFields, IContractClaimDetails>>(
              () => new Actions.Search<Search.SearchFields.ContractClaimSearchFields, IContractClaimDetails>(this, new Actions.SearchContractClaims()),
              new ActionDescription("SearchContractClaims", "Search Contract Claims", "Search for a contract claim."));

            actions.RegisterType<Sdk.Actions.ISearch, Actions.Search<Search.SearchFields.ContractPartySearchFields, IContractPartyDetails>>(
              () => new Actions.Search<Search.SearchFields.ContractPartySearchFields, IContractPartyDetails>(this, new Actions.SearchContractParties()),
              new ActionDescription("SearchContractParties", "Search Contract Parties", "Search for a contract party."));

            actions.RegisterType<Sdk.Actions.ISearch, Actions.Search<Search.SearchFields.WorkTaskSearchFields, IWorkTaskDetails>>(
            () => new Actions.Search<Search.SearchFields.WorkTaskSearchFields, IWorkTaskDetails>(this, new Actions.SearchWorkTasks()),
            new ActionDescription("SearchWorkTasks", "Search Tasks", "Search for a task."));

            // Both upload actions receive this connector so they can build their own clients from
            // the connection settings.
            actions.RegisterType<IUpload, Actions.UploadInvoice>(
               () => new Actions.UploadInvoice(this),
               new ActionDescription("UploadInvoice", "Import AP Invoice", "Import accounts payable invoice or credit note. Requires T1 CiA ITP and release 2023B or higher."));

            actions.RegisterType<IUpload, Actions.SendInvoiceData>(
              () => new Actions.SendInvoiceData(this),
              new ActionDescription("SendInvoiceData", "Send Invoice Data", string.Empty));

            // The validators are registered as IValidator and, like the other actions, each gets
            // this connector for its client creation.
            actions.RegisterType<IValidator, Actions.DuplicateInvoiceCheckValidator>(
               () => new Actions.DuplicateInvoiceCheckValidator(this),
               new ActionDescription("DuplicateInvoiceCheck", "Duplicate Invoice Check", "Fails validation if invoice number already exists for supplier"));

            actions.RegisterType<IValidator, Actions.ValidatePurchaseOrderExists>(
              () => new Actions.ValidatePurchaseOrderExists(this),
              new ActionDescription("ValidatePurchaseOrderExists", "Purchase Order Exists", "Fails validation if purchase order does not exist for supplier"));

            actions.RegisterType<IValidator, Actions.ValidatePurchaseOrderExistsCI>(
            () => new Actions.ValidatePurchaseOrderExistsCI(this),
            new ActionDescription("ValidatePurchaseOrderExistsCI", "Purchase Order Exists CI", "Fails validation if purchase order does not exist for supplier in CI"));

            actions.RegisterType<IValidator, Actions.ValidateAccountNumberByChartName>(
               () => new Actions.ValidateAccountNumberByChartName(this),
               new ActionDescription("ValidateAccountNumberByChartName", "Validate Account Number By Chart Name", "Fails validation if the account number cannot be validated against the respective chart."));

            actions.RegisterType<IValidator, Actions.ValidateAccountNumberByLedgerName>(
              () => new Actions.ValidateAccountNumberByLedgerName(this),
              new ActionDescription("ValidateAccountNumberByLedgerName", "Validate Account Number By Ledger Name", "Fails validation if the account number cannot be validated against the respective ledger."));
        }

        /// <summary>
        /// Declares every setting up front, then attaches visibility rules so the UI shows only the
        /// credential pair that matches the chosen authentication type.
        /// </summary>
        public bool SettingDefinitions(IContext context, ISettings setting_definitions)
        {
            // Adds settings for connection options
            setting_definitions.AddTextSetting(SERVICE_URL, "Service URL", "Service URL for VelviNix Financials CiA");

            // Defaults to "Business View"; the default string must be one of
            // ConnectionTypeNames.All for the list to preselect it.
            setting_definitions.AddListSetting(CONNECTION_TYPE, "Connection Type", "The type of connection to use, default is Business View and requires a DocOne license on the server. Use Data Model instead if you do not have a DocOne license.", "Business View", ConnectionTypeNames.All);
            setting_definitions.AddListSetting(COMPANY_REGION, "Company Region", "The region of the company, default is AU. Determines naming of some properties in UI.", "AU", Localisation.CompanyRegionNames.All);

            // Defaults to "Login", so a new connection shows User ID and Password until OAuth is
            // selected.
            setting_definitions.AddListSetting(AUTHENTICATION_TYPE, "Authentication Type", "The type of authentication to use, default is Login.", "Login", Authentication.AuthenticationTypeNames.ALL);
            setting_definitions.AddTextSetting(CLIENT_ID, "Client ID", "Client ID of the OAuth application registered for VelviNix Financials CiA");
            setting_definitions.AddPasswordSetting(CLIENT_SECRET, "Client Secret", "Client Secret of the OAuth application registered for VelviNix Financials CiA");
            setting_definitions.AddTextSetting(USER_ID, "User ID", "User ID for VelviNix Financials CiA");
            // The PASSWORD key constant doubles as the display label, so the field is labelled
            // "Password".
            setting_definitions.AddPasswordSetting(PASSWORD, PASSWORD, "Password for VelviNix Financials CiA");

            // The rules compare against the literal strings "OAuth" and "Login"; these must match
            // entries in AuthenticationTypeNames.ALL or the credential fields never become
            // visible.
            setting_definitions[CLIENT_ID].VisibilityRule = SettingVisibilityRule.VisibleWhen(AUTHENTICATION_TYPE, SettingComparisonOperator.Equals, "OAuth");
            setting_definitions[CLIENT_SECRET].VisibilityRule = SettingVisibilityRule.VisibleWhen(AUTHENTICATION_TYPE, SettingComparisonOperator.Equals, "OAuth");
            setting_definitions[USER_ID].VisibilityRule = SettingVisibilityRule.VisibleWhen(AUTHENTICATION_TYPE, SettingComparisonOperator.Equals, "Login");
            setting_definitions[PASSWORD].VisibilityRule = SettingVisibilityRule.VisibleWhen(AUTHENTICATION_TYPE, SettingComparisonOperator.Equals, "Login");

            return true;
        }

        /// <summary>
        /// Always reports healthy; the service is not contacted.
        /// </summary>
        bool IConnector.Heartbeat(IContext context)
        {
            return true;
        }

        /// <summary>
        /// Adds nothing to the service collection; dependencies such as the OAuth handler factory
        /// are resolved from the context at call time.
        /// </summary>
        bool IConnector.Load(IContext context, IServiceCollection services)
        {
            return true;
        }

        bool IConnector.Unload(IContext context)
        {
            return true;
        }

        #endregion IConnector Implementation

        #region Private Helper Methods

        /// <summary>
        /// Loads the saved connection options into the connection options C# object
        /// </summary>
        private static ConnectionOptions LoadConnectionOptions(ISettings settings)
        {
            // Stays null when the setting is empty, so the TryCreate check below rejects an empty
            // URL as well as a relative or malformed one.
            string service_url = null;

            // Forces exactly one trailing slash. Example: a value ending "/api//" becomes
            // ".../api/". Without the slash, the relative token path in
            // CreateOAuthAuthenticationHandler would replace the last segment and resolve to
            // ".../oauth2/access_token" instead of ".../api/oauth2/access_token".
            if (!string.IsNullOrEmpty(settings[SERVICE_URL].Value))
            {
                service_url = settings[SERVICE_URL].Value.TrimEnd('/') + "/";
            }

            // Uri.TryCreate returns false for a null string, so an empty setting also ends up in
            // this throw.
            if (!Uri.TryCreate(service_url, UriKind.Absolute, out Uri service_uri))
            {
                throw new Exception("A valid Service URL is required.");
            }

            var connection_options = new ConnectionOptions
            {
                ServiceUrl = service_uri,
                ConnectionType = ConnectionTypeNames.Parse(settings[CONNECTION_TYPE].Value),
                CompanyRegion = Localisation.CompanyRegionNames.Parse(settings[COMPANY_REGION].Value),
                AuthenticationType = Authentication.AuthenticationTypeNames.Parse(settings[AUTHENTICATION_TYPE].Value)
            };

            // There is no default case, so an authentication type other than Login or OAuth leaves
            // every credential null; CreateAuthenticationHandler then throws for that type.
            switch (connection_options.AuthenticationType)
            {
                case Authentication.AuthenticationTypes.Login:
                    {
                        // Rejects Login with Data Model before any credentials are read; callers
                        // that catch exceptions report it as a failed result with this message.
                        if (connection_options.ConnectionType == ConnectionTypes.DataModel)
                        {
                            throw new NotSupportedException("Basic login is not supported when using Data Model connection");
                        }

                        connection_options.UserId = settings[USER_ID].Value;
                        connection_options.Password = settings[PASSWORD].Value;
                    }
                    break;

                case Authentication.AuthenticationTypes.OAuth:
                    {
                        // Only the client id and secret are copied for OAuth; any saved user id
                        // and password are ignored.
                        connection_options.ClientId = settings[CLIENT_ID].Value;
                        connection_options.ClientSecret = settings[CLIENT_SECRET].Value;
                    }
                    break;
            }

            return connection_options;
        }

        /// <summary>
        /// Creates a basic authentication handler
        /// </summary>
        private static Authentication.BasicAuthenticationHandler CreateBaseAuthenticationHandler(ConnectionOptions connection_options)
        {
            // Copies the user id and password as they are; empty settings give empty or null
            // credentials, and no check is made here.
            return new Authentication.BasicAuthenticationHandler
            {
                Username = connection_options.UserId,
                Password = connection_options.Password
            };
        }

        /// <summary>
        /// Creates an OAuth authentication handler
        /// </summary>
        private static Authentication.OAuthAuthenticationHandler CreateOAuthAuthenticationHandler(IContext context, ConnectionOptions connection_options)
        {
            // Client credentials grant: the token is requested with the client id and secret
            // alone, without user interaction, and the secret is sent in the request body.
            OAuth2GrantTypes grant_type = OAuth2GrantTypes.ClientCredentials;

            // The token endpoint resolves relative to the normalised service URL, so it depends on
            // the trailing slash added in LoadConnectionOptions.
            var oauth2_options = new OAuth2AuthenticationOptions
            {
                GrantType = grant_type,
                TokenEndpointUri = new Uri(connection_options.ServiceUrl, "oauth2/access_token"),
                ClientAuthenticationMethod = ClientAuthenticationMethods.RequestBody,
                ClientId = connection_options.ClientId,
                ClientSecret = connection_options.ClientSecret,
            };

            // The OAuth handler factory is resolved from the context's services, and its handler
            // is wrapped in the connector's own OAuthAuthenticationHandler type.
            return new Authentication.OAuthAuthenticationHandler(context.GetService<IOAuth2AuthenticationHandlerFactory>().Create(oauth2_options));
        }

        /// <summary>
        /// Creates an authentication handler
        /// </summary>
        private static AuthenticationHandler CreateAuthenticationHandler(IContext context, ConnectionOptions connection_options)
        {
            // Chooses the handler by authentication type; an unrecognised value throws, and both
            // client-creation helpers catch that.
            switch (connection_options.AuthenticationType)
            {
                case Authentication.AuthenticationTypes.Login:
                    return CreateBaseAuthenticationHandler(connection_options);

                case Authentication.AuthenticationTypes.OAuth:
                    return CreateOAuthAuthenticationHandler(context, connection_options);

                default:
                    throw new Exception($"Authentication Type '{connection_options.AuthenticationType}' is not valid");
            }
        }

        /// <summary>
        /// Creates the client based on the connection ConnectionType
        /// </summary>
        internal ActionResult CreateClient(IContext context, ISettings connection_settings, out IFinancialsClient client)
        {
            // An out parameter must be assigned before the try, so callers get null when any step
            // fails.
            client = null;

            try
            {
                // Options are reloaded on every call, so changes to saved settings take effect the
                // next time a client is created.
                var connection_options = LoadConnectionOptions(connection_settings);

                var authentication_handler = CreateAuthenticationHandler(context, connection_options);

                var factory = new FinancialsClientFactory(context.Logger);

                // The connection type chosen in the settings decides which client implementation
                // the factory returns.
                client = factory.Create(connection_options.ConnectionType, connection_options.ServiceUrl, authentication_handler);

                return new ActionResult(StatusCodes.Success);
            }
            catch (Exception ex)
            {
                // Logged as a warning here; CheckUserAuthAsync logs its own failures as errors.
                context.Logger.LogWarning(ex, ex.ToString());

                // Every failure, whether it is a bad URL, an unsupported combination or a factory
                // error, is classed as CommunicationFailure with only the exception message.
                return new ActionResult(StatusCodes.CommunicationFailure, ex.Message);
            }
        }

        /// <summary>
        /// Follows the same load-then-authenticate path as CreateClient but builds a web services
        /// client through ClientFactory and reports the outcome as a tuple instead of an
        /// ActionResult.
        /// </summary>
        internal (bool success, string errorMessage, WebServicesClient client) CreateWebServicesClient(IContext context, ISettings connection_settings)
        {
            try
            {
                var connection_options = LoadConnectionOptions(connection_settings);

                var authentication_handler = CreateAuthenticationHandler(context, connection_options);

                var factory = new ClientFactory(connection_options.ServiceUrl, context.Logger, authentication_handler, null);

                var client = factory.CreateWebServicesClient();

                // The error message is empty on success; on failure the client is null and success
                // is false.
                return (true, string.Empty, client);
            }
            catch (Exception ex)
            {
                context.Logger.LogWarning(ex, ex.ToString());

                // Unlike CreateClient, the message is the full ex.ToString(), so it includes the
                // exception type and stack trace.
                return (false, ex.ToString(), null);
            }
        }

        /// <summary>
        /// Creates an instance of the LocalisationHelper using the CompanyRegion type from the setting
        /// </summary>
        internal Localisation.LocalisationHelper GetLocalisationHelper(ISettings connection_settings)
        {
            // Runs the full option load only to read the region, so an invalid URL or Login with
            // Data Model throws here and is not caught.
            var connection_options = LoadConnectionOptions(connection_settings);

            return new Localisation.LocalisationHelper(connection_options.CompanyRegion);
        }

        /// <summary>
        /// Gets the Enum with the connection type from the setting
        /// </summary>
        internal static ConnectionTypes GetConnectionType(ISettings connection_settings)
        {
            // Reads only the connection type setting and skips URL and credential checks, so it
            // works even when other settings are invalid.
            return ConnectionTypeNames.Parse(connection_settings[CONNECTION_TYPE].Value);
        }

        #endregion Private Helper Methods
    }
}
