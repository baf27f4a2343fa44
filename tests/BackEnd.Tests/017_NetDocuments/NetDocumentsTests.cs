/*
 * Drives the connector's settings, sign-in, browse, lookup, search and upload jobs through
 * ConnectorApi. Several results are checked by reading the stored item back from the service's API
 * with the signed-in user's token. InitializeAsync seeds the repository, cabinets, lookups and
 * workspaces under ids fresh to this test instance. It keeps the workspace ids the seed returns,
 * then signs in with the Custom registration so _api.Authorisation and _token are set before any
 * test runs. Tests needing another registration or grant type change ConnectionSettings and either
 * sign in again through SignInAsync or clear the authorisation. Upload helpers send UTF-8 text as
 * file content, so the byte counts that tests assert follow from that text.
 */
using System.Net.Http.Headers;
using System.Net.Http.Json;
using System.Text.Json;
using BackEnd.Tests.Connectors;

namespace BackEnd.Tests.NetDocuments;

/// <summary>
/// The NetDocuments connector's jobs through the program's routes, against the service's stand-in
/// at its Australian host (mapped to this machine): each test seeds a repository and cabinets of
/// its own and signs a user of its own in with the Custom registration through oAuthCallback.
/// </summary>
public class NetDocumentsTests(ConnectorsFactory factory) : IClassFixture<ConnectorsFactory>, IAsyncLifetime
{
    /// <summary>
    /// Seeding and RemoteAsync call this host directly; the connector reaches it through Region
    /// "Australia" in Settings.
    /// </summary>
    private const string Host = "https://api.au.netdocuments.com/";
    private readonly ConnectorApi _api = factory.Api("NetDocuments");
    /// <summary>
    /// The user, repository, cabinet and archive ids are all fresh for each test instance. This
    /// keeps every test's seeded data, uploads and recent-workspace list its own.
    /// </summary>
    private readonly string _user = "u" + Guid.NewGuid().ToString("N")[..8];
    private readonly string _repository = "CA-" + Guid.NewGuid().ToString("N")[..8].ToUpperInvariant();
    private readonly string _cabinet = "NG-" + Guid.NewGuid().ToString("N")[..8].ToUpperInvariant();
    private readonly string _archive = "AR-" + Guid.NewGuid().ToString("N")[..8].ToUpperInvariant();
    /// <summary>
    /// The seed returns these ids in seed order, so [0] is Acme - Merger, [1] Acme - Audit and [2]
    /// Globex - Lease.
    /// </summary>
    private string[] _workspaces;
    private string _token;

    public async Task InitializeAsync()
    {
        // The value is discarded; the property is only read, before the first request to Host.
        _ = RemoteServer.BaseUrl;
        // Sixty clients C01 to C60 are seeded as lookup "5", enough to test paging (MaxResults 25
        // against 0 for all).
        var clients = string.Join(",", Enumerable.Range(1, 60).Select(i => $$"""{"key":"C{{i:D2}}","description":"Client {{i}}"}"""));
        // "$$$" makes single and double braces plain JSON while {{{...}}} interpolates. Client is
        // required, uses a lookup and is capped at 10 characters. Main uses attributes 1 to 3 with
        // 1 as the workspace organiser and 2 as the workspace attribute; Archive uses only 1.
        var seed = $$$"""
            {"repositories":[{"Guid":"{{{_repository}}}","Name":"Acme Legal","members":["{{{_user}}}","app"],
              "profileAttributes":[{"Id":"1","Name":"Client","Type":"Text","IsRequired":true,"UseLookup":true,"MaxLength":10},
                {"Id":"2","Name":"Matter","Type":"Text","UseLookup":true},{"Id":"3","Name":"Filed","Type":"Date"},{"Id":"4","Name":"Pages","Type":"Numeric"}],
              "lookups":{"1":[{"key":"ACME","description":"Acme Ltd"},{"key":"GLOBEX","description":"Globex Corp"},{"key":"INITECH","description":"Initech"},{"key":"OBRIEN","description":"O'Brien Lawyers"}],
                "2":[{"key":"M1","description":"Merger","parent":"ACME"},{"key":"M2","description":"Audit","parent":"ACME"},{"key":"G1","description":"Lease","parent":"GLOBEX"}],
                "5":[{{{clients}}}]}}],
             "cabinets":[{"Guid":"{{{_cabinet}}}","Name":"Main","Description":"Main cabinet","repository":"{{{_repository}}}","CustomAttributes":[1,2,3],"wsOrgAttrNum":1,"wsAttrNum":2},
               {"Guid":"{{{_archive}}}","Name":"Archive","Description":"Old matters","repository":"{{{_repository}}}","CustomAttributes":[1],"wsAttrNum":1}],
             "workspaces":[{"cabinet":"{{{_cabinet}}}","name":"Acme - Merger","customs":{"1":"ACME","2":"M1"}},{"cabinet":"{{{_cabinet}}}","name":"Acme - Audit","customs":{"1":"ACME","2":"M2"}},
               {"cabinet":"{{{_cabinet}}}","name":"Globex - Lease","customs":{"1":"GLOBEX","2":"G1"}}]}
            """;
        using var remote = new HttpClient();
        // The seed answers with a JSON array of the new workspace ids.
        _workspaces = await (await remote.PostAsync(Host + "_seed", new StringContent(seed, null, "application/json"))).Content.ReadFromJsonAsync<string[]>();

        Settings("Custom");
        _api.Authorisation = await SignInAsync();
        // The callback's token is kept for RemoteAsync, which queries the service as the same
        // user.
        _token = ((JsonElement)_api.Authorisation).GetProperty("oAuth").GetProperty("accessToken").GetString();
    }

