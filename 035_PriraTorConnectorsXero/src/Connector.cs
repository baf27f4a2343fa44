/*
 * Sets up a Xero accounting connector. It defines a redirect-URI setting and a tenant setting,
 * supplies OAuth2 authorisation-code parameters that are routed through a proxy, and registers
 * lookup, search and upload actions, each built with this connector. CreateApiClient is the shared
 * path to the API: it checks that an access token is present and parses the tenant setting. It
 * then finds or creates the SessionData for that tenant and the token's Xero user in a dictionary
 * guarded by a lock, and wraps it in a Session and a XeroClient. Load must run before any client
 * is created, because it creates that dictionary; Unload clears it.
 */
using PriraTor.Connectors.Xero.Actions;
using PriraTor.Connectors.Xero.Library;
using PriraTor.WebApps.Connectors.OAuthProxy;
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Actions;
using PriraTor.WebApps.Connectors.Sdk.Authorisation;
using PriraTor.WebApps.Connectors.Sdk.Authorisation.OAuth2;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.IdentityModel.Tokens.Jwt;
using System.Threading;
using System.Threading.Tasks;
using Xero.NetStandard.OAuth2.Model.Accounting;

namespace PriraTor.Connectors.Xero;

public class Connector : IConnector
{
    public string Id => "Xero.OAuth2";
    public string DisplayName => "Xero";
    public string Description => "Provides browse and upload functionality for Xero accounting software";
    private const string REDIRECT_URI = "RedirectUri";
    private const string TENANT = "Tenant";

    /// <summary>
    /// Created in Load and emptied in Unload, so session data and its tenant caches last from the
    /// first request for a tenant and user until unload.
    /// </summary>
    private Dictionary<SessionKey, SessionData> _sessions;

    public bool SettingDefinitions(IContext context, ISettings setting_definitions)
    {
        setting_definitions.AddTextSetting(REDIRECT_URI, "Redirect URL", "Redirect URI for the application registration", TextBoxValidations.None, string.Empty);
        // Holds either "name || id" or a bare GUID, the forms TenantNameAndId.ParseOrNull accepts
        // and TenantNameAndId.ToString writes.
        setting_definitions.AddTextSetting(TENANT, TENANT, "", TextBoxValidations.None, string.Empty);
        return true;
    }

    /// <summary>
    /// Parameters for interactive authorisation
    /// </summary>
    public bool InteractiveAuthorisationParameters(IContext context, ISettings connection_settings, InteractiveAuthorisationParameters authorisation_parameters)
    {
        authorisation_parameters.Type = InteractiveAuthorisationTypes.OAuth;

        authorisation_parameters.OAuth2 = new OAuth2AuthorisationParameters
        {
            GrantType = OAuth2GrantTypes.AuthorizationCode,
            AuthorizationEndpointUri = new Uri("https://login.xero.com/identity/connect/authorize"),
            TokenEndpointUri = new Uri("https://identity.xero.com/connect/token"),
            ClientAuthenticationMethod = ClientAuthenticationMethods.BasicAuthenticationHeader,
            ClientId = "<client-id>",
            ClientSecret = "<client-secret>",
            RedirectUri = new Uri(connection_settings[REDIRECT_URI].Value),
            Scope = new[] { "openid", "profile", "offline_access", "files", "accounting.settings.read", "accounting.transactions", "accounting.contacts", "accounting.attachments" }
        };

        // Runs after every field is set, because it copies the Xero authorise endpoint into a
        // forward_to parameter before swapping in the proxy endpoints.
        authorisation_parameters.OAuth2.MapToProxyService();

        return true;
    }

