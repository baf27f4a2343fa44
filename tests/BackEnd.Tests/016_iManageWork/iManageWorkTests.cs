/*
 * Drives the connector's settings, sign-in, lookup, search, browse and upload jobs through
 * ConnectorApi and checks each answer. Upload tests also read the stored document back from the
 * remote API with the signed-in user's bearer token. InitializeAsync runs before each test in this
 * order: it writes the connection settings, seeds the library, then follows the authorisation
 * redirect by hand. The callback's JSON becomes both _api.Authorisation and the _token that
 * RemoteAsync uses. xUnit builds a new instance for each test, so _library differs per test, which
 * keeps one test's seeded data and uploads apart from another's. Tests that need another user or
 * access level call Settings and sign in again themselves.
 */
using System.Net.Http.Headers;
using System.Net.Http.Json;
using System.Text.Json;
using BackEnd.Tests.Connectors;

namespace BackEnd.Tests.iManageWork;

/// <summary>
/// The iManage Work connector's jobs through the program's routes, against the document server's
/// stand-in: each test has a library of its own, seeded with the data the connector only reads,
/// and signs in through the interactive authorisation and oAuthCallback.
/// </summary>
public class iManageWorkTests(ConnectorsFactory factory) : IClassFixture<ConnectorsFactory>, IAsyncLifetime
{
    /// <summary>
    /// Holds state across calls: its ConnectionSettings and Authorisation go with each later
    /// request, so a test that changes either affects every call after it.
    /// </summary>
    private readonly ConnectorApi _api = factory.Api("iManageWork");
    /// <summary>
    /// The first eight hex digits of a fresh GUID. The same value goes into LibraryId in Settings
    /// and into every URL built by Library.
    /// </summary>
    private readonly string _library = "LIB" + Guid.NewGuid().ToString("N")[..8];
    /// <summary>
    /// The access token from the callback in InitializeAsync, for the user jdoe. RemoteAsync uses
    /// it to query the server directly as that user, without going through the connector.
    /// </summary>
    private string _token;

    /// <summary>
    /// The tests depend on several parts of this seed. jdoe has nrtadmin and bsmith does not, which
    /// decides the supervised import theory. LETTER is the only class whose parent is CORR. WS1
    /// gives bsmith read access. WS2 is owned by bsmith and has no ACL entry for jdoe. Each custom2
    /// value names its custom1 parent.
    /// </summary>
    private const string Seed = """
        {"classes":[{"id":"DOC","description":"Document"},{"id":"CORR","description":"Correspondence"},{"id":"LETTER","description":"Letter","parent":"CORR"}],
         "users":[{"id":"jdoe","full_name":"Jane Doe","nrtadmin":true},{"id":"bsmith","full_name":"Bob Smith"},{"id":"jbloggs","full_name":"Joe Bloggs"}],
         "captions":[{"alias":"custom1","label":"Client"}],
         "custom1":[{"id":"C001","description":"Acme Ltd"},{"id":"C002","description":"Globex"}],
         "custom2":[{"id":"M100","description":"Acme merger","parent":{"id":"C001"}},{"id":"M200","description":"Globex audit","parent":{"id":"C002"}}],
         "items":[{"id":"WS1","wstype":"workspace","name":"Acme merger","description":"Merger work","owner":"jdoe","custom1":"C001","custom2":"M100","acl":[{"id":"bsmith","type":"user","access_level":"read"}]},
                  {"id":"WS2","wstype":"workspace","name":"Globex audit","description":"Audit 2024","owner":"bsmith","custom1":"C002","custom2":"M200"},
                  {"id":"PF1","wstype":"public_folder","name":"Templates","folder_type":"regular","owner":"jdoe"}],
         "my_matters":{"jdoe":["WS1","WS2"]},"favorites":{"jdoe":["PF1"]}}
        """;

