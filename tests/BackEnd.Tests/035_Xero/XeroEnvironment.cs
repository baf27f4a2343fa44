/*
 * Signs the Xero connector in once, picks the first connected tenant, and fills that organisation
 * through the accounting API so tests can refer to known records. The Books client is built with
 * the bearer token and then given the tenant header, which every seeding call and InvoiceAsync
 * rely on. Put sends each collection and records the returned ids in Ids, keyed by each record's
 * name, purchase-order number or code. Tracking options are keyed by their own names. Contacts are
 * put before purchase orders because the orders read their contact ids back out of Ids.
 */
using System.Net.Http.Headers;
using System.Net.Http.Json;
using System.Text.Json.Nodes;
using BackEnd.Tests.Connectors;
using BackEnd.Tests.FinancialEdgeNxt;

namespace BackEnd.Tests.Xero;

/// <summary>
/// The program, and an organisation on the Xero stand-in (api.xero.com, mapped to this machine) set
/// up once: a token from the connector's own sign-in, the tenant it connects, then the currencies,
/// tax rates, accounts, contacts, items, tracking categories and purchase orders an organisation has.
/// </summary>
public sealed class XeroEnvironment : ConnectorsFactory, IAsyncLifetime
{
    public const string ConnectorId = "Xero.OAuth2";

    public const string RedirectUri = "http://localhost/api/integrations/oAuthCallback";

    /// <summary>
    /// Holds the ids keyed by record name, number or code, and by tracking-option name. A later
    /// record with the same key overwrites an earlier one.
    /// </summary>
    public Dictionary<string, string> Ids { get; } = new();

    public HttpClient Books { get; private set; }

    public string Token { get; private set; }

    public string Tenant { get; private set; }

    public static object Authorisation(string token) => new { type = "OAuth2", oAuth = new { accessToken = token } };

    public async Task InitializeAsync()
    {
        // Reads RemoteServer.BaseUrl and discards the result, so whatever evaluating it does
        // happens before the connector is used.
        _ = RemoteServer.BaseUrl;
        var api = Api(ConnectorId);
        // Only the redirect URI is set; no tenant is chosen until the connections list is read
        // below.
        api.ConnectionSettings = new { RedirectUri };
        (_, Token) = await SkyEnvironment.SignInAsync(api);
        Books = new HttpClient { BaseAddress = new Uri("https://api.xero.com/api.xro/2.0/"), DefaultRequestHeaders = { Authorization = new AuthenticationHeaderValue("Bearer", Token) } };
        var connections = await Books.GetFromJsonAsync<JsonArray>("https://api.xero.com/connections");
        // The first connection is taken as the tenant; an empty array makes the index throw here.
        Tenant = connections![0]!["tenantId"]!.ToString();
        // Added after the connections call, so from here on every request through Books carries
        // the tenant.
        Books.DefaultRequestHeaders.Add("xero-tenant-id", Tenant);

        await Put("Currencies", new { Code = "NZD", Description = "New Zealand Dollar" });
        await Put("Currencies", new { Code = "AUD", Description = "Australian Dollar" });
        await Put("TaxRates", new[] { new { Name = "GST on Expenses", TaxType = "INPUT2", EffectiveRate = 15 }, new { Name = "No GST", TaxType = "NONE", EffectiveRate = 0 } });
        await Put("Accounts", new[] { new { Code = "400", Name = "Advertising" }, new { Code = "429", Name = "General Expenses" }, new { Code = "090", Name = "Business Bank" } });
        await Put("Contacts", new[] { new { Name = "Acme Supplies" }, new { Name = "Birch Office" }, new { Name = "Acme Logistics" } });
        await Put("Items", new[] { new { Code = "PAPER", Name = "Copy paper" }, new { Code = "TONER", Name = "Toner cartridge" } });
        await Put("TrackingCategories", new { Name = "Region", Options = new[] { new { Name = "North" }, new { Name = "South" } } });
        await Put("TrackingCategories", new { Name = "Department", Options = new[] { new { Name = "Sales" } } });
        // Reads the contact ids recorded by the Contacts put above, so this must run after it.
        await Put("PurchaseOrders", new[]
        {
            new { PurchaseOrderNumber = "PO-1", Reference = "Paper", Contact = new { ContactID = Ids["Acme Supplies"] } },
            new { PurchaseOrderNumber = "PO-2", Reference = "Toner", Contact = new { ContactID = Ids["Birch Office"] } },
        });
    }

    /// <summary>
    /// Creates items in the organisation and keeps each one's id under its name.
    /// </summary>
    private async Task Put<T>(string collection, T body)
    {
        // An array is wrapped under the collection name, so Contacts becomes {"Contacts":[...]},
        // while a single object is sent as it is. Fresh serializer options keep the PascalCase
        // property names as declared instead of the web defaults' camelCase.
        using var response = await Books.PutAsJsonAsync<object>(collection, body is Array ? new Dictionary<string, object> { [collection] = body } : body, new System.Text.Json.JsonSerializerOptions());
        response.EnsureSuccessStatusCode();
        // The answer is read as an array under the collection name even when a single object was
        // sent.
        foreach (var item in (await response.Content.ReadFromJsonAsync<JsonObject>())![collection]!.AsArray())
        {
            // The id is the first property whose name ends in "ID", such as ContactID; with none,
            // null is stored.
            var id = item!.AsObject().FirstOrDefault(p => p.Key.EndsWith("ID")).Value;
            // Currencies have no Name, so NZD and AUD are keyed by Code. Purchase orders are keyed
            // by number, e.g. "PO-1".
            Ids[(item["Name"] ?? item["PurchaseOrderNumber"] ?? item["Code"])!.ToString()] = id?.ToString();
            foreach (var option in item["Options"]?.AsArray() ?? [])
            {
                // Option ids go into the same dictionary by option name, so the lookup tests can
                // expect "North" to map to its TrackingOptionID.
                Ids[option!["Name"]!.ToString()] = option["TrackingOptionID"]!.ToString();
            }
        }
    }

    /// <summary>
    /// The organisation's invoice with this number, as the accounting API answers it.
    /// </summary>
    public async Task<JsonNode> InvoiceAsync(string number)
        => (await Books.GetFromJsonAsync<JsonObject>($"Invoices?where={Uri.EscapeDataString($"InvoiceNumber==\"{number}\"")}"))!["Invoices"]!.AsArray().Single();

    Task IAsyncLifetime.DisposeAsync() => Task.CompletedTask;
}
