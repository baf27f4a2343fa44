/*
 * Drives the SharePoint connector through the program's routes against a seeded Graph tenant whose
 * team site holds a Contracts document library, a Tasks list and a legal sub-site. Each test
 * instance seeds its own tenant and signs ann in before its body runs. The tests cover the
 * connection check under both grants, document uploads with folders, metadata and content types,
 * list items, the custom field lists, browsing and searching a library, and the errors for missing
 * or unknown input. Fields, UploadAsync and Query build the request bodies, and Reference reads
 * one document reference from an upload answer.
 */
using System.Net.Http.Headers;
using System.Net.Http.Json;
using System.Text.Json;
using BackEnd.Tests.Connectors;
using BackEnd.Tests.OneDriveGraph;
using static BackEnd.Tests.OneDriveGraph.GraphTenant;

namespace BackEnd.Tests.SharePointGraph;

/// <summary>
/// The SharePoint connector's jobs through the program's routes, against the Graph stand-in: each
/// test has a tenant of its own with a team site (a Contracts library with columns and content
/// types, a Tasks list, a sub-site) and signs ann in through the authorisation and oAuthCallback.
/// </summary>
public class SharePointGraphTests(ConnectorsFactory factory) : IClassFixture<ConnectorsFactory>, IAsyncLifetime
{
    private readonly ConnectorApi _api = factory.Api("SharePointGraph");
    private readonly GraphTenant _tenant = new();
    /// <summary>
    /// The site URL the seed creates, which every field set names.
    /// </summary>
    private string Team => $"https://{_tenant.Host}/sites/team";

    public async Task InitializeAsync()
    {
        // Besides the columns the custom field test maps by facet, Contracts has FileLeafRef, the
        // read-only Modified and the hidden Secret. That test expects all three to be left out of
        // the writable columns.
        await _tenant.SeedAsync(new object[]
        {
            new { webUrl = $"https://{_tenant.Host}/sites/team", displayName = "Team", lists = new object[]
            {
                new
                {
                    // Each list offers two content types. The uploads pick Contract or Task by
                    // name, and Invoice matches neither.
                    displayName = "Contracts", template = "documentLibrary", contentTypes = new[] { new { name = "Document" }, new { name = "Contract" } },
                    columns = new object[]
                    {
                        new { name = "Client_x0020_Name", text = new { } }, new { name = "Approved", boolean = new { } }, new { name = "Amount", currency = new { } },
                        new { name = "Regions", choice = new { displayAs = "checkBoxes" } }, new { name = "FileLeafRef", text = new { } },
                        new { name = "Modified", dateTime = new { }, readOnly = true }, new { name = "Secret", text = new { }, hidden = true }
                    }
                },
                new { displayName = "Tasks", template = "genericList", contentTypes = new[] { new { name = "Item" }, new { name = "Task" } },
                      columns = new object[] { new { name = "Title", text = new { } }, new { name = "Priority", number = new { } }, new { name = "Owner", lookup = new { } } } }
            } },
            new { webUrl = $"https://{_tenant.Host}/sites/team/legal", displayName = "Legal" }
        });
        // The settings are set before SignInAsync because it asks the authorisation route, which
        // reads them from this ConnectorApi.
        _api.ConnectionSettings = _tenant.Settings();
        _api.Authorisation = await SignInAsync(_api, _tenant.User("ann"));
    }

    public Task DisposeAsync() => Task.CompletedTask;

    /// <summary>
    /// Every field set names the team site and the Contracts library. The pairs passed in add to
    /// those entries or replace them, as an empty Site Url does in the refusal test.
    /// </summary>
    private Dictionary<string, object> Fields(params (string Name, object Value)[] more)
    {
        var fields = new Dictionary<string, object> { ["Site Url"] = Team, ["Document Library"] = "Contracts" };
        foreach (var (name, value) in more) fields[name] = value;
        return fields;
    }

