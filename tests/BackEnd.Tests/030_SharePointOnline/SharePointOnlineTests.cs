/*
 * Drives the SharePoint Online connector end to end through ConnectorApi against the
 * SharePointSite class fixture, checking both the connector's answers and what it leaves in the
 * site: items, content types, permissions, workflows, versions and content. The fixture is shared
 * by every test in the class, so each instance draws its own short random prefix _p and builds all
 * folder and file names from it. That keeps one test's uploads out of another's listings and
 * searches. The constructor sets up a working connection and token. A test that needs other
 * settings overwrites ConnectionSettings or Authorisation on _api before it calls a route.
 */
using System.Text;
using BackEnd.Tests.Connectors;

namespace BackEnd.Tests.SharePointOnline;

/// <summary>
/// The SharePoint Online connector's jobs (030 with its client 031 over the CSOM stand-in) through
/// the program's routes, against the site stand-in. Each test uploads into folders of its own.
/// </summary>
public class SharePointOnlineTests : IClassFixture<SharePointSite>
{
    private readonly SharePointSite _site;
    private readonly ConnectorApi _api;
    /// <summary>
    /// Six hex characters of a fresh GUID. xUnit builds a new instance for each test, so each test
    /// gets its own prefix, e.g. "ab12cd".
    /// </summary>
    private readonly string _p = Guid.NewGuid().ToString("N")[..6];

    public SharePointOnlineTests(SharePointSite site)
    {
        _site = site;
        // Every test starts from the fixture's connection and bearer token; tests that probe
        // sign-in or refusals replace these afterwards.
        _api = site.Api(SharePointSite.ConnectorId);
        _api.ConnectionSettings = site.Connection();
        _api.Authorisation = SharePointSite.Authorisation(site.Token);
    }

    /// <summary>
    /// Absolute URL inside the default library, keeping the space in its name. For example,
    /// Docs("/ab12cd/b.txt") gives the site URL + "/Shared Documents/ab12cd/b.txt", which is the
    /// form the connector returns as ids and internal values.
    /// </summary>
    private string Docs(string path = "") => _site.Url + "/Shared Documents" + path;

    /// <summary>
    /// Calls the UploadDocument job with a body of fields and customFields. When no content is
    /// given, the file holds the UTF-8 text "text of " + name, which the replace test reads back.
    /// </summary>
    private Task<Answer> UploadAsync(string name, object fields, object customFields = null, object settings = null, byte[] content = null)
        => _api.UploadAsync("UploadDocument", content ?? Encoding.UTF8.GetBytes("text of " + name), name, new { fields, customFields }, settings);

    /// <summary>
    /// Collects the name of each element of the given array in the order the answer lists them, so
    /// the assertions also check ordering.
    /// </summary>
    private static string[] Names(Answer answer, string list) => answer[list].Select(n => n.GetProperty("name").GetString()).ToArray();

    private static object Query(string type, string op, params (string Field, string Op, string Value)[] filters)
        => new { query = new { typeId = type, @operator = op, filters = filters.Select(f => new { fieldId = f.Field, @operator = f.Op, value = f.Value }) } };

