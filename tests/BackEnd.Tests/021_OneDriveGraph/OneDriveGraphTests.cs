/*
 * Drives the OneDrive connector through the program's connector routes against a seeded Graph
 * tenant. It checks the settings, the connection check, both sign-in grants, uploads that create
 * folders or meet a name already taken, browsing, name search and error answers. xUnit builds a
 * new instance for each test, so each test gets a fresh tenant, seeds it in InitializeAsync and
 * signs ann in before its body runs. The ConnectorApi then carries those connection settings and
 * that authorisation on every call. The UploadAsync and Query helpers fix the shape of the upload
 * and search bodies the routes take.
 */
using System.Text.Json;
using BackEnd.Tests.Connectors;
using static BackEnd.Tests.OneDriveGraph.GraphTenant;

namespace BackEnd.Tests.OneDriveGraph;

/// <summary>
/// The OneDrive connector's jobs through the program's routes, against the Graph stand-in: each
/// test has a tenant of its own and signs ann in through the authorisation and oAuthCallback.
/// </summary>
public class OneDriveGraphTests(ConnectorsFactory factory) : IClassFixture<ConnectorsFactory>, IAsyncLifetime
{
    /// <summary>
    /// The factory is shared by every test of the class, while this ConnectorApi, with its settings
    /// and authorisation, belongs to the one test instance.
    /// </summary>
    private readonly ConnectorApi _api = factory.Api("OneDriveGraph");
    /// <summary>
    /// A new tenant id per instance keeps each test's users, drives and files apart from those of
    /// other tests.
    /// </summary>
    private readonly GraphTenant _tenant = new();

    /// <summary>
    /// Seeding comes first because ann is one of the users the seed creates. The settings are set
    /// before SignInAsync because it posts to the authorisation route through this same
    /// ConnectorApi.
    /// </summary>
    public async Task InitializeAsync()
    {
        await _tenant.SeedAsync();
        _api.ConnectionSettings = _tenant.Settings();
        _api.Authorisation = await SignInAsync(_api, _tenant.User("ann"));
    }

    /// <summary>
    /// Nothing is torn down: the tenant stays on the server, and no other test uses its id.
    /// </summary>
    public Task DisposeAsync() => Task.CompletedTask;

    /// <summary>
    /// Every upload sends the same seven bytes and puts the fields under a fields property;
    /// conflict and createMissing travel as strings.
    /// </summary>
    private Task<Answer> UploadAsync(string name, object fields, string conflict = "Rename", string createMissing = "true")
        => _api.UploadAsync("UploadFile", "content"u8.ToArray(), name, new { fields }, new { CreateMissingFolders = createMissing, ConflictBehavior = conflict });

    /// <summary>
    /// Builds a search body with one filter, Name Contains name. A null parentId makes the search
    /// start at the user's drive, as the search test shows.
    /// </summary>
    private static object Query(string type, string name, string parentId = null)
        => new { parentId, query = new { typeId = type, filters = new[] { new { fieldId = "Name", @operator = "Contains", value = name } } } };

    [Fact]
    public async Task Connection_settings_sign_in_check_and_heartbeat()
    {
        var settings = await _api.GetAsync("settings");
        // The keys are compared in order, and the list includes CertificatePassword, which
        // Settings never supplies.
        Assert.Equal(new[] { "TenantId", "OAuthRegistration", "GrantType", "ClientId", "ClientSecret", "RedirectUri", "Certificate", "CertificatePassword" },
            settings.Json.EnumerateArray().Select(s => s.GetProperty("key").GetString()));
        Assert.Equal("Success", (await _api.PostAsync("check")).Status);
        Assert.True((await _api.GetAsync("heartbeat")).Json.GetProperty("alive").GetBoolean());

        // A token the server never issued must turn the check from Success into Unauthorised.
        _api.Authorisation = new { type = "OAuth2", oAuth = new { accessToken = "forged" } };
        Assert.Equal("Unauthorised", (await _api.PostAsync("check")).Status);
    }