    /// <summary>
    /// Unlike the OneDrive helper, this passes the whole field set through, so each caller chooses
    /// between fields and customFields. Name conflicts are always renamed.
    /// </summary>
    private Task<Answer> UploadAsync(string name, object fieldSet, string createMissing = "true")
        => _api.UploadAsync("CreateDocument", "content"u8.ToArray(), name, fieldSet, new { CreateMissingFolders = createMissing, ConflictBehavior = "Rename" });

    /// <summary>
    /// Each filter tests the item's name, and op joins the filters with And or Or. With no filters
    /// the query matches every item of the type, as the Folders search shows.
    /// </summary>
    private static object Query(string type, string op, string parentId, params (string Operator, string Value)[] filters)
        => new { parentId, query = new { typeId = type, @operator = op, filters = filters.Select(f => new { fieldId = "name", @operator = f.Operator, value = f.Value }) } };

    /// <summary>
    /// Single throws unless exactly one reference has the key, so a missing or repeated key fails
    /// the test here.
    /// </summary>
    private static string Reference(Answer answer, string key)
        => answer["documentReferences"].Single(r => r.GetProperty("key").GetString() == key).GetProperty("internalValue").GetString();

    [Fact]
    public async Task Connection_check_for_a_user_and_for_the_application_and_heartbeat()
    {
        // The check succeeds with ann's authorisation. With no authorisation a job answers with
        // the OAuth error, yet client credentials with the registered certificate pass the check
        // while the authorisation is still null.
        Assert.Equal("Success", (await _api.PostAsync("check")).Status);
        Assert.True((await _api.GetAsync("heartbeat")).Json.GetProperty("alive").GetBoolean());

        _api.Authorisation = null;
        Assert.Equal("Client requires OAuth authorisation", Assert.Single((await _api.RunAsync("browse", "DocumentAndFolder", "children", new { BrowseType = "Sites" })).Errors));
        _api.ConnectionSettings = _tenant.Settings("Client Credentials", Pfx(_tenant.Certificate));
        Assert.Equal("Success", (await _api.PostAsync("check")).Status);
    }

    [Fact]
    public async Task CreateDocument_uploads_the_file_into_new_folders_and_sets_its_metadata_and_content_type()
    {
        // Typed values are sent as a value and a type. The read-back shows Yes/No yes as true,
        // Currency 12.50 as a number and MultiChoice North|South as an array.
        var custom = new Dictionary<string, object>
        {
            ["Client Name"] = "Acme", ["Approved"] = new { value = "yes", type = "Yes/No" }, ["Amount"] = new { value = "12.50", type = "Currency" },
            ["Regions"] = new { value = "North|South", type = "MultiChoice" }
        };
        // Name renames the file but keeps the upload's .pdf extension, giving Acme contract.pdf in
        // the 2024/March folders created on the way.
        var answer = await UploadAsync("scan.pdf", new { fields = Fields(("Sub Folder Path", "2024/March"), ("Name", "Acme contract"), ("Content Type", "Contract")), customFields = custom });
        Assert.Equal("Success", answer.Status);
        Assert.EndsWith("/sites/team/Contracts/2024/March/Acme%20contract.pdf", Reference(answer, "WebUrl"));

        // The item is read back straight from Graph with ann's access token, taken from the
        // authorisation, to see what the connector wrote.
        using var graph = new HttpClient { DefaultRequestHeaders = { Authorization = new AuthenticationHeaderValue("Bearer", ((JsonElement)_api.Authorisation).GetProperty("oAuth").GetProperty("accessToken").GetString()) } };
        // The site is addressed by host and server-relative path, and the library's drive is
        // reached through its list.
        var drive = await graph.GetFromJsonAsync<JsonElement>($"https://graph.microsoft.com/v1.0/sites/{_tenant.Host}:/sites/team:/lists/Contracts/drive");
        var item = await graph.GetFromJsonAsync<JsonElement>($"https://graph.microsoft.com/v1.0/drives/{drive.GetProperty("id")}/items/{Reference(answer, "DriveItemId")}/listItem?$expand=fields");
        Assert.Equal("Contract", item.GetProperty("contentType").GetProperty("name").GetString());
        // The raw text is compared, so the field order, the trailing zero of 12.50 and the absence
        // of Modified and Secret all matter. The Client Name field was written to
        // Client_x0020_Name.
        Assert.Equal("""{"id":"3","FileLeafRef":"Acme contract.pdf","Client_x0020_Name":"Acme","Approved":true,"Amount":12.50,"Regions":["North","South"]}""", item.GetProperty("fields").GetRawText());
    }