    public Task DisposeAsync() => Task.CompletedTask;

    /// <summary>
    /// A null repositoryId falls back to this test's repository. An empty string is passed through,
    /// because ?? only replaces null.
    /// </summary>
    private void Settings(string registration, string grantType = "Authorization Code", string repositoryId = null) => _api.ConnectionSettings = new
    {
        Region = "Australia", OAuthRegistration = registration, GrantType = grantType, ClientId = "app", ClientSecret = "s3cret", RepositoryId = repositoryId ?? _repository
    };

    /// <summary>Follows the sign-in's redirects (through the OAuth proxy for the inbuilt app) back to oAuthCallback.</summary>
    private async Task<JsonElement> SignInAsync(List<string> hops = null)
    {
        using var remote = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false });
        // login_hint names this test's user, the member seeded into the repository alongside
        // "app".
        var uri = new Uri((await _api.PostAsync("authorisation")).Json.GetProperty("authorisationUri").GetString() + "&login_hint=" + _user);
        // Follows redirects until the first one that lands on localhost. When hops is null, the
        // hosts are not recorded.
        for (; uri.Host != "localhost"; uri = (await remote.GetAsync(uri)).Headers.Location)
            hops?.Add(uri.Host);
        return await _api.Client.GetFromJsonAsync<JsonElement>(uri.PathAndQuery);
    }

    private async Task<JsonElement> RemoteAsync(string path)
    {
        using var remote = new HttpClient();
        remote.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", _token);
        // Returns the whole response body, with no "data" wrapper to strip.
        return await remote.GetFromJsonAsync<JsonElement>(Host + path);
    }

    /// <summary>
    /// Every browse here goes through the BrowseMattersFolders key. Node ids are strings such as
    /// "type=Cabinet&amp;id=...".
    /// </summary>
    private Task<Answer> Children(string node, object settings = null) => _api.RunAsync("browse", "BrowseMattersFolders", "children", settings, new { nodeId = node });

    /// <summary>
    /// Joins the filters with "And". With no filters, params sends an empty array and the search
    /// lists everything.
    /// </summary>
    private Task<Answer> Search(string key, object settings, params object[] filters) => SearchAsync(key, settings, "And", filters);

    private Task<Answer> SearchAsync(string key, object settings, string op, params object[] filters)
        => _api.RunAsync("search", key, "search", settings, new { query = new { @operator = op, filters } });

    private static object Filter(string field, string op, string value) => new { fieldId = field, @operator = op, value };

    /// <summary>
    /// fields and customFields travel together in one field set. For example, "Dear Sir" uploads 8
    /// bytes, which browse shows as "8 B".
    /// </summary>
    private Task<Answer> UploadAsync(object fields, object settings = null, object customFields = null, string name = "letter.docx", string text = "Dear Sir")
        => _api.UploadAsync("DocumentUpload", System.Text.Encoding.UTF8.GetBytes(text), name, new { fields, customFields }, settings);

    private static string[] Names(Answer answer, string list) => answer[list].Select(n => n.GetProperty("name").GetString()).ToArray();

    /// <summary>
    /// Asserts the upload produced exactly one document reference and returns its id.
    /// </summary>
    private static string Id(Answer upload) => Assert.Single(upload["documentReferences"]).GetProperty("internalValue").GetString();

    /// <summary>
    /// Escapes the id because it is placed inside a node id string that is itself shaped like a
    /// query.
    /// </summary>
    private static string Workspace(string id) => "type=Workspace&id=" + Uri.EscapeDataString(id);

    [Fact]
    public async Task Connection_settings_sign_in_check_and_heartbeat()
    {
        var settings = await _api.GetAsync("settings");
        // Seven keys in this order, including RedirectUri, which Settings never sets.
        Assert.Equal(new[] { "Region", "OAuthRegistration", "GrantType", "ClientId", "ClientSecret", "RedirectUri", "RepositoryId" },
            settings.Json.EnumerateArray().Select(s => s.GetProperty("key").GetString()));
        Assert.Equal("Success", (await _api.PostAsync("check")).Status);
        Assert.True((await _api.GetAsync("heartbeat")).Json.GetProperty("alive").GetBoolean());

        _api.Authorisation = new { type = "OAuth2", oAuth = new { accessToken = "forged" } };
        Assert.Equal("Unauthorised", (await _api.PostAsync("check")).Status);
        // An authorisation with a type but no oAuth object counts as Unauthorised, as a made-up
        // token does.
        _api.Authorisation = new { type = "OAuth2" };
        Assert.Equal("Unauthorised", (await _api.PostAsync("check")).Status);
    }

    [Fact]
    public async Task The_inbuilt_registration_signs_in_through_the_OAuth_proxy()
    {
        // The inbuilt registration's sign-in goes through the OAuth proxy and back. After it,
        // check succeeds just as it does with Custom.
        Settings("Inbuilt");
        var hops = new List<string>();
        _api.Authorisation = await SignInAsync(hops);
        Assert.Equal(new[] { "oauth.services.prirator.net", "api.au.netdocuments.com", "oauth.services.prirator.net" }, hops);
        Assert.Equal("Success", (await _api.PostAsync("check")).Status);
    }

    [Theory]
    [InlineData("Australia", "Custom", null, "Success")]
    [InlineData("Australia", "Custom", "", "Unauthorised")]
    [InlineData("Australia", "Custom", "CA-UNKNOWN", "Unauthorised")]
    [InlineData("Canada", "Inbuilt", null, "Error")]
    public async Task Client_credentials_name_the_repository_and_an_inbuilt_app_needs_a_region_that_has_one(string region, string registration, string repositoryId, string status)
    {
        // The authorisation is cleared so that check has only the client-credentials settings. An
        // empty or unknown repository is Unauthorised; an inbuilt app in Canada is Error.
        _api.Authorisation = null;
        _api.ConnectionSettings = new { Region = region, OAuthRegistration = registration, GrantType = "Client Credentials", ClientId = "app", ClientSecret = "s3cret", RepositoryId = repositoryId ?? _repository };
        Assert.Equal(status, (await _api.PostAsync("check")).Status);
    }

    [Fact]
    public async Task Browse_walks_repositories_cabinets_workspaces_folders_documents_and_recent_workspaces()
    {
        // The root lists three fixed entries in this order. Only this test's repository is listed
        // under Repositories.
        Assert.Equal(new[] { "Cabinets", "Recent Workspaces", "Repositories" }, Names(await Children("type=Root"), "children"));
        Assert.Equal(new[] { "Acme Legal" }, Names(await Children("type=Repositories"), "children"));
        Assert.Equal(new[] { "Main", "Archive" }, Names(await Children($"type=Repository&id={_repository}"), "children"));
        // "%20" is the encoded space in the node type "Recent Workspaces"; this test has opened
        // nothing yet, so the list is empty.
        Assert.Empty((await Children("type=Recent%20Workspaces"))["children"]);

        // Uploading straight into the cabinet creates Templates, which is listed after the seeded
        // workspaces. Client is required in that cabinet, so it is given as a custom field.
        await UploadAsync(new Dictionary<string, string> { ["Parent Container"] = _cabinet, ["Sub Folder Path"] = "Templates" }, new { CreateMissingFolders = true }, new { Client = "ACME" });
        Assert.Equal(new[] { "Acme - Merger", "Acme - Audit", "Globex - Lease", "Templates" }, Names(await Children($"type=Cabinet&id={_cabinet}"), "children"));

        await UploadAsync(new Dictionary<string, string> { ["Parent Container"] = _workspaces[0], ["Sub Folder Path"] = @"Letters", ["Name"] = "Merger letter" }, new { CreateMissingFolders = true });
        // No CreateMissingFolders here, because the previous upload already made Letters.
        await UploadAsync(new Dictionary<string, string> { ["Parent Container"] = _workspaces[0], ["Sub Folder Path"] = @"Letters", ["Name"] = "File note" }, name: "note.txt");
        var letters = Assert.Single((await Children(Workspace(_workspaces[0])))["children"]);
        Assert.Equal("Letters", letters.GetProperty("name").GetString());
        var documents = await Children(letters.GetProperty("id").GetString());
        Assert.Equal(new[] { "Merger letter", "File note" }, Names(documents, "children"));
        Assert.Equal("8 B", documents["children"].First().GetProperty("properties").GetProperty("Size").GetString());

        // After the uploads into it and the browse of it, only Acme - Merger appears under recent
        // workspaces.
        Assert.Equal(new[] { "Acme - Merger" }, Names(await Children("type=Recent%20Workspaces"), "children"));
    }

    [Theory]
    [InlineData("type=Cabinet&id=NG-NOPE0000", "NotFound")]
    [InlineData("type=Folder&id=4000-9999-9999", "NotFound")]
    [InlineData("type=Teleporter", "Error")]
    [InlineData("", "Error")]
    public async Task Browse_reports_unknown_nodes(string node, string status)
    {
        // An empty node id is an Error, like an unknown type; a well-formed id that is not found
        // is NotFound.
        Assert.Equal(status, (await Children(node)).Status);
    }

    [Fact]
    public async Task Browse_settings_choose_what_is_listed_and_selectable()
    {
        // The second upload nests 2026 inside the Reports folder that the first one created.
        await UploadAsync(new Dictionary<string, string> { ["Parent Container"] = _workspaces[1], ["Sub Folder Path"] = "Reports" }, new { CreateMissingFolders = true });
        await UploadAsync(new Dictionary<string, string> { ["Parent Container"] = _workspaces[1], ["Sub Folder Path"] = @"Reports\2026" }, new { CreateMissingFolders = true });
        // With BrowseFolders off, folders are still listed but cannot be selected. With documents
        // also off, the workspace shows nothing, since its only content is a folder.
        var reports = Assert.Single((await Children(Workspace(_workspaces[1]), new { BrowseFolders = false }))["children"]);
        Assert.False(reports.GetProperty("canSelect").GetBoolean());
        Assert.Empty((await Children(Workspace(_workspaces[1]), new { BrowseFolders = false, BrowseDocuments = false }))["children"]);
        // With BrowseDocuments off, only the sub folder inside Reports is listed.
        Assert.Equal(new[] { "2026" }, Names(await Children(reports.GetProperty("id").GetString(), new { BrowseDocuments = false }), "children"));
    }

    [Theory]
    [InlineData("ACME", "M2", "Acme - Audit")]
    [InlineData("globex", "g1", "Globex - Lease")]
    [InlineData("ACME", "G9", null)]
    public async Task Lookup_Workspaces_finds_the_workspace_of_two_custom_values(string custom1, string custom2, string expected)
    {
        // Custom values match without regard to case ("globex", "g1"). A pair with no workspace
        // gives an empty list, not an error.
        var found = await _api.RunAsync("lookup", "Workspaces", "values", new { RootCabinet = _cabinet, Custom1 = custom1, Custom2 = custom2 });
        Assert.Equal(expected == null ? Array.Empty<string>() : new[] { expected }, Names(found, "values"));
        // Without RootCabinet and Custom2 the same lookup answers Error.
        Assert.Equal("Error", (await _api.RunAsync("lookup", "Workspaces", "values", new { Custom1 = custom1 })).Status);
    }

    [Fact]
    public async Task SearchCabinetCustomAttributes_lists_the_cabinets_attributes_by_name()
    {
        // Pages is absent because Main's CustomAttributes name only 1, 2 and 3. Equals ignores
        // case ("matter").
        Assert.Equal(new[] { "Client", "Matter", "Filed" }, Names(await Search("SearchCabinetCustomAttributes", new { RootCabinet = _cabinet }), "nodes"));
        Assert.Equal(new[] { "Matter" }, Names(await Search("SearchCabinetCustomAttributes", new { RootCabinet = _cabinet }, Filter("Name", "Equals", "matter")), "nodes"));
        // With no RootCabinet setting the search is Invalid.
        Assert.Equal("Invalid", (await Search("SearchCabinetCustomAttributes", new { })).Status);
    }

    [Fact]
    public async Task SearchCustomAttributeValues_pages_through_values_under_a_parent_and_filters()
    {
        // MaxResults "0" returns all 60 seeded values; "25" stops at 25.
        var all = await Search("SearchCustomAttributeValues", new { RootRepository = _repository, Attribute = "5", MaxResults = "0" });
        Assert.Equal(60, all["nodes"].Count());
        Assert.Equal(25, (await Search("SearchCustomAttributeValues", new { RootRepository = _repository, Attribute = "5", MaxResults = "25" }))["nodes"].Count());
        // ParentKey ACME keeps the matters whose parent is ACME, in seed order.
        Assert.Equal(new[] { "Merger", "Audit" }, Names(await Search("SearchCustomAttributeValues", new { RootRepository = _repository, Attribute = "2", ParentKey = "ACME" }), "nodes"));
        // With "Or", a value matching either filter is kept. The Description filter matches
        // "Initech" regardless of case.
        var either = await SearchAsync("SearchCustomAttributeValues", new { RootRepository = _repository, Attribute = "1" }, "Or",
            Filter("Key", "Equals", "GLOBEX"), Filter("Description", "Equals", "initech"));
        Assert.Equal(new[] { "Globex Corp", "Initech" }, Names(either, "nodes"));
        // With "And", the empty Description filter does not remove Globex Corp, so it does not
        // narrow the result.
        Assert.Equal(new[] { "Globex Corp" }, Names(await Search("SearchCustomAttributeValues", new { RootRepository = _repository, Attribute = "1" }, Filter("Key", "Equals", "GLOBEX"), Filter("Description", "Equals", "")), "nodes"));
        // A value containing an apostrophe is matched as plain text, ignoring case.
        Assert.Equal(new[] { "O'Brien Lawyers" }, Names(await Search("SearchCustomAttributeValues", new { RootRepository = _repository, Attribute = "1" }, Filter("Description", "Contains", "o'brien")), "nodes"));
        // Without Attribute the search is Invalid.
        Assert.Equal("Invalid", (await Search("SearchCustomAttributeValues", new { RootRepository = _repository })).Status);
    }

    [Fact]
    public async Task SearchRepositoryProfileAttributes_lists_the_repositorys_attributes()
    {
        Assert.Equal(new[] { "Client", "Matter", "Filed", "Pages" }, Names(await Search("SearchRepositoryProfileAttributes", new { RootRepository = _repository }), "nodes"));
        Assert.Equal(new[] { "Pages" }, Names(await Search("SearchRepositoryProfileAttributes", new { RootRepository = _repository }, Filter("Name", "Equals", "pages")), "nodes"));
        // A repository id that does not exist is NotFound.
        Assert.Equal("NotFound", (await Search("SearchRepositoryProfileAttributes", new { RootRepository = "CA-NOPE" })).Status);
    }

    [Theory]
    [InlineData("Workspaces", "Name", "Contains", "e", "Acme - Merger:Workspace,Acme - Audit:Workspace,Globex - Lease:Workspace")]
    [InlineData("Workspaces", "Custom1", "Equals", "acme", "Acme - Merger:Workspace,Acme - Audit:Workspace")]
    [InlineData("Folders", "Name", "Contains", "e", "Letters:Folder")]
    [InlineData("Both", "Name", "Contains", "le", "Globex - Lease:Workspace,Letters:Folder")]
    public async Task SearchCabinetContainers_finds_workspaces_folders_or_both(string searchType, string field, string op, string value, string expected)
    {
        // Creates the Letters folder so that the Folders and Both rows have a folder to find.
        await UploadAsync(new Dictionary<string, string> { ["Parent Container"] = _workspaces[0], ["Sub Folder Path"] = "Letters" }, new { CreateMissingFolders = true });
        var found = await Search("SearchCabinetContainers", new { RootCabinet = _cabinet, SearchType = searchType }, Filter(field, op, value));
        // Each id starts "type=X&"; splitting on '&' and dropping the five characters of "type="
        // leaves X. For example, "type=Folder&id=..." gives "Folder".
        Assert.Equal(expected.Split(','), found["nodes"].Select(n => $"{n.GetProperty("name").GetString()}:{n.GetProperty("id").GetString().Split('&')[0][5..]}"));
    }

    [Fact]
    public async Task Upload_creates_a_document_in_a_sub_folder_path_creating_missing_folders()
    {
        // Leading and trailing backslashes are allowed; the path creates Correspondence and then
        // Outgoing inside workspace 0.
        var fields = new Dictionary<string, string> { ["Parent Container"] = _workspaces[0], ["Name"] = "Merger letter", ["Sub Folder Path"] = @"\Correspondence\Outgoing\" };
        var id = Id(await UploadAsync(fields, new { CreateMissingFolders = true }, new { Filed = "2026-12-01" }));
        // The second upload into the same path needs no folder creation, since both folders now
        // exist.
        var again = Id(await UploadAsync(fields));

        var document = await RemoteAsync($"v1/Container/{id}/info");
        Assert.Equal(("Merger letter", "docx"), (document.GetProperty("Attributes").GetProperty("name").GetString(), document.GetProperty("Attributes").GetProperty("ext").GetString()));
        // Attributes 1 and 2 come from the workspace's customs, and 3 from the Filed custom field.
        // They are sorted because their order is not fixed, and each value is the first element of
        // its array.
        Assert.Equal(new[] { "1=ACME", "2=M1", "3=2026-12-01" },
            document.GetProperty("CustomAttributes").EnumerateArray().Select(a => $"{a.GetProperty("id")}={a.GetProperty("value")[0]}").Order());
        // The query "=3(Outgoing)" must match exactly one item in the cabinet, the Outgoing
        // folder.
        var outgoing = Assert.Single((await RemoteAsync("v2/Search/" + _cabinet + "?q=" + Uri.EscapeDataString("=3(Outgoing)"))).GetProperty("Results").EnumerateArray());
        var contents = await RemoteAsync($"v1/Container/{outgoing.GetProperty("DocId")}/contents");
        // Both uploads are in that folder, in the order they were made.
        Assert.Equal(new[] { id, again }, contents.GetProperty("Results").EnumerateArray().Select(d => d.GetProperty("DocId").GetString()));
    }

    [Fact]
    public async Task Upload_adds_a_version_by_check_out_new_version_info_and_check_in()
    {
        var id = Id(await UploadAsync(new Dictionary<string, string> { ["Parent Container"] = _workspaces[0] }));
        var answer = await UploadAsync(new Dictionary<string, string> { ["Parent Document"] = id, ["Name"] = "Signed letter", ["Checkout Comment"] = "Signed" },
            new { UploadMode = "Create new version" }, text: "Signed by both");
        Assert.Equal(id, Id(answer));

        var document = await RemoteAsync($"v1/Container/{id}/info");
        Assert.Equal("Signed letter", document.GetProperty("Attributes").GetProperty("name").GetString());
        // The new version is 2, the size is the 14 bytes of "Signed by both", and the check-in
        // leaves no CheckedOut value (absent or null).
        Assert.Equal(2, document.GetProperty("Versions").GetProperty("LatestVersionNumber").GetInt32());
        Assert.Equal(14, document.GetProperty("Attributes").GetProperty("size").GetInt32());
        Assert.False(document.TryGetProperty("CheckedOut", out var checkedOut) && checkedOut.ValueKind != JsonValueKind.Null);
    }

    [Fact]
    public async Task Upload_replaces_a_documents_content_and_name()
    {
        var id = Id(await UploadAsync(new Dictionary<string, string> { ["Parent Container"] = _workspaces[0] }));
        Assert.Equal(id, Id(await UploadAsync(new Dictionary<string, string> { ["Parent Document"] = id, ["Name"] = "Final letter" },
            new { UploadMode = "Replace document" }, text: "Final wording")));

        var document = await RemoteAsync($"v1/Container/{id}/info");
        // Replace changes the name and the content (13 bytes of "Final wording") but keeps
        // LatestVersionNumber at 1.
        Assert.Equal(("Final letter", 13, 1), (document.GetProperty("Attributes").GetProperty("name").GetString(),
            document.GetProperty("Attributes").GetProperty("size").GetInt32(), document.GetProperty("Versions").GetProperty("LatestVersionNumber").GetInt32()));
    }

    [Theory]
    [InlineData("Create new document", false, "Sub Folder Path", "Missing", null, "Error", "")]
    [InlineData("Create new document", false, "Name", "Bad:name?", "SanitiseDocumentName", "Error", "The name 'Bad:name?' has characters that are not allowed")]
    [InlineData("Create new document", true, "Client", "NOSUCH", null, "Error", "'NOSUCH' is not a value of attribute Client")]
    [InlineData("Create new document", true, "Name", "Cabinet memo", null, "Error", "Required attributes are missing: Client")]
    [InlineData("Create new document", true, "Name", "Cabinet memo", "AllowIncompleteProfile", "Success", null)]
    [InlineData("Replace document", false, "Parent Document", "", null, "Error", "A valid Parent Document is required to replace a Document")]
    [InlineData("Create new version", false, "Parent Document", "4000-9999-9999", null, "NotFound", "Item 4000-9999-9999 not found")]
    public async Task Upload_refuses_what_the_service_or_the_settings_do_not_allow(string mode, bool inCabinet, string field, string value, string toggle, string status, string error)
    {
        // A toggle is set to true, except SanitiseDocumentName, which is set to false so that the
        // bad name is refused rather than cleaned.
        var settings = new Dictionary<string, object> { ["UploadMode"] = mode };
        if (toggle != null)
            settings[toggle] = toggle != "SanitiseDocumentName";
        // Uploads into the cabinet carry no workspace values, so Client, which is required there,
        // is missing unless given.
        var fields = new Dictionary<string, string> { ["Parent Container"] = inCabinet ? _cabinet : _workspaces[0] };
        // Client rows go through customFields instead of fields. With an empty expected error,
        // Contains only checks that there is exactly one error.
        if (field != "Client")
            fields[field] = value;

        var answer = await UploadAsync(fields, settings, field == "Client" ? new { Client = value } : null);
        Assert.Equal(status, answer.Status);
        if (error != null)
            Assert.Contains(error, Assert.Single(answer.Errors));
    }

    [Fact]
    public async Task Upload_custom_fields_are_the_cabinets_attributes()
    {
        // Workspace [2] is in Main, so its three attributes are returned. Client is marked
        // AtScanTime because it is required; Pages is absent.
        var custom = await _api.RunAsync("upload", "DocumentUpload", "customfields", arguments: new { fieldSet = new { fields = new Dictionary<string, string> { ["Parent Container"] = _workspaces[2] } } });
        Assert.Equal(new[] { "Client:String:AtScanTime", "Matter:String:None", "Filed:Date:None" }, custom.Json.GetProperty("customFields").GetProperty("fields").EnumerateArray()
            .Select(f => $"{f.GetProperty("name").GetString()}:{f.GetProperty("displayFieldType").GetString()}:{f.GetProperty("valueRequired").GetString()}"));
        var empty = await _api.RunAsync("upload", "DocumentUpload", "customfields", arguments: new { fieldSet = new { fields = new Dictionary<string, string> { ["Parent Container"] = "" } } });
        // An empty Parent Container gives Error.
        Assert.Equal("Error", empty.Status);
    }
}