    [Theory]
    [InlineData("Inbuilt", "https://oauth.services.prirator.net/v1/authorise?")]
    [InlineData("Custom", "https://login.microsoftonline.com/{0}/oauth2/v2.0/authorize?")]
    public async Task The_inbuilt_registration_signs_in_through_the_proxy(string registration, string start)
    {
        // Copying the tenant's settings changes only OAuthRegistration. The Inbuilt start has no
        // {0}, so string.Format leaves it unchanged; the Custom start becomes the tenant's own
        // authorize endpoint.
        _api.ConnectionSettings = new Dictionary<string, string>(_tenant.Settings()) { ["OAuthRegistration"] = registration };
        var authorisation = await _api.PostAsync("authorisation");
        Assert.StartsWith(string.Format(start, _tenant.Id), authorisation.Json.GetProperty("authorisationUri").GetString());
    }

    [Theory]
    [InlineData("tenant", "Success")]
    [InlineData("other", "Unauthorised")]
    [InlineData("", "Success")]
    public async Task Client_credentials_sign_in_with_the_applications_certificate_or_its_secret(string certificate, string status)
    {
        // tenant exports the certificate the seed registered on the application, and other is a
        // fresh one the tenant does not know. The empty string sends no certificate, and the test
        // expects Success without one.
        var pfx = certificate switch { "tenant" => Pfx(_tenant.Certificate), "other" => Pfx(NewCertificate()), _ => "" };
        _api.ConnectionSettings = _tenant.Settings("Client Credentials", pfx);
        // Client credentials need no user, so the authorisation is cleared and the authorisation
        // route answers type None rather than a URI.
        _api.Authorisation = null;
        Assert.Equal("None", (await _api.PostAsync("authorisation")).Json.GetProperty("type").GetString());
        Assert.Equal(status, (await _api.PostAsync("check")).Status);
    }

    [Fact]
    public async Task Upload_creates_missing_folders_and_renames_a_name_taken()
    {
        // The first two uploads name the same sub folder, once with a backslash and once with a
        // slash, so both land in Reports/2024/Q1/North and the second is renamed. Target User
        // sends the third upload to bob's drive.
        var first = await UploadAsync("report.txt", new Dictionary<string, string> { ["Folder"] = "Reports/2024", ["Sub Folder Path"] = "Q1\\North" });
        var second = await UploadAsync("report.txt", new Dictionary<string, string> { ["Folder"] = "Reports/2024", ["Sub Folder Path"] = "Q1/North" });
        var bob = await UploadAsync("memo.txt", new Dictionary<string, string> { ["Target User"] = _tenant.User("bob"), ["Folder"] = "Inbox" });

        Assert.EndsWith("/Documents/Reports/2024/Q1/North/report.txt", first.Json.GetProperty("documentReferences")[1].GetProperty("internalValue").GetString());
        // The rename adds a space and a counter before the extension, and the URL encodes the
        // space, giving report%201.txt.
        Assert.EndsWith("/North/report%201.txt", second.Json.GetProperty("documentReferences")[1].GetProperty("internalValue").GetString());
        Assert.Contains("/personal/bob_", bob.Json.GetProperty("documentReferences")[2].GetProperty("internalValue").GetString());
    }

    [Theory]
    [InlineData("Fail", "true", "Reports", "The specified item name 'report.txt' already exists.")]
    [InlineData("Rename", "false", "Archive", "Could not find folder 'Archive'")]
    public async Task Upload_refuses_a_name_taken_or_a_missing_folder_when_told_to(string conflict, string createMissing, string folder, string error)
    {
        // This upload creates Reports/report.txt. With Fail, the second upload hits that name;
        // with Rename but no folder creation, it targets Archive, which was never made. In both
        // cases the job is Cancelled with one error.
        await UploadAsync("report.txt", new Dictionary<string, string> { ["Folder"] = "Reports" });
        var answer = await UploadAsync("report.txt", new Dictionary<string, string> { ["Folder"] = folder }, conflict, createMissing);
        Assert.Equal("Cancelled", answer.Status);
        Assert.Equal(error, Assert.Single(answer.Errors));
    }

