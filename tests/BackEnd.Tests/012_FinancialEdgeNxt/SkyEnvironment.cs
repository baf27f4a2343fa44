/*
 * Sets up one shared test fixture for the FinancialEdge NXT connector. It signs in through the
 * connector's own authorisation flow, then uses the token to create vendors, a media type, custom
 * fields, transaction codes with their values, ledger accounts, projects and one invoice. Each new
 * record's id is kept under a short name. Fill and GetAsync replace {Name} placeholders with those
 * ids, so tests can refer to records whose ids are only known at run time.
 */
using System.Net.Http.Headers;
using System.Net.Http.Json;
using System.Text.Json.Nodes;
using BackEnd.Tests.Connectors;

namespace BackEnd.Tests.FinancialEdgeNxt;

/// <summary>
/// The program, and a SKY API environment on the stand-in (api.sky.blackbaud.com, mapped to this
/// machine) set up once: a token from the connector's own sign-in, then the vendors, accounts,
/// projects, codes and custom fields a real environment is configured with, and one invoice.
/// </summary>
public sealed class SkyEnvironment : ConnectorsFactory, IAsyncLifetime
{
    public const string ConnectorId = "Blackbaud.FinancialEdge.Nxt";

    public static readonly object Custom = new { OAuthRegistration = "Custom", AuthorisationType = "Authorization Code", ClientId = "fe-client", ClientSecret = "secret" };

    /// <summary>
    /// Maps a record name to its id, filled by Add and by the invoice step. A record posted with no
    /// id field is stored under its own name, so {Department} fills to Department.
    /// </summary>
    private readonly Dictionary<string, string> _ids = new();

    public HttpClient Sky { get; private set; }

    public string Token { get; private set; }

    /// <summary>
    /// Builds an authorisation object of type OAuth2 that carries the given access token, such as
    /// the Token obtained below.
    /// </summary>
    public static object Authorisation(string token) => new { type = "OAuth2", oAuth = new { accessToken = token } };

    /// <summary>
    /// The text with each {Name} of a record made here replaced by its id.
    /// </summary>
    public string Fill(string text) => _ids.Aggregate(text, (t, id) => t.Replace("{" + id.Key + "}", id.Value));

    /// <summary>
    /// xUnit runs this once before the fixture's tests. The steps depend on their order: Sky exists
    /// only after the sign-in, and the value paths need the code ids already stored.
    /// </summary>
    public async Task InitializeAsync()
    {
        // The value is discarded, so this line matters only for the effect of reading
        // RemoteServer.BaseUrl before the sign-in.
        _ = RemoteServer.BaseUrl;
        var api = Api(ConnectorId);
        api.ConnectionSettings = Custom;
        (_, Token) = await SignInAsync(api);
        Sky = new HttpClient { BaseAddress = new Uri("https://api.sky.blackbaud.com/"), DefaultRequestHeaders = { Authorization = new AuthenticationHeaderValue("Bearer", Token) } };
        Sky.DefaultRequestHeaders.Add("Bb-Api-Subscription-Key", "test-key");

        const string ap = "accountspayable/v1/";
        // The three box-number percentages add up to exactly 100 (33.33 + 33.33 + 33.34).
        await Add("Acme", ap + "vendors", "vendor_id", new { vendor_name = "Acme Supplies", customer_number = "C-100", default_box_numbers = new[]
        {
            new { number = "1", state = "NY", percent = 33.33 }, new { number = "7", state = "NY", percent = 33.33 }, new { number = "3", state = "CA", percent = 33.34 }
        } });
        await Add("Birch", ap + "vendors", "vendor_id", new { vendor_name = "Birch Office", customer_number = "C-200" });
        await Add("Logistics", ap + "vendors", "vendor_id", new { vendor_name = "Acme Logistics", customer_number = "C-300" });
        await Add("Scan", ap + "mediatypes", "id", new { name = "Invoice scan" });
        await Add("Department", ap + "invoices/customfields", null, new { name = "Department", table_values = new[] { "Finance", "Facilities", "IT" } });
        await Add("Approver", ap + "invoices/customfields", null, new { name = "Approver" });
        await Add("Region", ap + "transactioncodes", "transaction_code_id", new { name = "Region" });
        await Add("Grant", ap + "transactioncodes", "transaction_code_id", new { name = "Grant" });
        foreach (var value in new[] { "North", "South", "East 10", "East 9" })
        {
            // Fill resolves {Region} to the id stored above; for example, an id of 42 gives
            // transactioncodes/42/values. Each value is then stored under its own text, such as
            // East 10.
            await Add(value, Fill(ap + "transactioncodes/{Region}/values"), "id", new { value });
        }

        await Add("G-2024", Fill(ap + "transactioncodes/{Grant}/values"), "id", new { value = "G-2024" });
        await Add("Supplies", "generalledger/v1/accounts", "account_id", new { account_number = "01-5000-00", description = "Office supplies" });
        await Add("Postage", "generalledger/v1/accounts", "account_id", new { account_number = "01-5100-00", description = "Postage" });
        await Add("Payable", "generalledger/v1/accounts", "account_id", new { account_number = "01-2000-00", description = "Accounts payable" });
        await Add("Alpha", "generalledger/v1/projects", "id", new { project_id = "P-ALPHA", description = "Alpha outreach" });
        await Add("Beta", "generalledger/v1/projects", "id", new { project_id = "P-BETA", description = "Beta building" });
        // The invoice is posted without Add because the vendor id must be sent as a number and the
        // new id comes back as record_id. int.Parse throws if the stored Birch id is not numeric.
        var invoice = await (await Sky.PostAsJsonAsync(ap + "invoices", new { vendor_id = int.Parse(_ids["Birch"]), invoice_number = "B-1", amount = 10 })).Content.ReadFromJsonAsync<JsonObject>();
        _ids["Invoice"] = invoice!["record_id"]!.ToString();
    }