    [Theory]
    [InlineData("app", "https://login.microsoftonline.com/{tenant}/oauth2/v2.0/authorize?")]
    [InlineData("00000000-0000-0000-0000-000000000000", "https://oauth.services.prirator.net/v1/authorise?")]
    public async Task Settings_interactive_sign_in_check_and_heartbeat(string clientId, string start)
    {
        // Only ClientId differs from the fixture's connection, so the expected start of the
        // sign-in URI depends on that value alone.
        var connection = _site.Connection();
        connection["ClientId"] = clientId;
        _api.ConnectionSettings = connection;
        var settings = await _api.GetAsync("settings");
        // The returned token replaces the constructor's token, so check and heartbeat below run
        // with what this sign-in produced.
        var (uri, token) = await SharePointSite.SignInAsync(_api);
        _api.Authorisation = SharePointSite.Authorisation(token);

        // Assert.Equal compares the sequences element by element, so the order of the setting keys
        // is part of the check.
        Assert.Equal(new[] { "SiteUrl", "TenantId", "OAuthRegistration", "GrantType", "ClientId", "ClientSecret", "RedirectUri", "Certificate", "CertificatePassword" },
            settings.Json.EnumerateArray().Select(s => s.GetProperty("key").GetString()));
        // {tenant} in the expected prefix is filled with the fixture's tenant before the prefix
        // comparison.
        Assert.StartsWith(start.Replace("{tenant}", _site.Tenant), uri);
        Assert.Equal("Success", (await _api.PostAsync("check")).Status);
        Assert.True((await _api.GetAsync("heartbeat")).Json.GetProperty("alive").GetBoolean());
    }

    [Theory]
    [InlineData(null, null, "Unauthorised", "Client requires OAuth authorisation")]
    [InlineData("forged", null, "Unauthorised", "Unauthorized")]
    [InlineData("token", "", "Error", "The Site URL cannot be blank")]
    [InlineData("token", "/sharepoint/sites/none", "Error", "The remote server returned an error: (404) Not Found.")]
    public async Task Check_refuses_a_missing_or_unknown_token_and_a_blank_or_unknown_site(string token, string site, string status, string error)
    {
        var connection = _site.Connection();
        // A null site keeps the fixture's SiteUrl and "" blanks it. Any other value is a path on
        // the remote server: TrimEnd('/') stops a double slash when the path, which starts with
        // '/', is appended.
        if (site != null) connection["SiteUrl"] = site == "" ? "" : RemoteServer.BaseUrl.TrimEnd('/') + site;
        _api.ConnectionSettings = connection;
        // A null token sends no authorisation, and "token" means the fixture's valid token. Any
        // other text is sent as given.
        _api.Authorisation = token == null ? null : SharePointSite.Authorisation(token == "token" ? _site.Token : token);

        var answer = await _api.PostAsync("check");

        // Assert.Single also fails the test when there are zero or several errors, so exactly one
        // message is expected.
        Assert.Equal((status, error), (answer.Status, Assert.Single(answer.Errors)));
    }

    [Theory]
    [InlineData("registered", "Success", null)]
    [InlineData("another", "Unauthorised", "Unauthorized")]
    [InlineData("none", "Error", "A valid certificate is required when using Client Credentials flow")]
    public async Task Certificate_sign_in_takes_the_certificate_registered_for_the_app(string certificate, string status, string error)
    {
        // Uses the Client Credentials grant with a client id built from the fixture id. The
        // certificate travels as a base64 PKCS#12 export.
        var connection = _site.Connection("Client Credentials");
        connection["ClientId"] = "daemon-" + _site.Id;
        // "registered" exports the fixture's own certificate, "another" a freshly made one, and
        // any other value leaves the setting empty.
        connection["Certificate"] = certificate switch
        {
            "registered" => Convert.ToBase64String(_site.Certificate.Export(System.Security.Cryptography.X509Certificates.X509ContentType.Pkcs12)),
            "another" => Convert.ToBase64String(SharePointSite.NewCertificate().Export(System.Security.Cryptography.X509Certificates.X509ContentType.Pkcs12)),
            _ => "",
        };
        _api.ConnectionSettings = connection;
        // Authorisation is cleared, so the check can only succeed through the certificate.
        _api.Authorisation = null;

        var answer = await _api.PostAsync("check");

        Assert.Equal(status, answer.Status);
        Assert.Equal(error, answer.Errors.SingleOrDefault());
        // Only when the check passed: the authorisation route must then report type None for this
        // grant.
        if (error == null) Assert.Equal("None", (await _api.PostAsync("authorisation")).Json.GetProperty("type").GetString());
    }