    [Fact]
    public async Task Browse_starts_at_the_users_drive_and_lists_its_folders_and_files()
    {
        await UploadAsync("a.txt", new Dictionary<string, string> { ["Folder"] = "Reports" });
        await UploadAsync("b.txt", new Dictionary<string, string>());

        // A null nodeId asks for the start node, the signed-in user's drive, which is named
        // OneDrive.
        var root = await _api.RunAsync("browse", "FileAndFolder", "node", new { BrowseType = "Files and Folders" }, new { nodeId = (string)null });
        var drive = root.Json.GetProperty("node").GetProperty("id").GetString();
        Assert.Equal("OneDrive", root.Json.GetProperty("node").GetProperty("name").GetString());
        var all = await _api.RunAsync("browse", "FileAndFolder", "children", new { BrowseType = "Files and Folders" }, new { nodeId = drive });
        Assert.Equal(new[] { "b.txt", "Reports" }, Names(all, "children"));
        Assert.Equal(new[] { "Reports" }, Names(await _api.RunAsync("browse", "FileAndFolder", "children", new { BrowseType = "Folders" }, new { nodeId = drive }), "children"));

        // Reports is last in the asserted order, so its id is taken from there. The later upload
        // of c.txt passes that id as its Folder instead of a path.
        var reports = all["children"].Last().GetProperty("id").GetString();
        Assert.Equal(new[] { "a.txt" }, Names(await _api.RunAsync("browse", "FileAndFolder", "children", new { BrowseType = "Files" }, new { nodeId = reports }), "children"));
        Assert.Equal("Success", (await UploadAsync("c.txt", new Dictionary<string, string> { ["Folder"] = reports })).Status);

        await UploadAsync("memo.txt", new Dictionary<string, string> { ["Target User"] = _tenant.User("bob") });
        // TargetUser in the browse settings moves the start node to bob's drive, which holds only
        // the memo.
        Assert.Equal(new[] { "memo.txt" }, Names(await _api.RunAsync("browse", "FileAndFolder", "children", new { BrowseType = "Files and Folders", TargetUser = _tenant.User("bob") }, new { nodeId = (string)null }), "children"));
    }

    [Fact]
    public async Task Search_finds_by_name_in_the_users_drive_a_drive_node_or_a_folder()
    {
        await UploadAsync("report.txt", new Dictionary<string, string> { ["Folder"] = "Reports" });
        await UploadAsync("report-draft.txt", new Dictionary<string, string>());
        var drive = (await _api.RunAsync("browse", "FileAndFolder", "node", new { BrowseType = "Files" }, new { nodeId = (string)null })).Json.GetProperty("node").GetProperty("id").GetString();

        // Without a parentId the search covers the whole drive, inside folders too. Contains
        // ignores case here, so it finds Reports as well as the report.txt inside it.
        Assert.Equal(new[] { "report-draft.txt", "Reports", "report.txt" }, Names(await _api.RunAsync("search", "FileAndFolder", "search", null, Query("Files and Folders", "report")), "nodes"));
        // With the drive as parent and type Files, the folder drops out while files inside sub
        // folders still match.
        Assert.Equal(new[] { "report-draft.txt", "report.txt" }, Names(await _api.RunAsync("search", "FileAndFolder", "search", null, Query("Files", "report", drive)), "nodes"));
        var reports = (await _api.RunAsync("search", "FileAndFolder", "search", null, Query("Folders", "rep")))["nodes"].Single().GetProperty("id").GetString();
        // Starting at the Reports folder limits the results to what that folder holds.
        Assert.Equal(new[] { "report.txt" }, Names(await _api.RunAsync("search", "FileAndFolder", "search", null, Query("Files and Folders", "report", reports)), "nodes"));
    }

    [Theory]
    [InlineData("search", "Sites", null, "Search type 'Sites' is not supported")]
    [InlineData("browse", "Files", "SiteId=|DriveId=unknown|ItemId=x", "Resource 'unknown' does not exist.")]
    [InlineData("browse", "Everything", "", "Browse type 'Everything' is not valid")]
    public async Task An_unknown_type_or_node_is_an_error(string type, string kind, string nodeId, string error)
    {
        // Search and browse faults come back with status Error, not Cancelled as for uploads, and
        // a single message. The node id names an empty site, an unknown drive and an item.
        var answer = type == "search"
            ? await _api.RunAsync("search", "FileAndFolder", "search", null, Query(kind, "x"))
            : await _api.RunAsync("browse", "FileAndFolder", "node", new { BrowseType = kind }, new { nodeId });
        Assert.Equal("Error", answer.Status);
        Assert.Equal(error, Assert.Single(answer.Errors));
    }
}
