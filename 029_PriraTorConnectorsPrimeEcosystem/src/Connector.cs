/*
 * Implements the connector contract for the remote API. The connector registers lookup, search and
 * upload actions and declares five connection settings. It turns those settings into an
 * authenticated client: ParseConnectionSettings builds typed options, the context supplies the
 * OAuth2 handler factory, and PrimeClientFactory assembles the client. CheckUserAuthAsync tests a
 * connection by making one real request through that client and turns any exception into a failure
 * result. Heartbeat, Load, Unload and InteractiveAuthorisationParameters always return true and
 * hold no state.
 */
using PriraTor.Connectors.PrimeEcosystem.Actions;
using PriraTor.Connectors.PrimeEcosystem.Api;
using PriraTor.Connectors.PrimeEcosystem.Api.Models;
using PriraTor.Connectors.PrimeEcosystem.Api.Models.Responses;
using PriraTor.WebApps.Connectors.Authentication.OAuth2;
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Actions;
using Microsoft.Extensions.DependencyInjection;
using PriraTor.WebApps.Connectors.Sdk.Authorisation;
using ActionResult = PriraTor.WebApps.Connectors.Sdk.ActionResult;
using StatusCodes = PriraTor.WebApps.Connectors.Sdk.StatusCodes;

namespace PriraTor.Connectors.PrimeEcosystem;

/// <summary>
///     Prime connector that uploads documents to the Prime Web API
/// </summary>
internal class Connector : IConnector
{
    /// <summary>
    /// Setting keys used both to declare the settings in SettingDefinitions and to read them back
    /// in ParseConnectionSettings, so both sides stay in step through these constants; the stored
    /// key for the user name is "UserName", not "Username".
    /// </summary>
    private const string ServerUrl = "ServerUrl";
    private const string Username = "UserName";
    private const string Password = "Password";
    private const string ClientId = "ClientId";
    private const string ClientSecret = "ClientSecret";


    /// <inheritdoc />
    public string Id => "PrimeEcosystem";

    /// <inheritdoc />
    public string DisplayName => "Prime Ecosystem";

    /// <inheritdoc />
    public string Description => "Upload documents to Prime Ecosystem Web API";

    /// <inheritdoc />
    public void RegisterActions(IContext context, IConnectorActions actions)
    {
        // Each registration supplies a lambda, so a provider is constructed only when that lambda
        // runs, and every provider receives this connector instance.
        actions.RegisterType<ILookup, WorkOrderLookupProvider>(() => new WorkOrderLookupProvider(this),
            new ActionDescription("WorkorderLookup", "Lookup Work Orders", "Lookup Workorders"));
        actions.RegisterType<ILookup, ContactLookupProvider>(() => new ContactLookupProvider(this),
            new ActionDescription("ContactLookup", "Lookup Contacts", "Lookup Contacts"));
        actions.RegisterType<ILookup, JobLookupProvider>(() => new JobLookupProvider(this),
            new ActionDescription("JobLookup", "Lookup Jobs", "Lookup Jobs"));
        // Each search pairs the generic Search<T> with a type-specific definition object; adding a
        // searchable entity means adding both a model type and a definition here.
        actions.RegisterType<ISearch, Search<Job>>(() => new Search<Job>(this, new SearchJobs()),
            new ActionDescription("SearchJobs", "Search Jobs", "Search Jobs"));
        actions.RegisterType<ISearch, Search<Contact>>(() => new Search<Contact>(this, new SearchContacts()),
            new ActionDescription("SearchContacts", "Search Contacts", "Search Contacts"));
        actions.RegisterType<ISearch, Search<WorkOrder>>(() => new Search<WorkOrder>(this, new SearchWorkOrders()),
            new ActionDescription("SearchWorkOrders", "Search Work Orders", "Search Work Orders"));
        actions.RegisterType<ISearch, Search<ArInvoice>>(() => new Search<ArInvoice>(this, new SearchArInvoices()),
            new ActionDescription("SearchArInvoices", "Search AR Invoices", "Search Accounts Receivable Invoices"));
        actions.RegisterType<IUpload, ApInvoiceUploadProvider>(() => new ApInvoiceUploadProvider(this),
            new ActionDescription("APUpload", "Upload AP Invoice", "Upload AP Invoice"));
        actions.RegisterType<IUpload, BuiltinExpenseInvoiceUploadProvider>(() => new BuiltinExpenseInvoiceUploadProvider(this),
            new ActionDescription("BuiltExpenseUpload", "Builtin Upload Expense Invoice", "Builtin Upload Expense Invoice"));
    }