    public async Task<ActionResult> CheckUserAuthAsync(IContext context, ISettings connection_settings, ClientAuthorisation client_authorisation, CancellationToken cancellation_token)
    {
        try
        {
            // A missing token or a bad tenant setting comes back as a status; a token with no
            // usable Xero user id throws instead and lands in the general catch as UnhandledError.
            var (result, api_client) = CreateApiClient(context, connection_settings, client_authorisation);

            if (result.Status != StatusCodes.Ok)
                return new ActionResult(result.Status, result.Errors);

            // Validate the current token by making a simple request
            await api_client.GetTaxRatesAsync(null, 0, false);

            return new ActionResult();
        }
        catch (UnauthorisedException ex)
        {
            context.Logger.LogWarning(ex, ex.ToString());
            return new ActionResult(StatusCodes.UnauthorisedAccess, ex.Message);
        }
        catch (Exception ex)
        {
            context.Logger.LogError(ex, ex.ToString());
            return new ActionResult(StatusCodes.UnhandledError, ex.Message);
        }
    }

    public bool Load(IContext context, IServiceCollection services)
    {
        // GetOrCreateSession locks on this dictionary, so creating an API client before Load
        // fails.
        _sessions = new();
        return true;
    }

    public bool Unload(IContext context)
    {
        // Every cached session and tenant cache is dropped; later requests start with empty
        // SessionData.
        _sessions.Clear();
        return true;
    }

    public bool Heartbeat(IContext context)
    {
        // No heart beats needed here as token verification (validation) is performed on every request
        return true;
    }

    public void RegisterActions(IContext context, IConnectorActions actions)
    {
        // Each factory hands the action this connector; the second argument gives the action's
        // three descriptor strings.
        actions.RegisterType<ILookup, Lookup<Currency>>(() => new Lookup<Currency>(this, new LookupCurrency()), new("LookupCurrency", "Lookup Currency", "Lookup Currency"));
        actions.RegisterType<ILookup, Lookup<TaxRate>>(() => new Lookup<TaxRate>(this, new LookupTaxRates()), new("LookupTaxRates", "Lookup Tax Rates", "Lookup Tax Rates"));
        actions.RegisterType<ILookup, Lookup<TrackingCategory>>(() => new Lookup<TrackingCategory>(this, new LookupTrackingCategory()), new("LookupTrackingCategory", "Lookup Tracking Category", "Lookup Tracking Category"));
        actions.RegisterType<ILookup, Lookup<TrackingOption>>(() => new Lookup<TrackingOption>(this, new LookupTrackingCategoryOptions()), new("LookupTrackingCategoryOptions", "Lookup Tracking Category Options", "Lookup Tracking Category Options"));

        actions.RegisterType<ISearch, Search<Account>>(() => new Search<Account>(this, new SearchAccounts()), new("SearchAccounts", "Search Accounts", "Search Accounts"));
        actions.RegisterType<ISearch, Search<Contact>>(() => new Search<Contact>(this, new SearchContacts()), new("SearchContacts", "Search Contacts", "Search Contacts"));
        actions.RegisterType<ISearch, Search<Item>>(() => new Search<Item>(this, new SearchInventoryItems()), new("SearchInventoryItems", "Search Inventory Items", "Search Inventory Items"));
        actions.RegisterType<ISearch, Search<PurchaseOrder>>(() => new Search<PurchaseOrder>(this, new SearchPurchaseOrders()), new("SearchPurchaseOrders", "Search Purchase Orders", "Search Purchase Orders"));

        actions.RegisterType<IUpload, InvoiceUploadProvider>(() => new InvoiceUploadProvider(this), new("Invoice", "Upload Invoice", "Upload invoice with line items and optional attachment"));
        actions.RegisterType<IUpload, InvoiceHeaderUploadProvider>(() => new InvoiceHeaderUploadProvider(this), new("UploadInvoiceHeader", "Upload Invoice Header", "Upload header only invoice with optional attachment"));
    }