    [Fact]
    public async Task Browse_lists_libraries_and_sites_then_folders_and_files()
    {
        // Uploading into Inner first creates the prefix folder and its child; b.txt then lands
        // beside Inner.
        await UploadAsync("a.txt", new { Folder = $"Shared Documents/{_p}/Inner" });
        await UploadAsync("b.txt", new { Folder = $"Shared Documents/{_p}" });

        // Without a nodeId, browse starts at the site root. The next calls give a folder URL and
        // list its children in both modes.
        var site = await _api.RunAsync("browse", "DocumentAndFolder", "children", new { BrowseType = "Documents and Folders" });
        var all = await _api.RunAsync("browse", "DocumentAndFolder", "children", new { BrowseType = "Documents and Folders" }, new { nodeId = Docs("/" + _p) });
        var folders = await _api.RunAsync("browse", "DocumentAndFolder", "children", new { BrowseType = "Folders" }, new { nodeId = Docs("/" + _p) });
        // Asks about a single file in Folders mode. Its name comes back without the extension, and
        // it must not be selectable.
        var node = await _api.RunAsync("browse", "DocumentAndFolder", "node", new { BrowseType = "Folders" }, new { nodeId = Docs($"/{_p}/b.txt") });

        // The site root lists two libraries and then a subsite, in that order, as the NodeType
        // assertion below confirms.
        Assert.Equal(new[] { "Documents", "Archive", "Projects" }, Names(site, "children"));
        Assert.Equal(new[] { "Library", "Library", "Site" }, site["children"].Select(c => c.GetProperty("properties").GetProperty("NodeType").GetString()));
        // Names drop the extension, so b.txt appears as "b", listed after the folder.
        Assert.Equal(new[] { "Inner", "b" }, Names(all, "children"));
        Assert.Equal(new[] { "Inner" }, Names(folders, "children"));
        Assert.Equal(Docs($"/{_p}/Inner"), folders["children"].Single().GetProperty("id").GetString());
        Assert.Equal(("b", false), (node.Json.GetProperty("node").GetProperty("name").GetString(), node.Json.GetProperty("node").GetProperty("canSelect").GetBoolean()));
    }

    [Fact]
    public async Task Search_finds_files_and_folders_by_name_and_title()
    {
        // The titles differ in case from the query values below, so Contains and Equals on Title
        // must match regardless of case.
        await UploadAsync($"{_p}-offer.txt", new { Folder = $"Shared Documents/{_p}-Offers", Title = $"Beta {_p} proposal" });
        await UploadAsync($"{_p}-contract.txt", new { Folder = $"Shared Documents/{_p}-Offers/Signed", Title = $"Acme {_p} agreement" });

        var files = await _api.RunAsync("search", "DocumentAndFolder", "search", null, Query("Files", "And", ("Name", "Contains", _p)));
        var titles = await _api.RunAsync("search", "DocumentAndFolder", "search", null, Query("Files", "Or", ("Title", "Contains", "acme " + _p), ("Title", "Equals", $"beta {_p} proposal")));
        var folders = await _api.RunAsync("search", "DocumentAndFolder", "search", null, Query("Folders", "And", ("Name", "StartsWith", _p)));
        // SiteUrl scopes the search to the Signed folder, so only the contract file inside it can
        // match.
        var inFolder = await _api.RunAsync("search", "DocumentAndFolder", "search", new { SiteUrl = Docs($"/{_p}-Offers/Signed"), MaxResults = "5" }, Query("Files and Folders", "And", ("Name", "Contains", _p)));
        // Three items contain the prefix: the two files and the -Offers folder. A MaxResults of
        // "1" must cut them to a single node.
        var limited = await _api.RunAsync("search", "DocumentAndFolder", "search", new { MaxResults = "1" }, Query("Files and Folders", "And", ("Name", "Contains", _p)));

        Assert.Equal(new[] { $"{_p}-offer", $"{_p}-contract" }, Names(files, "nodes"));
        Assert.Equal(new[] { $"{_p}-offer", $"{_p}-contract" }, Names(titles, "nodes"));
        // Only the -Offers folder starts with the prefix; Signed does not, so one folder is
        // returned.
        Assert.Equal(new[] { $"{_p}-Offers" }, Names(folders, "nodes"));
        Assert.Equal(new[] { $"{_p}-contract" }, Names(inFolder, "nodes"));
        Assert.Single(limited["nodes"]);
        // A third Or filter that matches nothing must leave the two title hits unchanged.
        Assert.Equal(new[] { $"{_p}-offer", $"{_p}-contract" }, Names(await _api.RunAsync("search", "DocumentAndFolder", "search", null,
            Query("Files", "Or", ("Title", "Contains", "acme " + _p), ("Title", "Equals", $"beta {_p} proposal"), ("Name", "StartsWith", $"{_p}-none"))), "nodes"));
    }