    /// <inheritdoc />
    public bool SettingDefinitions(IContext context, ISettings connectionSettings)
    {
        // Only the service URL carries a default value; ParseConnectionSettings later rejects it
        // unless it parses as an absolute URI.
        connectionSettings.AddTextSetting(ServerUrl, "Service URL", "The URL for the Prime API",
            TextBoxValidations.Mandatory, "https://www.primeeco.tech/api.prime/v2");
        connectionSettings.AddTextSetting(ClientId, "Client ID", "Client ID of the client registered in the authorisation server",
            TextBoxValidations.Mandatory, "");
        connectionSettings.AddPasswordSetting(ClientSecret, "Client Secret",
            "Secret for the client registered in the authorisation server", "");
        connectionSettings.AddTextSetting(Username, "Username", "The username used to login to Prime",
            TextBoxValidations.Mandatory, "");
        // The constant is passed as both the key and the display label, so the label shown is
        // "Password".
        connectionSettings.AddPasswordSetting(Password, Password, "Password used to login to Prime.", "");
        return true;
    }

    /// <summary>
    /// Create a Prime Web API client with the specified connection settings.
    /// </summary>
    /// <param name="context">The connection context.</param>
    /// <param name="connectionSettings">The connection settings.</param>
    /// <returns>A new Prime API client.</returns>
    public PrimeClient CreatePrimeClient(IContext context, ISettings connectionSettings)
    {
        // Settings are parsed before the context is asked for any service, so a malformed URL
        // throws ArgumentException before any authentication objects are built.
        var options = ParseConnectionSettings(connectionSettings);

        // The variable holds the OAuth2 handler factory taken from the context's services; the
        // client factory uses it to build one handler per client.
        var serviceProvider = context.GetService<IOAuth2AuthenticationHandlerFactory>();
        var factory = new PrimeClientFactory(context.Logger, serviceProvider);
        var client = factory.Create(options);

        return client;
    }

    /// <summary>
    /// Parse the connection settings.
    /// </summary>
    /// <param name="connectionSettings">The connection settings.</param>
    /// <returns>The connection options, which are typed and easier to manipulate.</returns>
    /// <exception cref="ArgumentException">Thrown when the service URL is not a valid absolute URL.</exception>
    private ConnectionOptions ParseConnectionSettings(ISettings connectionSettings)
    {
        // A value with no scheme, such as a bare host name with a path, is not an absolute URI, so
        // TryCreate fails and the exception message repeats the raw text.
        var siteUrlText = connectionSettings[ServerUrl].Value;
        if (!Uri.TryCreate(siteUrlText, UriKind.Absolute, out var siteUrl))
        {
            throw new ArgumentException("Service URL is not formatted correctly: Value=" + siteUrlText);
        }

        // Only the URL is checked; the client ID, secret, user name and password are copied as
        // given, and an empty secret or password passes through unchanged.
        return new ConnectionOptions
        {
            SiteUrl = siteUrl,
            ClientId = connectionSettings[ClientId].Value,
            ClientSecret = connectionSettings[ClientSecret].Value,
            Username = connectionSettings[Username].Value,
            Password = connectionSettings[Password].Value,
        };
    }

    /// <inheritdoc />
    public bool Heartbeat(IContext context)
    {
        // Reports healthy without contacting the API, so it says nothing about reachability or
        // credentials.
        return true;
    }

    /// <inheritdoc />
    public bool InteractiveAuthorisationParameters(IContext context, ISettings connectionSettings,
        InteractiveAuthorisationParameters authorisationParameters)
    {
        // We don't support interactive logins
        authorisationParameters.Type = InteractiveAuthorisationTypes.None;
        return true;
    }

    /// <inheritdoc />
    public async Task<ActionResult> CheckUserAuthAsync(IContext context, ISettings connectionSettings,
        ClientAuthorisation clientAuthorisation, CancellationToken cancellationToken)
    {
        // The try block covers client creation as well as the request, so a malformed URL also
        // ends up as a Failure result rather than an exception.
        try
        {
            var client = this.CreatePrimeClient(context, connectionSettings);
            // Taking the first attachment type forces a real authenticated request, including
            // token acquisition; the value is discarded, and an empty list still counts as
            // success.
            _ = await client.GetAttachmentTypes(default).FirstOrDefaultAsync(default);

            return new ActionResult(StatusCodes.Success);
        }
        catch (Exception e)
        {
            // Only the exception message is returned; the stack trace and exception type are
            // dropped.
            return new ActionResult(StatusCodes.Failure, e.Message);
        }
    }

    /// <inheritdoc />
    public bool Load(IContext context, IServiceCollection services)
    {
        // No services are added to the collection; Unload likewise does nothing.
        return true;
    }


    /// <inheritdoc />
    public bool Unload(IContext context)
    {
        return true;
    }
}
