/*
 * Sets up one SharePoint site per fixture instance and signs the connector in to it. The site has
 * its own list columns, content types, people, groups, retention labels, term store and a
 * certificate-backed app. InitializeAsync posts the site and a subsite to the remote server's seed
 * route, then runs SignInAsync against a connector configured by Connection(). SignInAsync posts
 * to the connector's authorisation route, then follows the redirects hop by hop until they reach
 * localhost. It then hands the returned query string to the program's oAuthCallback and keeps the
 * access token it answers with. Tests read Url, Tenant, Token and Item to check what the connector
 * did.
 */
using System.Net.Http.Json;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text.Json.Nodes;
using BackEnd.Tests.Connectors;

namespace BackEnd.Tests.SharePointOnline;

/// <summary>
/// The program and a site of its own on the SharePoint stand-in (stubs/RemoteApis/SharePoint.cs):
/// the columns, content types, users, groups, labels, terms and workflows a real site is set up
/// with, and a token from the connector's own interactive sign-in.
/// </summary>
public sealed class SharePointSite : ConnectorsFactory, IAsyncLifetime
{
    public const string ConnectorId = "Microsoft.SharePoint.Online";
    /// <summary>
    /// Each value is 24 characters, and the guid helper in InitializeAsync completes it with twelve
    /// digits. For example, TermSet with 1 gives 22222222-2222-2222-2222-000000000001.
    /// </summary>
    public const string TermSet = "22222222-2222-2222-2222-", Finance = "33333333-3333-3333-3333-", Legal = "55555555-5555-5555-5555-";

    /// <summary>
    /// The term store id is shared by the seeded taxonomy columns and the store itself, so both
    /// columns resolve their terms in the same store.
    /// </summary>
    private readonly Guid _store = Guid.NewGuid();

    /// <summary>
    /// The first 12 hex characters of a fresh GUID go into the site URL, tenant name and client id,
    /// so each fixture gets a site no other fixture shares.
    /// </summary>
    public string Id { get; } = Guid.NewGuid().ToString("N")[..12];

    public string Url => RemoteServer.BaseUrl + "sharepoint/sites/" + Id;

    public string Tenant => $"t{Id}.onmicrosoft.com";

    /// <summary>
    /// Made once per fixture; its raw bytes are seeded as the daemon app's certificate, so a test
    /// can sign as that app with this same object.
    /// </summary>
    public X509Certificate2 Certificate { get; } = NewCertificate();

    public string Token { get; private set; }

    /// <summary>
    /// Only the grant type varies, defaulting to "Authorization Code"; a new dictionary is built on
    /// each call, so a test may change it freely.
    /// </summary>
    public Dictionary<string, object> Connection(string grantType = "Authorization Code") => new()
    {
        ["SiteUrl"] = Url, ["TenantId"] = Tenant, ["OAuthRegistration"] = "Custom", ["GrantType"] = grantType, ["ClientId"] = "app-" + Id,
        ["ClientSecret"] = "secret", ["RedirectUri"] = "http://localhost/api/integrations/oAuthCallback",
    };

    /// <summary>
    /// Valid from a day before now to a day after, so the certificate is already current when
    /// created and stays current through a run shorter than a day.
    /// </summary>
    public static X509Certificate2 NewCertificate()
        => new CertificateRequest("CN=daemon", RSA.Create(2048), HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1).CreateSelfSigned(DateTimeOffset.Now.AddDays(-1), DateTimeOffset.Now.AddDays(1));

    /// <summary>
    /// This is the authorisation body shape the connector routes take, with the token under
    /// oAuth.accessToken.
    /// </summary>
    public static object Authorisation(string token) => new { type = "OAuth2", oAuth = new { accessToken = token } };

    /// <summary>
    /// The site's item whose server-relative URL ends with path, as the connector left it.
    /// </summary>
    public RemoteApis.SharePoint.Item Item(string path)
        => RemoteApis.SharePoint.Site(Url).Lists.SelectMany(l => l.Items).SingleOrDefault(i => i.Url.EndsWith("/" + path));