    [Theory]
    [InlineData("Files", "Author", "Equals", "Search filter field 'Author' is not supported")]
    [InlineData("Files", "Name", "EndsWith", "Cannot complete this action.\n\nPlease try again.")]
    [InlineData("Pictures", "Name", "Equals", "Search type 'Pictures' is not supported")]
    public async Task Search_reports_an_unsupported_field_operator_or_type(string type, string field, string op, string error)
    {
        // Each case sends one filter with the value "x". The field, operator or type is the only
        // thing that makes it fail.
        var answer = await _api.RunAsync("search", "DocumentAndFolder", "search", null, Query(type, "And", (field, op, "x")));

        Assert.Equal(("Error", error), (answer.Status, Assert.Single(answer.Errors)));
    }

    [Theory]
    [InlineData("Users", "archer", "", "Alice Archer|Carol Archer")]
    [InlineData("Groups", "team", "", "Team Owners|Team Members")]
    [InlineData("Users and Groups", "a", "", "Alice Archer|Bob Baker|Carol Archer|Team Owners|Team Members")]
    [InlineData("Users", "archer", "Team Members", "Carol Archer")]
    public async Task People_search_finds_users_and_groups_of_the_site(string type, string text, string group, string names)
    {
        // SearchType and the query's type get the same value. UserGroup narrows the people found
        // to members of that group; for example, "archer" within Team Members leaves one user out
        // of two.
        var answer = await _api.RunAsync("search", "UserAndGroup", "search", new { SearchType = type, UserGroup = group }, Query(type, "And", ("Name", "Equals", text)));

        Assert.Equal(names.Split('|'), Names(answer, "nodes"));
        // Every id, whether it belongs to a user or a group, must begin with "-1;#".
        Assert.All(answer["nodes"], n => Assert.StartsWith("-1;#", n.GetProperty("id").GetString()));
    }

    [Fact]
    public async Task People_search_reports_an_unknown_group_or_a_missing_filter()
    {
        var group = await _api.RunAsync("search", "UserAndGroup", "search", new { UserGroup = "Nobody" }, Query("Users", "And", ("Name", "Equals", "a")));
        // The query has no filters. Only the Invalid status is checked here, not the message.
        var noFilter = await _api.RunAsync("search", "UserAndGroup", "search", null, Query("Users", "And"));

        Assert.Equal(("Invalid", "Group cannot be found."), (group.Status, Assert.Single(group.Errors)));
        Assert.Equal("Invalid", noFilter.Status);
    }