    [Theory]
    [InlineData("Site Url", "", "A valid Site URL is required for upload")]
    [InlineData("Colour", "red", "Field 'Colour' is not recognized")]
    [InlineData("Sub Folder Path", "2025", "Could not find sub folder '2025'")]
    public async Task CreateDocument_refuses_a_missing_site_an_unknown_column_or_a_missing_folder(string field, string value, string error)
    {
        // Colour goes in as a custom field, while Site Url and Sub Folder Path go in the fields,
        // replacing or adding to those from Fields. Folder creation is off, so 2025 is not made,
        // and StartsWith allows more text after each message.
        var fieldSet = field == "Colour" ? new { fields = Fields(), customFields = new Dictionary<string, object> { [field] = value } } : new { fields = Fields((field, value)), customFields = new Dictionary<string, object>() };
        var answer = await UploadAsync("memo.txt", fieldSet, createMissing: "false");
        Assert.Equal("Error", answer.Status);
        Assert.StartsWith(error, Assert.Single(answer.Errors));
    }

    [Theory]
    [InlineData("CreateDocument", "Document Library", "Contracts", "Contract", "Client Name:Text,Approved:Yes/No,Amount:Currency,Regions:MultiChoice")]
    [InlineData("CreateListItem", "List", "Tasks", "Task", "Title:Text,Priority:Number,Owner:Lookup")]
    public async Task Custom_fields_are_the_lists_writable_columns_typed_by_their_facets(string key, string listField, string list, string contentType, string expected)
    {
        var fields = new Dictionary<string, string> { ["Site Url"] = Team, [listField] = list, ["Content Type"] = contentType };
        // The customfields job needs only the site, the list or library and the content type. The
        // expected names and types follow the list's column order.
        var answer = await _api.RunAsync("upload", key, "customfields", null, new { fieldSet = new { fields } });
        Assert.Equal(expected.Split(','), answer.Json.GetProperty("customFields").GetProperty("fields").EnumerateArray()
            .Select(f => $"{f.GetProperty("name").GetString()}:{f.GetProperty("displayFieldType").GetString()}"));

        // An unknown content type name turns the same call into a single error.
        fields["Content Type"] = "Invoice";
        Assert.Equal("Could not find content type 'Invoice'", Assert.Single((await _api.RunAsync("upload", key, "customfields", null, new { fieldSet = new { fields } })).Errors));
    }

    [Fact]
    public async Task CreateListItem_adds_items_with_their_fields_and_needs_a_list()
    {
        var fields = new Dictionary<string, string> { ["Site Url"] = Team, ["List"] = "Tasks", ["Content Type"] = "Task" };
        var custom = new Dictionary<string, object> { ["Title"] = "Call Acme", ["Priority"] = new { value = "2", type = "Number" }, ["Owner"] = new { value = "7", type = "Lookup" } };
        // List items carry no file, so the content is an empty array. Ids count up from 1 within
        // the fresh tenant's Tasks list, and the second item sends its custom fields as a plain
        // object holding only Title.
        var first = await _api.UploadAsync("CreateListItem", [], "item", new { fields, customFields = custom });
        var second = await _api.UploadAsync("CreateListItem", [], "item", new { fields, customFields = new { Title = "Write up" } });
        Assert.Equal(new[] { "1", "2" }, new[] { Reference(first, "ListItemId"), Reference(second, "ListItemId") });
        // The item's WebUrl is the list's display form for its id.
        Assert.EndsWith("/sites/team/Tasks/DispForm.aspx?ID=2", Reference(second, "WebUrl"));

        fields["List"] = "";
        // With an empty List and no customFields, the upload is refused with one error.
        Assert.Equal("A valid List name or id is required for upload", Assert.Single((await _api.UploadAsync("CreateListItem", [], "item", new { fields })).Errors));
    }