    public async Task InitializeAsync()
    {
        using var http = new HttpClient();
        // This pads n to twelve digits after the prefix, so guid(Finance, 2) gives
        // 33333333-3333-3333-3333-000000000002.
        var guid = (string prefix, int n) => prefix + n.ToString("D12");
        // The site-level Department column points at the store and term set seeded under
        // termStores below, so list columns can name it by its title alone.
        var seed = await http.PostAsJsonAsync(RemoteServer.BaseUrl + "sharepoint/_seed", new
        {
            url = "/sharepoint/sites/" + Id, title = "Team " + Id, roles = new[] { "Read", "Contribute" }, retentionLabels = new[] { "Keep 7 years", "Delete after 1 year" },
            users = new[] { new { login = @"CONTOSO\alice", title = "Alice Archer", email = "alice@contoso.com" }, new { login = @"CONTOSO\bob", title = "Bob Baker", email = "bob@contoso.com" }, new { login = @"CONTOSO\carol", title = "Carol Archer", email = "carol@contoso.com" } },
            groups = new[] { new { title = "Team Owners", members = new[] { @"CONTOSO\alice" } }, new { title = "Team Members", members = new[] { @"CONTOSO\bob", @"CONTOSO\carol" } } },
            fields = new[] { new { name = "Department", type = "TaxonomyFieldType", sspId = _store, termSetId = guid(TermSet, 1) } },
            apps = new[] { new { clientId = "daemon-" + Id, certificate = Convert.ToBase64String(Certificate.RawData) } },
            lists = new object[]
            {
                new
                {
                    // Fields mix plain strings, which reuse the site column of that name, with
                    // objects that define list columns. The Contract content type lists them by
                    // the same names, and Matter Set carries an explicit content type id.
                    title = "Documents", url = "Shared Documents", subscriptions = new[] { "Review" },
                    fields = new object[] { "Department", new { name = "Client", type = "Text", required = true, maxLength = 255 }, new { name = "Matter_x0020_No", type = "Number" }, new { name = "Editor", type = "User" }, new { name = "Tags", type = "TaxonomyFieldTypeMulti", sspId = _store, termSetId = guid(TermSet, 1) } },
                    contentTypes = new object[] { new { name = "Contract", fields = new[] { "Title", "Client", "Matter_x0020_No", "Editor", "Tags", "Department" } }, new { id = "0x0120D52000AB", name = "Matter Set", fields = new[] { "Client" } } },
                },
                new { title = "Archive", url = "Archive" },
                new { title = "Tasks", url = "Lists/Tasks", template = "GenericList" },
            },
            termStores = new[] { new { id = _store, name = "Taxonomy", termSets = new[] { new { id = guid(TermSet, 1), name = "Departments", terms = new object[]
            {
                new { id = guid(Finance, 1), name = "Finance", labels = new[] { "Finance", "Accounts" }, terms = new[] { new { id = guid(Finance, 2), name = "Payables" } } },
                new { id = guid(Legal, 1), name = "Legal" },
            } } } } },
        });
        // Only the main seed is checked; a refused seed stops initialisation before any sign-in.
        seed.EnsureSuccessStatusCode();
        // Seeds a subsite under this site's path, titled Projects.
        await http.PostAsJsonAsync(RemoteServer.BaseUrl + "sharepoint/_seed", new { url = $"/sharepoint/sites/{Id}/projects", title = "Projects" });

        var api = Api(ConnectorId);
        // The default grant type is Authorization Code, which is the interactive flow SignInAsync
        // walks through.
        api.ConnectionSettings = Connection();
        (_, Token) = await SignInAsync(api);
    }

    /// <summary>
    /// Signs in as a browser would: the connector's authorisation URI, the redirects back to the
    /// redirect URI, and the program's oAuthCallback, which answers the authorisation.
    /// </summary>
    public static async Task<(string AuthorisationUri, string Token)> SignInAsync(ConnectorApi api)
    {
        var start = (await api.PostAsync("authorisation")).Json.GetProperty("authorisationUri").GetString()!;
        // Automatic redirects are off so each Location header can be read, and so the loop stops
        // before requesting the localhost redirect URI itself.
        using var browser = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false });
        var uri = new Uri(start);
        // The loop stops at the first hop whose host is localhost, the redirect URI. A response
        // without a Location header leaves uri null, and the next loop test throws.
        while (uri.Host != "localhost")
        {
            uri = (await browser.GetAsync(uri)).Headers.Location!;
        }

        // The final redirect's query string is passed unchanged to the program's callback through
        // the test client, which answers with the token.
        var callback = await api.Client.GetFromJsonAsync<JsonObject>("api/integrations/oAuthCallback" + uri.Query);
        // The starting URI is returned as well, so a test can check where the sign-in began.
        return (start, callback!["oAuth"]!["accessToken"]!.ToString());
    }

    /// <summary>
    /// Nothing is released; the seeded site stays on the remote server.
    /// </summary>
    Task IAsyncLifetime.DisposeAsync() => Task.CompletedTask;
}