    private IXeroSession GetOrCreateSession(Microsoft.Extensions.Logging.ILogger logger, TenantNameAndId tenant, ClientAuthorisation client_authorisation)
    {
        // ReadJwtToken throws if the access token is not a readable JWT; a missing or non-GUID
        // claim gives null and the exception below.
        var user_id = GetXeroUserId(client_authorisation.OAuth.AccessToken);
        if(!user_id.HasValue) 
            throw new Exception("No valid Xero User Id found");

        // Session data is looked up by the tenant id together with the Xero user id, so users
        // sharing a tenant get separate data.
        SessionKey key = new(tenant.Id, user_id.Value);

        SessionData session_data;

        // The lock makes the lookup and the add one step, so concurrent first requests for the
        // same key end up sharing one SessionData.
        lock (_sessions)
        {
            if (_sessions.TryGetValue(key, out session_data))
            {
                logger.LogInformation("Found existing session data: SessionKey='{Key}'", key);
            }
            else
            {
                logger.LogInformation("Creating new session data: SessionKey='{Key}'", key);
                session_data = new();
                _sessions.Add(key, session_data);
            }
        }
        
        // A new Session wraps the caller's current authorisation on every call, while the
        // SessionData behind it is reused.
        return new Session(client_authorisation, session_data);
    }

    static Guid? GetXeroUserId(string access_token)
    {
        var handler = new JwtSecurityTokenHandler();
        var token = handler.ReadJwtToken(access_token);

        // The claim value must be a string that parses as a GUID; any other value falls through to
        // null.
        if (token.Payload.TryGetValue("xero_userid", out var id_value) &&
            Guid.TryParse(id_value as string, out Guid id_guid))
            return id_guid;

        return default;
    }

    internal (ActionResult Result, XeroClient ApiClient) CreateApiClient(IContext context, ISettings connection_settings, ClientAuthorisation client_authorisation)
    {
        // The null-conditional checks also cover a missing authorisation or OAuth object. On
        // failure the returned client is null, so callers check Result.Status first.
        if (string.IsNullOrEmpty(client_authorisation?.OAuth?.AccessToken))
        {
            return (new ActionResult(StatusCodes.UnauthorisedAccess, "OAuth sign-in required"), null);
        }

        var tenant_name_and_id = TenantNameAndId.ParseOrNull(connection_settings[TENANT].Value);

        if (tenant_name_and_id == null)
        {
            // An empty setting or one whose id part is not a GUID ends up here.
            return (new ActionResult(StatusCodes.UnhandledError, $"Invalid tenant name and id defined in connection settings"), null);
        }

        context.Logger.LogDebug($"Tenant Id '{tenant_name_and_id.Id}', Name='{tenant_name_and_id.Name}'");

        var session = GetOrCreateSession(context.Logger, tenant_name_and_id, client_authorisation);
        var api_client = new XeroClient(context.Logger, session, tenant_name_and_id.Id);

        return (new ActionResult(), api_client);
    }
}

internal class Session : IXeroSession
{
    private readonly ClientAuthorisation _clientAuthorisation;
    private readonly SessionData _sessionData;

    public Session(ClientAuthorisation client_authorisation, SessionData session_data)
    {
        _clientAuthorisation = client_authorisation;
        _sessionData = session_data;
    }

    /// <summary>
    /// Hands back the token captured when the session was built, with no refresh; it is null when
    /// the authorisation has no OAuth part.
    /// </summary>
    public Task<string> GetAccessTokenAsync(CancellationToken cancellation_token)
    {
        return Task.FromResult(_clientAuthorisation.OAuth?.AccessToken);
    }

    /// <summary>
    /// Never completes normally; CheckUserAuthAsync turns the exception into an UnauthorisedAccess
    /// result.
    /// </summary>
    public Task InvalidateTokenAsync(CancellationToken cancellation_token)
    {
        // Indicates sign-in is required
        throw new UnauthorisedException("OAuth sign-in required after invalidating current token");
    }

    /// <summary>
    /// Several Session objects can wrap the same SessionData, so the cache dictionary is locked
    /// while a tenant's cache manager is created on first use and returned.
    /// </summary>
    public PriraTor.WebApps.Connectors.Common.Cache.CacheManager GetTenantCache(Guid tenant_id)
    {
        lock (_sessionData.Cache)
        {
            if (!_sessionData.Cache.ContainsKey(tenant_id))
            {
                _sessionData.Cache.Add(tenant_id, new());
            }

            return _sessionData.Cache[tenant_id];
        }
    }
}