    public async Task InitializeAsync()
    {
        // Settings must be in place before the authorisation request, so that sign-in is for this
        // test's library at access level "user".
        Settings("V2", "user");
        // Automatic redirects are off so the Location header can be read. Its path is then
        // replayed on the in-process client instead of being followed to localhost.
        using var remote = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false });
        (await remote.PostAsync($"{Library("_seed")}", new StringContent(Seed, null, "application/json"))).EnsureSuccessStatusCode();

        var authorisation = await _api.PostAsync("authorisation");
        // login_hint=jdoe chooses the user the server signs in. The redirect's Location points
        // back at oAuthCallback.
        var redirect = (await remote.GetAsync(authorisation.Json.GetProperty("authorisationUri").GetString() + "&login_hint=jdoe")).Headers.Location;
        // Only PathAndQuery is kept, so the callback runs on the test host's own client.
        var callback = await _api.Client.GetFromJsonAsync<JsonElement>(redirect.PathAndQuery);
        _token = callback.GetProperty("oAuth").GetProperty("accessToken").GetString();
        // The whole callback object, not just the token, is stored as the authorisation that later
        // calls send.
        _api.Authorisation = callback;
    }

    public Task DisposeAsync() => Task.CompletedTask;

    /// <summary>
    /// Replaces the whole settings object. Only version and access level vary; ServiceUrl always
    /// points at the remote server's "imanage/" path.
    /// </summary>
    private void Settings(string version, string accessLevel) => _api.ConnectionSettings = new
    {
        ConnectorVersion = version, ServiceUrl = RemoteServer.BaseUrl + "imanage/", CustomerId = "1", LibraryId = _library,
        AccessLevel = accessLevel, ClientId = "app", ClientSecret = "secret", RedirectUri = "http://localhost/api/integrations/oAuthCallback"
    };

    /// <summary>
    /// The root picks the API prefix: "_seed" for seeding, or "api/v2" for RemoteAsync. For
    /// example, "api/v2" gives .../imanage/api/v2/customers/1/libraries/{_library}.
    /// </summary>
    private string Library(string root) => $"{RemoteServer.BaseUrl}imanage/{root}/customers/1/libraries/{_library}";

    private static object Query(string field, string op, string value) => new { query = new { filters = new[] { new { fieldId = field, @operator = op, value } } } };

    /// <summary>
    /// Keeps the answer's order, so assertions built on it check order as well as membership.
    /// </summary>
    private static string[] Names(Answer answer, string list) => answer[list].Select(n => n.GetProperty("name").GetString()).ToArray();

    /// <summary>
    /// Every upload sends the same eight bytes under letter.docx unless a name is given. The tests
    /// then expect the stored document's name to be "letter".
    /// </summary>
    private Task<Answer> UploadAsync(Dictionary<string, object> fields, object settings = null, string name = "letter.docx")
        => _api.UploadAsync("UploadDocument", "Dear Sir"u8.ToArray(), name, new { fields }, settings);

    private async Task<JsonElement> RemoteAsync(string path)
    {
        using var remote = new HttpClient();
        remote.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", _token);
        // Unlike the connector's answers, the remote API's result is wrapped, so only its "data"
        // property is returned.
        return (await remote.GetFromJsonAsync<JsonElement>($"{Library("api/v2")}/{path}")).GetProperty("data");
    }

    [Fact]
    public async Task Connection_settings_sign_in_check_and_heartbeat()
    {
        var settings = await _api.GetAsync("settings");
        // The settings route lists these ten keys in this order, including GrantType and
        // IgnoreSslCertificateErrors, which Settings never sets.
        Assert.Equal(new[] { "ConnectorVersion", "ServiceUrl", "CustomerId", "LibraryId", "AccessLevel", "ClientId", "ClientSecret", "RedirectUri", "GrantType", "IgnoreSslCertificateErrors" },
            settings.Json.EnumerateArray().Select(s => s.GetProperty("key").GetString()));

        Assert.Equal("Success", (await _api.PostAsync("check")).Status);
        Assert.True((await _api.GetAsync("heartbeat")).Json.GetProperty("alive").GetBoolean());

        // A made-up token and then no authorisation at all must each make check answer
        // Unauthorised rather than Error.
        _api.Authorisation = new { type = "OAuth2", oAuth = new { accessToken = "forged" } };
        Assert.Equal("Unauthorised", (await _api.PostAsync("check")).Status);
        _api.Authorisation = null;
        Assert.Equal("Unauthorised", (await _api.PostAsync("check")).Status);
    }

    [Fact]
    public async Task The_cloud_edition_signs_in_through_the_OAuth_proxy_at_its_fixed_host()
    {
        // Without ServiceUrl or ConnectorVersion the connector signs in through fixed hosts. The
        // loop records each host until a redirect lands on localhost.
        _api.ConnectionSettings = new { CustomerId = "1", LibraryId = _library };
        var hops = new List<string>();
        using var remote = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false });
        var uri = new Uri((await _api.PostAsync("authorisation")).Json.GetProperty("authorisationUri").GetString() + "&login_hint=jdoe");
        for (; uri.Host != "localhost"; uri = (await remote.GetAsync(uri)).Headers.Location)
            hops.Add(uri.Host);
        _api.Authorisation = await _api.Client.GetFromJsonAsync<JsonElement>(uri.PathAndQuery);

        // Three hops are expected: through the OAuth proxy, to the cloud sign-in host, and back
        // through the proxy.
        Assert.Equal(new[] { "oauth.services.prirator.net", "cloudimanage.com", "oauth.services.prirator.net" }, hops);
        Assert.Equal(new[] { "Correspondence", "Document" }, Names(await _api.RunAsync("lookup", "DocumentClass", "values"), "values"));
    }

    [Theory]
    [InlineData("V3", "Connector Version 'V3' is not valid")]
    [InlineData("v2", "Connector Version 'v2' is not valid")]
    public async Task An_unknown_connector_version_is_an_error(string version, string error)
    {
        // The version check is case-sensitive, so lowercase "v2" is refused just as the unknown
        // "V3" is.
        Settings(version, "user");
        var check = await _api.PostAsync("check");
        Assert.Equal("Error", check.Status);
        Assert.Contains(error, check.Errors);
    }

    [Fact]
    public async Task Lookup_DocumentClass_lists_classes_or_a_parents_sub_classes()
    {
        Assert.Equal(new[] { "Correspondence", "Document" }, Names(await _api.RunAsync("lookup", "DocumentClass", "values"), "values"));
        // ParentDocumentClassName takes the class id (CORR), not its description, and lists only
        // that class's sub-classes.
        Assert.Equal(new[] { "Letter" }, Names(await _api.RunAsync("lookup", "DocumentClass", "values", new { ParentDocumentClassName = "CORR" }), "values"));
    }

    [Fact]
    public async Task Lookup_CustomAttribute_lists_values_under_a_parent_and_needs_a_number()
    {
        // Attribute number 2 with parent C002 leaves only M200, because M100's parent is C001.
        var matters = await _api.RunAsync("lookup", "CustomAttribute", "values", new { CustomAttributeNumber = "2", ParentCustomAttributeName = "C002" });
        Assert.Equal("M200", Assert.Single(matters["values"]).GetProperty("value").GetString());

        // A CustomAttributeNumber that is not a number gives Error rather than an empty list.
        var blank = await _api.RunAsync("lookup", "CustomAttribute", "values", new { CustomAttributeNumber = "none" });
        Assert.Equal("Error", blank.Status);
    }

    [Theory]
    [InlineData("CustomAttribute", "Name", "Contains", "glob", "Globex")]
    [InlineData("DocumentClass", "Name", "StartsWith", "Corr", "Correspondence")]
    [InlineData("User", "Name", "StartsWith", "j", "Jane Doe,Joe Bloggs")]
    [InlineData("Workspace", "CustomProperty1", "Contains", "C00", "Globex audit,Acme merger")]
    [InlineData("MyMatters", "Name", "StartsWith", "acme", "Acme merger")]
    public async Task Searches_find_what_the_filter_names(string key, string field, string op, string value, string expected)
    {
        // CustomAttributeNumber "1" is sent for every row; of the rows shown, only the
        // CustomAttribute search lists custom1 values. Matching ignores case: "glob" finds Globex
        // and "acme" finds Acme merger.
        var found = await _api.RunAsync("search", key, "search", new { CustomAttributeNumber = "1" }, Query(field, op, value));
        Assert.Equal(expected.Split(','), Names(found, "nodes"));
    }

    [Fact]
    public async Task Search_types_carry_the_servers_captions()
    {
        var types = await _api.RunAsync("search", "Document", "types");
        // "Client" comes from the caption seeded for custom1. custom2 has no caption, so it keeps
        // the default label "Custom Property 2".
        Assert.Equal(new[] { "Name", "Client", "Custom Property 2", "Document Number" },
            Assert.Single(types["types"]).GetProperty("fields").EnumerateArray().Select(f => f.GetProperty("displayName").GetString()));
    }

    [Fact]
    public async Task Search_RecentMatters_lists_workspaces_the_user_opened()
    {
        // Before any browse the list is empty. Browsing the WS2 node then makes Globex audit
        // appear.
        Assert.Empty((await _api.RunAsync("search", "RecentMatters", "search", null, Query("Name", "Contains", "a")))["nodes"]);
        await _api.RunAsync("browse", "DocumentAndFolder", "node", arguments: new { nodeId = "type=Workspace&objectid=WS2" });
        Assert.Equal(new[] { "Globex audit" }, Names(await _api.RunAsync("search", "RecentMatters", "search", null, Query("Name", "Contains", "a")), "nodes"));
    }

    [Fact]
    public async Task Browse_walks_from_the_root_through_clients_to_workspaces_and_folders()
    {
        var root = await _api.RunAsync("browse", "DocumentAndFolder", "children", arguments: new { nodeId = "type=ServerRoot&objectid=" });
        Assert.Equal(new[] { "Recent Clients", "Recent Matters", "My Matters", "Clients", "Matters", "Favourites" }, Names(root, "children"));

        var clients = await _api.RunAsync("browse", "DocumentAndFolder", "children", arguments: new { nodeId = "type=ClientsTab&objectid=" });
        Assert.Equal(new[] { "Acme Ltd", "Globex" }, Names(clients, "children"));
        // The first client is Acme Ltd (C001), and only WS1 carries custom1 C001.
        var workspaces = await _api.RunAsync("browse", "DocumentAndFolder", "children", arguments: new { nodeId = clients["children"].First().GetProperty("id").GetString() });
        Assert.Equal(new[] { "Acme merger" }, Names(workspaces, "children"));

        // This upload creates the Letters folder in WS1, so the folder browse that follows has
        // exactly one child.
        await UploadAsync(new() { ["Workspace By Name"] = "Acme merger", ["Sub Folder"] = "Letters", ["Class"] = "DOC" }, new { CreateMissingFolders = "true" });
        var folders = await _api.RunAsync("browse", "DocumentAndFolder", "children", new { BrowseFolders = "true" }, new { nodeId = "type=Workspace&objectid=WS1" });
        var letters = Assert.Single(folders["children"]);
        Assert.True(letters.GetProperty("canSelect").GetBoolean());
        var documents = await _api.RunAsync("browse", "DocumentAndFolder", "children", arguments: new { nodeId = letters.GetProperty("id").GetString() });
        Assert.Equal(new[] { "letter" }, Names(documents, "children"));
    }

    [Theory]
    [InlineData("type=Workspace&objectid=NOPE", "NotFound")]
    [InlineData("type=Teleporter", "Error")]
    public async Task Browse_reports_unknown_nodes(string node, string status)
    {
        // A valid node type with an unknown id gives NotFound. An unknown node type gives Error.
        Assert.Equal(status, (await _api.RunAsync("browse", "DocumentAndFolder", "node", arguments: new { nodeId = node })).Status);
    }

    [Fact]
    public async Task Upload_files_into_a_new_tab_and_sub_folders_with_merged_security()
    {
        // Workspace By Custom Property pairs "number:value" joined by "||". The Sub Folder path
        // adds two levels under the new tab. The ACL alternates user and level, also joined by
        // "||".
        var uploaded = await UploadAsync(new()
        {
            ["Workspace By Custom Property"] = "1:C001||2:M100", ["Workspace Tab"] = "Correspondence", ["Sub Folder"] = @"2024\Letters",
            ["Class"] = "LETTER", ["Security User ACL"] = "bsmith||READWRITE||jbloggs||READ", ["Custom3"] = new { value = "$1,250.50", type = "Currency" },
        }, new { CreateMissingFolders = "true" });
        var id = Assert.Single(uploaded["documentReferences"]).GetProperty("internalValue").GetString();

        var document = await RemoteAsync($"documents/{Uri.EscapeDataString(id)}");
        Assert.Equal("letter", document.GetProperty("name").GetString());
        // The currency value "$1,250.50" is stored as "1250.50", without the symbol or group
        // separator.
        Assert.Equal("1250.50", document.GetProperty("custom3").GetString());
        var security = await RemoteAsync($"documents/{Uri.EscapeDataString(id)}/security");
        // READWRITE and READ are stored as read_write and read. bsmith, who has read on WS1, ends
        // up with read_write from the upload's list.
        Assert.Equal(new[] { "bsmith=read_write", "jbloggs=read" },
            security.EnumerateArray().Select(t => $"{t.GetProperty("id").GetString()}={t.GetProperty("access_level").GetString()}"));

        var byFolder = await _api.RunAsync("search", "Folder", "search", null, Query("Name", "Equals", "Letters"));
        Assert.Equal(new[] { "Letters" }, Names(byFolder, "nodes"));
        var byName = await _api.RunAsync("search", "Document", "search", null, Query("Name", "StartsWith", "let"));
        Assert.Equal(new[] { "letter" }, Names(byName, "nodes"));
    }

    [Fact]
    public async Task Upload_revises_and_replaces_an_existing_document()
    {
        // Workspace By Description matches WS1 through its description "Merger work".
        var first = await UploadAsync(new() { ["Workspace By Description"] = "Merger work", ["Sub Folder"] = "Letters", ["Class"] = "DOC" }, new { CreateMissingFolders = "true" });
        var id = first["documentReferences"].Single().GetProperty("internalValue").GetString();

        var revised = await UploadAsync(new() { ["Parent Document New Version"] = id, ["Description"] = "Letter v2" });
        var version = Assert.Single(revised["documentReferences"]).GetProperty("internalValue").GetString();
        // A new version's reference ends in ".2", for a first document that was version one.
        Assert.EndsWith(".2", version);

        // The replacement content "Dear Madam, at length" is 21 bytes. The reference stays the
        // same and the name stays "Letter v2" from the revision, despite the new file name.
        var replaced = await _api.UploadAsync("UploadDocument", "Dear Madam, at length"u8.ToArray(), "x.docx", new { fields = new Dictionary<string, string> { ["Parent Document Replace Version"] = version } });
        Assert.Equal(version, Assert.Single(replaced["documentReferences"]).GetProperty("internalValue").GetString());
        var document = await RemoteAsync($"documents/{Uri.EscapeDataString(version)}");
        Assert.Equal(("Letter v2", 21), (document.GetProperty("name").GetString(), document.GetProperty("size").GetInt32()));
    }

    [Theory]
    [InlineData("jdoe", "Success")]
    [InlineData("bsmith", "Forbidden")]
    public async Task Supervised_import_needs_an_administrator(string user, string status)
    {
        // Switches to access level "admin" and signs in again as the theory's user, replacing the
        // jdoe "user" sign-in made in InitializeAsync.
        Settings("V2", "admin");
        using var remote = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false });
        var redirect = (await remote.GetAsync((await _api.PostAsync("authorisation")).Json.GetProperty("authorisationUri").GetString() + "&login_hint=" + user)).Headers.Location;
        _api.Authorisation = await _api.Client.GetFromJsonAsync<JsonElement>(redirect.PathAndQuery);

        // Only jdoe is seeded with nrtadmin, so the same import succeeds for jdoe and is Forbidden
        // for bsmith.
        var imported = await UploadAsync(new() { ["Folder"] = "PF1", ["Class"] = "DOC", ["Operator"] = "jbloggs" }, new { SupervisedImportMode = "true" });
        Assert.Equal(status, imported.Status);
    }

    [Theory]
    [InlineData("Nobody", "", "Could not find workspace by name 'Nobody'")]
    [InlineData("Acme merger", "", "Cannot upload document directly to a workspace, please ensure a subfolder is configured")]
    [InlineData("Acme merger", "Missing", "Failed to find sub folder: Missing")]
    [InlineData("Globex audit", "Reports", "Unable to add sub folder 'Reports', user does not have sufficient permissions")]
    public async Task Upload_refuses_folders_it_cannot_find_or_create(string workspace, string subFolder, string error)
    {
        // Only the Globex audit row lets folders be created, so "Missing" fails at lookup. Reports
        // gets as far as creation and is refused. An empty Sub Folder gives the
        // direct-to-workspace error.
        var answer = await UploadAsync(new() { ["Workspace By Name"] = workspace, ["Sub Folder"] = subFolder, ["Class"] = "DOC" },
            new { CreateMissingFolders = workspace == "Globex audit" ? "true" : "false" });
        Assert.Equal(new[] { error }, answer.Errors);
    }
}