    [Fact]
    public async Task Custom_fields_offer_the_columns_of_the_content_types()
    {
        // Asks for custom fields for a folder, an item content type and a document set content
        // type. The answer merges the columns of both types.
        var answer = await _api.RunAsync("upload", "UploadDocument", "customfields", null,
            new { fieldSet = new { fields = new Dictionary<string, string> { ["Folder"] = Docs(), ["ContentType"] = "Contract", ["Document Set Content Type"] = "Matter Set" } } });

        var fields = answer.Json.GetProperty("customFields").GetProperty("fields").EnumerateArray().ToDictionary(f => f.GetProperty("name").GetString(), f => f.GetProperty("displayFieldType").GetString());
        // Columns of the set type come back under the DocumentSet:Fields: prefix, and
        // Matter_x0020_No keeps its encoded internal name. Comparing whole dictionaries also fails
        // on any extra column.
        Assert.Equal(new Dictionary<string, string>
        {
            ["Client"] = "Text", ["Matter_x0020_No"] = "Number", ["Tags"] = "TaxonomyFieldTypeMulti", ["Department"] = "TaxonomyFieldType", ["DocumentSet:Fields:Client"] = "Text",
        }, fields);
    }

    [Fact]
    public async Task Upload_into_a_document_set_with_metadata_terms_permissions_label_and_workflow()
    {
        // Document ACL holds principal||roles pairs separated by ||, with the roles
        // comma-separated. Workflow[1]:... addresses the first workflow and Initiation
        // Parameter[1] its first parameter, each given as a Name and a Value key.
        var answer = await UploadAsync("contract.txt", new Dictionary<string, string>
        {
            ["Folder"] = $"Shared Documents/{_p}", ["DocumentSet"] = "Acme", ["Document Set Content Type"] = "Matter Set", ["ContentType"] = "Contract",
            ["Title"] = "Acme contract", ["Document ACL"] = @"Team Members||Read||CONTOSO\alice||Contribute,Read", ["Retention Label"] = "Keep 7 years",
            ["Workflow[1]:Name"] = "Review", ["Workflow[1]:Version"] = "2013", ["Workflow[1]:Initiation Parameter[1]:Name"] = "Reason", ["Workflow[1]:Initiation Parameter[1]:Value"] = "new",
        }, new Dictionary<string, object>
        {
            ["Client"] = "Acme Ltd", ["Matter_x0020_No"] = "42", ["DocumentSet:Fields:Client"] = "Acme",
            ["Department"] = new { value = "Label|Accounts", type = "TaxonomyFieldType" },
            ["Tags"] = new { value = $"Finance|{SharePointSite.Finance}000000000001;Legal|{SharePointSite.Legal}000000000001", type = "TaxonomyFieldTypeMulti" },
        });

        // Items are looked up by path relative to the library; set is the document set folder the
        // upload created.
        var file = _site.Item($"{_p}/Acme/contract.txt");
        var set = _site.Item($"{_p}/Acme");
        Assert.Equal(Docs($"/{_p}/Acme/contract.txt"), Assert.Single(answer["documentReferences"]).GetProperty("internalValue").GetString());
        // The set's ContentTypeId must map back to Matter Set, and the DocumentSet:Fields:Client
        // value lands on the set rather than on the file.
        Assert.Equal(("Matter Set", "Acme"), (set.List.ContentTypes.Single(c => c.Id == (string)set.Values["ContentTypeId"]).Name, (string)set.Values["Client"]));
        Assert.Equal("Contract", file.List.ContentTypes.Single(c => c.Id == (string)file.Values["ContentTypeId"]).Name);
        // Department is sent as Label|Accounts but stored as the Finance term's name|id pair. Tags
        // are sent as name|id pairs and stored unchanged, and the retention label ends up in
        // _ComplianceTag.
        Assert.Equal(new[] { "Acme contract", "Acme Ltd", "42", $"Finance|{SharePointSite.Finance}000000000001", $"Finance|{SharePointSite.Finance}000000000001;Legal|{SharePointSite.Legal}000000000001", "Keep 7 years" },
            new[] { "Title", "Client", "Matter_x0020_No", "Department", "Tags", "_ComplianceTag" }.Select(f => (string)file.Values[f]));
        // Permissions must come out in the order the ACL listed them, as principal:roles.
        Assert.Equal(new[] { "Team Members:Read", @"CONTOSO\alice:Contribute,Read" }, file.Permissions.Select(p => p.Principal + ":" + string.Join(",", p.Roles)));
        Assert.Equal(("Review", "new"), (file.Workflows.Single().Workflow, (string)file.Workflows.Single().Parameters["Reason"]));
        // After every step the file must be left checked in.
        Assert.False(file.CheckedOut);
    }