    [Fact]
    public async Task Browse_goes_from_the_site_to_its_sub_sites_libraries_folders_and_documents()
    {
        // a.pdf goes into a new 2024 folder and b.pdf into the library root.
        await UploadAsync("a.pdf", new { fields = Fields(("Sub Folder Path", "2024")) });
        await UploadAsync("b.pdf", new { fields = Fields() });
        var settings = new { BrowseType = "Documents and Folders", SiteUrl = Team };

        // Node names come from the URL's last segment, team and legal, not from the display names
        // Team and Legal.
        Assert.Equal("team", (await _api.RunAsync("browse", "DocumentAndFolder", "node", settings)).Json.GetProperty("node").GetProperty("name").GetString());
        var site = await _api.RunAsync("browse", "DocumentAndFolder", "children", settings);
        // The team site's children are the legal sub-site and the Contracts library; Tasks, a
        // generic list, is not among them. Contracts is last, so its id is taken from there.
        Assert.Equal(new[] { "legal", "Contracts" }, Names(site, "children"));
        var library = site["children"].Last().GetProperty("id").GetString();
        var contents = await _api.RunAsync("browse", "DocumentAndFolder", "children", settings, new { nodeId = library });
        // The library lists the 2024 folder before b.pdf. The Folders type keeps only that folder,
        // and its id, first in the list, opens it to show a.pdf.
        Assert.Equal(new[] { "2024", "b.pdf" }, Names(contents, "children"));
        Assert.Equal(new[] { "2024" }, Names(await _api.RunAsync("browse", "DocumentAndFolder", "children", new { BrowseType = "Folders", SiteUrl = Team }, new { nodeId = library }), "children"));
        Assert.Equal(new[] { "a.pdf" }, Names(await _api.RunAsync("browse", "DocumentAndFolder", "children", settings, new { nodeId = contents["children"].First().GetProperty("id").GetString() }), "children"));
    }

    [Fact]
    public async Task Search_filters_a_library_or_a_folder_by_type_and_name()
    {
        await UploadAsync("acme.pdf", new { fields = Fields(("Sub Folder Path", "2024")) });
        await UploadAsync("memo.docx", new { fields = Fields() });
        // Search runs inside the library named in the settings rather than from a node id.
        var settings = new { SiteUrl = Team, DocumentLibrary = "Contracts" };

        // Contains ignores case and reaches into sub folders, so ACME finds 2024/acme.pdf but not
        // memo.docx.
        Assert.Equal(new[] { "acme.pdf" }, Names(await _api.RunAsync("search", "DocumentAndFolder", "search", settings, Query("Files", "And", null, ("Contains", "ACME"))), "nodes"));
        // Or keeps an item when either filter holds: memo.docx by its start and acme.pdf by its
        // end.
        Assert.Equal(new[] { "acme.pdf", "memo.docx" }, Names(await _api.RunAsync("search", "DocumentAndFolder", "search", settings, Query("Files and Folders", "Or", null, ("StartsWith", "memo"), ("EndsWith", ".pdf"))), "nodes"));
        // With no filters the only folder is 2024, and passing its id as parentId narrows Files to
        // what that folder holds.
        var folder = (await _api.RunAsync("search", "DocumentAndFolder", "search", settings, Query("Folders", "And", null)))["nodes"].Single();
        Assert.Equal(new[] { "acme.pdf" }, Names(await _api.RunAsync("search", "DocumentAndFolder", "search", settings, Query("Files", "And", folder.GetProperty("id").GetString())), "nodes"));
    }

    [Theory]
    [InlineData("Tasks", "Files", "List is not of type Document Library")]
    [InlineData("Contracts", "Sites", "Search type 'Sites' is not supported")]
    public async Task Search_needs_a_document_library_and_a_known_type(string list, string type, string error)
    {
        // Tasks is a generic list, not a document library, and Sites is refused as a search type
        // even on a library.
        var answer = await _api.RunAsync("search", "DocumentAndFolder", "search", new { SiteUrl = Team, DocumentLibrary = list }, Query(type, "And", null));
        Assert.Equal(error, Assert.Single(answer.Errors));
    }
}