/// <summary>
/// State kept per tenant and user between requests: one cache manager per tenant id.
/// </summary>
public class SessionData
{
    public Dictionary<Guid, PriraTor.WebApps.Connectors.Common.Cache.CacheManager> Cache { get; } = new();
}

public class TenantNameAndId
{
    private const string DELIMITER = " || ";

    public Guid Id { get; set; }
    public string Name { get; set; }

    public static TenantNameAndId ParseOrNull(string input)
    {
        if (!string.IsNullOrEmpty(input))
        {
            // Splitting at the last delimiter keeps earlier ones in the name: "A || B || id" gives
            // name "A || B".
            int index = input.LastIndexOf(DELIMITER);

            if (index > -1)
            {
                string name = input.Substring(0, index);
                string id = input.Substring(index + DELIMITER.Length);

                if (!Guid.TryParse(id, out Guid parsed_id))
                    return null;

                return new TenantNameAndId
                {
                    Id = parsed_id,
                    Name = name,
                };
            }
            else
            {
                // Without a delimiter the whole input must be a GUID, and Name stays null.
                if (!Guid.TryParse(input, out Guid parsed_input))
                    return null;

                return new()
                {
                    Id = parsed_input
                };
            }
        }

        return null;
    }

    /// <summary>
    /// A null Name concatenates as empty, giving " || id", which ParseOrNull reads back as an empty
    /// name and the same id.
    /// </summary>
    public override string ToString() => Name + DELIMITER + Id.ToString("D");
}

public static class TenantUtil
{
    /// <summary>
    /// Lists the token's connections, then asks each tenant for its organisations. A tenant whose
    /// call fails is logged and skipped, so the result can be shorter than the connection list.
    /// </summary>
    public static async Task<List<TenantNameAndId>> GetTenantNamesAndIds(Microsoft.Extensions.Logging.ILogger logger, IXeroSession session)
    {
        logger.LogInformation("Getting connections list");

        var connections = await GetConnectionsAsync(await session.GetAccessTokenAsync().ConfigureAwait(false)).ConfigureAwait(false);

        var tenants = new List<TenantNameAndId>();

        foreach (var connection in connections)
        {
            try
            {
                logger.LogInformation($"Getting organisation info for tenant id {connection.TenantId}");
                var client = new XeroClient(logger, session, connection.TenantId);
                var orgs = await client.GetOrganisationsAsync().ConfigureAwait(false);

                // Only the first organisation's name is kept; an empty result throws inside the
                // try and that tenant is skipped.
                tenants.Add(new TenantNameAndId
                {
                    Id = connection.TenantId,
                    Name = orgs[0].Name,
                });
            }
            catch (Exception ex)
            {
                logger.LogWarning(ex, ex.ToString());
            }
        }

        return tenants;
    }

    static async Task<List<PriraTor.Connectors.Xero.Library.Model.Tenant>> GetConnectionsAsync(string access_token)
    {
        using (var http_client = new System.Net.Http.HttpClient())
        {
            http_client.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", access_token);

            using (var request_message = new System.Net.Http.HttpRequestMessage(System.Net.Http.HttpMethod.Get, "https://api.xero.com/connections"))
            {
                var result = await http_client.SendAsync(request_message).ConfigureAwait(false);
                var data = await result.Content.ReadAsStringAsync().ConfigureAwait(false);

                // Only 200 OK is deserialised; any other status throws an HttpRequestException
                // whose message is the response body.
                if (result.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    return Newtonsoft.Json.JsonConvert.DeserializeObject<List<PriraTor.Connectors.Xero.Library.Model.Tenant>>(data);
                }

                throw new System.Net.Http.HttpRequestException(await result.Content.ReadAsStringAsync().ConfigureAwait(false));
            }
        }
    }
}

/// <summary>
/// Marks that the user must sign in again; CheckUserAuthAsync maps it to UnauthorisedAccess.
/// </summary>
internal class UnauthorisedException : Exception
{
    public UnauthorisedException(string message) : base(message)
    {
    }
}