    [Fact]
    public async Task Upload_of_a_large_file_goes_in_chunks()
    {
        // 10,000,001 bytes of random data; comparing the stored content checks that every byte
        // arrives in order.
        var content = new byte[10_000_001];
        Random.Shared.NextBytes(content);

        var answer = await UploadAsync("scan.bin", new { Folder = $"Shared Documents/{_p}" }, content: content);

        Assert.Equal("Success", answer.Status);
        Assert.Equal(content, _site.Item($"{_p}/scan.bin").Content);
    }

    [Fact]
    public async Task Upload_to_an_existing_name_adds_a_version_aborts_or_replaces()
    {
        var folder = new { Folder = $"Shared Documents/{_p}" };
        await UploadAsync("memo.txt", folder);
        // Records the item id and version after the first upload, to compare against the later
        // uploads.
        var first = (_site.Item($"{_p}/memo.txt").Id, _site.Item($"{_p}/memo.txt").Version);

        // A second upload under the same name, with default settings, becomes a new version of the
        // same item.
        var version = await UploadAsync("memo.txt", folder, content: "second"u8.ToArray());
        var versioned = (_site.Item($"{_p}/memo.txt").Id, _site.Item($"{_p}/memo.txt").Version);
        // With Abort Upload, the same name must be refused with the conflict message instead of
        // adding another version.
        var aborted = await UploadAsync("memo.txt", folder, settings: new { NamingConflictAction = "Abort Upload" });
        // DocumentToReplace targets memo.txt while uploading a file named other.txt. The item
        // keeps the replaced name but becomes a new item holding the new content.
        var replaced = await UploadAsync("other.txt", new { DocumentToReplace = Docs($"/{_p}/memo.txt") }, content: "third"u8.ToArray());

        Assert.Equal(("Success", "Success"), (version.Status, replaced.Status));
        // The same id and one version higher; for example, a first version of 1 must become 2.
        Assert.Equal(first, (versioned.Id, versioned.Version - 1));
        Assert.Equal($"Cannot upload to {Docs($"/{_p}/memo.txt")}, a document already exists with the same name", Assert.Single(aborted.Errors));
        Assert.NotEqual(first.Item1, _site.Item($"{_p}/memo.txt").Id);
        Assert.Equal("third", Encoding.UTF8.GetString(_site.Item($"{_p}/memo.txt").Content));
    }

    [Fact]
    public async Task Upload_to_replace_a_document_not_there_yet_puts_it_in_the_parent_folder()
    {
        // The replaced path does not exist, so the document is created at that path under the
        // replaced name new.txt rather than as other.txt.
        var answer = await UploadAsync("other.txt", new { DocumentToReplace = Docs($"/{_p}/new.txt") });
        // With BypassDocumentUpload nothing is written. The reference returned is the parent
        // folder b, and no item exists at b/new.txt.
        var bypass = await UploadAsync("other.txt", new { DocumentToReplace = Docs($"/{_p}/b/new.txt") }, settings: new { BypassDocumentUpload = "true" });

        Assert.Equal(Docs($"/{_p}/new.txt"), Assert.Single(answer["documentReferences"]).GetProperty("internalValue").GetString());
        Assert.Equal((Docs($"/{_p}/b"), null), (Assert.Single(bypass["documentReferences"]).GetProperty("internalValue").GetString(), _site.Item($"{_p}/b/new.txt")));
        Assert.Equal("text of other.txt", Encoding.UTF8.GetString(_site.Item($"{_p}/new.txt").Content));
    }