    /// <summary>
    /// Stores the idName property of the JSON answer, or the name itself when idName is null. A
    /// non-success status throws before anything is stored, and a repeated name overwrites the
    /// earlier id.
    /// </summary>
    private async Task Add(string name, string path, string idName, object body)
    {
        using var response = await Sky.PostAsJsonAsync(path, body);
        response.EnsureSuccessStatusCode();
        _ids[name] = idName == null ? name : (await response.Content.ReadFromJsonAsync<JsonObject>())![idName]!.ToString();
    }

    /// <summary>
    /// Signs in as a browser would: from the connector's authorisation URI through the redirects to
    /// the program's oAuthCallback, which answers the authorisation. A fragment is kept, never sent;
    /// where a callback answers its page, the page's one step is taken: the same address with the
    /// fragment as its query.
    /// </summary>
    public static async Task<(string AuthorisationUri, string Token)> SignInAsync(ConnectorApi api)
    {
        var start = (await api.PostAsync("authorisation")).Json.GetProperty("authorisationUri").GetString()!;
        // Redirects are not followed automatically, so the loop sees each Location header,
        // including any fragment.
        using var browser = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false });
        var (uri, fragment) = (start, "");
        while (true)
        {
            using var response = uri.StartsWith("http://localhost/") ? await api.Client.GetAsync(uri) : await browser.GetAsync(uri);
            if (response.Content.Headers.ContentType?.MediaType == "text/html")
            {
                // A page is only expected after a redirect that carried a fragment. The script
                // check confirms the page performs the step repeated on the next line.
                Assert.NotEmpty(fragment);
                Assert.Contains("location.replace(location.pathname + '?' + location.hash.substring(1))", await response.Content.ReadAsStringAsync());
                uri += "?" + fragment;
            }
            else if (response.Headers.Location != null)
            {
                // The text after # is the fragment. When the new Location has none, the earlier
                // fragment is kept so that a later page can still use it.
                var next = response.Headers.Location.ToString().Split('#');
                (uri, fragment) = (next[0], next.Length > 1 ? next[1] : fragment);
            }
            else
            {
                // A response that is neither a page nor a redirect is the callback's JSON answer,
                // and its oAuth.accessToken is returned with the starting URI.
                return (start, (await response.Content.ReadFromJsonAsync<JsonObject>())!["oAuth"]!["accessToken"]!.ToString());
            }
        }
    }

    /// <summary>
    /// GetFromJsonAsync throws on a non-success status.
    /// </summary>
    public async Task<JsonObject> GetAsync(string path) => (await Sky.GetFromJsonAsync<JsonObject>(Fill(path)))!;

    Task IAsyncLifetime.DisposeAsync() => Task.CompletedTask;
}