    [Theory]
    [InlineData("Retention Label", "Keep forever", "Apply retention label failed. Error=The label 'Keep forever' is not published to the site.")]
    [InlineData("Department", "Label|Marketing", "Upload document failed - Update document metadata failed - Unable to load term: Marketing")]
    [InlineData("Document ACL", "Team Members||Admin", "Upload document failed - Update document permissions failed - Role definition does not exist: Admin")]
    [InlineData("Colour", "red", "Upload document failed - Update document metadata failed - Column 'Colour' does not exist. It may have been deleted by another user.")]
    public async Task A_failed_step_of_an_upload_leaves_no_document(string field, string value, string error)
    {
        var fields = new Dictionary<string, object> { ["Folder"] = $"Shared Documents/{_p}" };
        var custom = new Dictionary<string, object>();
        // Department is a taxonomy custom field and Colour a text custom field; Retention Label
        // and Document ACL go into the plain fields.
        if (field is "Department" or "Colour") custom[field] = new { value, type = field == "Department" ? "TaxonomyFieldType" : "Text" };
        else fields[field] = value;

        var answer = await UploadAsync("doomed.txt", fields, custom);

        // Only the first error is compared; further messages may follow it.
        Assert.Equal(("Error", error), (answer.Status, answer.Errors.First()));
        // Whichever step fails, no doomed.txt may remain in the folder.
        Assert.Null(_site.Item($"{_p}/doomed.txt"));
    }

    [Fact]
    public async Task Upload_checks_the_folder_and_the_file_name()
    {
        // The prefix folder has not been created in this test, and CreateMissingFolders "false"
        // forbids creating it.
        var missing = await UploadAsync("a.txt", new { Folder = $"Shared Documents/{_p}" }, settings: new { CreateMissingFolders = "false" });
        var badName = await UploadAsync("a#b.txt", new { Folder = "Shared Documents" });
        // An empty Folder leaves only the site URL, which the error message quotes.
        var noFolder = await UploadAsync("a.txt", new { Folder = "" });

        Assert.Equal($"SharePoint folder does not exist: '{Docs("/" + _p)}'", Assert.Single(missing.Errors));
        Assert.StartsWith("Unable to upload document. The name must not include characters", Assert.Single(badName.Errors));
        Assert.Equal($"UploadDocumentAsync Ex: Page URL has no list folder component: {_site.Url}", Assert.Single(noFolder.Errors));
    }

    [Fact]
    public async Task Upload_to_a_list_adds_an_item_with_the_file_attached()
    {
        // Lists/Tasks is a list, so the upload must add an item with this Title and attach the
        // file under its own name.
        var answer = await UploadAsync($"{_p}.txt", new { Folder = "Lists/Tasks", Title = "Call " + _p });

        // Reads the list straight from RemoteApis.SharePoint, so the check does not depend on the
        // connector's own answer.
        var item = RemoteApis.SharePoint.Site(_site.Url).Lists.Single(l => l.Title == "Tasks").Items.Single(i => (string)i.Values["Title"] == "Call " + _p);
        Assert.Equal("Success", answer.Status);
        Assert.Equal($"{_p}.txt", Assert.Single(item.Attachments).FileName);
    }

    [Theory]
    [InlineData("", "Error", "Site URL is required to lookup available retention labels")]
    [InlineData("/Shared Documents", "Success", null)]
    [InlineData("/projects", "Success", null)]
    public async Task Retention_label_lookup_lists_the_labels_of_the_site(string path, string status, string error)
    {
        // An empty path sends a blank SiteUrl; otherwise the value is the site URL plus the path.
        var answer = await _api.RunAsync("lookup", "RetentionLabelLookup", "values", new { SiteUrl = path == "" ? "" : _site.Url + path });

        Assert.Equal((status, error), (answer.Status, answer.Errors.SingleOrDefault()));
        // Only the library path returns labels. The projects path succeeds with none, and the
        // blank-URL error still answers an empty values list.
        Assert.Equal(path == "/Shared Documents" ? new[] { "Keep 7 years", "Delete after 1 year" } : [], Names(answer, "values"));
    }
}
