/*
 * Checks the content manager connector end to end: each test drives the program's connector routes
 * through a ConnectorApi, and the remote service records what the connector sends. ServiceData
 * runs once per test class and seeds users (locations), record types and a field definition,
 * giving each name a random tag so that results from other runs cannot match. The test class's
 * helpers upload a small file with field and custom-field maps, then read back the record number.
 * Assertions look at the route's answer and also at ContentManager.FindRecord, which reads the
 * service's own copy of the record. A final class checks how one service-model enum defaults.
 */
using System.Net.Http.Json;
using System.Text.Json;
using BackEnd.Tests.Connectors;
using RemoteApis;

namespace BackEnd.Tests.AlraViaContentManager;

/// <summary>
/// The service API stand-in's users, record types and field, tagged so that no other run meets them.
/// </summary>
public sealed class ServiceData
{
    /// <summary>
    /// Six hex characters cut from a Guid in "N" form, which has no hyphens; the tag goes on every
    /// seeded name and on each lookup value built from it.
    /// </summary>
    public string Tag { get; } = Guid.NewGuid().ToString("N")[..6];

    public string BaseUrl { get; } = RemoteServer.BaseUrl + "contentmanager/";

    public ServiceData()
    {
        using var client = new HttpClient { BaseAddress = new Uri(BaseUrl) };
        // Fresh JsonSerializerOptions keep the anonymous objects' PascalCase property names, where
        // JsonContent.Create would otherwise use web (camelCase) defaults; the call blocks on
        // .Result because a constructor cannot await, and any non-success status throws and fails
        // the fixture.
        void Post(string path, object body) => client.PostAsync(path, JsonContent.Create(body, options: new JsonSerializerOptions())).Result.EnsureSuccessStatusCode();
        // Only this location has an email address, so the email-prefix search case expects one
        // hit.
        Post("Location", new { LocationLogsInAs = "jsmith" + Tag, Password = "pw", LocationSurname = "Smith" + Tag, LocationGivenNames = "Jane", LocationEmailAddress = $"jane{Tag}@example.test" });
        Post("Location", new { LocationLogsInAs = "bsmythe" + Tag, Password = "pw", LocationSurname = "Smythe" + Tag, LocationGivenNames = "Bob" });
        Post("Location", new { LocationLogsInAs = "ajones" + Tag, Password = "pw", LocationSurname = "Jones" + Tag, LocationGivenNames = "Al" });
        // Has a login name but no password or given names, unlike the Basic sign-in users above.
        Post("Location", new { LocationLogsInAs = "user@127.0.0.1", LocationSurname = "Oidc" + Tag });
        Post("RecordType", new { RecordTypeName = "Folder" + Tag });
        Post("RecordType", new { RecordTypeName = "Document" + Tag });
        // The definition is looked up by its name "Project", but the tests read stored values
        // under the tagged search clause name; it is attached only to the tagged Document type.
        Post("FieldDefinition", new { FieldDefinitionName = "Project", FieldDefinitionSearchClauseName = "project" + Tag, RecordTypes = new[] { "Document" + Tag } });
    }
}

/// <summary>
/// Connector 022's jobs, run through the program's connector routes against the service API stand-in.
/// </summary>
public class ContentManagerTests(ConnectorsFactory factory, ServiceData data) : IClassFixture<ConnectorsFactory>, IClassFixture<ServiceData>
{
    /// <summary>
    /// Every route call in this class goes through this client, so ConnectionSettings and
    /// Authorisation set on it apply to the calls that follow.
    /// </summary>
    private readonly ConnectorApi _api = factory.Api("MicroFocus.ContentManager");
    private readonly string _tag = data.Tag;

    /// <summary>
    /// Signs in as the seeded user jsmith plus the tag; a wrong password or an unknown
    /// impersonation name makes the check answer Unauthorised.
    /// </summary>
    private object Basic(string password = "pw", string impersonate = null)
        => new { ServiceBaseUrl = data.BaseUrl, AuthenticationType = "Basic", Username = "jsmith" + _tag, Password = password, ImpersonateUser = impersonate };

    private Task<Answer> Upload(string key, Dictionary<string, object> fields, Dictionary<string, object> customFields = null)
    {
        // ??= keeps any settings a test has already chosen and otherwise falls back to a correct
        // Basic sign-in.
        _api.ConnectionSettings ??= Basic();
        // Each upload sends the same seven bytes as doc.txt; customFields is serialized as null
        // when no map is given.
        return _api.UploadAsync(key, "content"u8.ToArray(), "doc.txt", new { fields, customFields });
    }

    /// <summary>
    /// Tags the record type, uploads, and takes the internal value of the documentReferences entry
    /// whose key is "RecordNumber"; First throws if the answer has no such entry, and that fails
    /// the calling test.
    /// </summary>
    private async Task<string> NewRecord(string title, string type = "Document", string container = null)
        => (await Upload("NewRecord", new() { ["Title"] = title, ["Record Type"] = type + _tag, ["Container"] = container })).Json
            .GetProperty("documentReferences").EnumerateArray().First(r => r.GetProperty("key").GetString() == "RecordNumber").GetProperty("internalValue").GetString();

    private static IEnumerable<string> Names(Answer answer, string list) => answer[list].Select(n => n.GetProperty("name").GetString());

    [Fact]
    public async Task Settings_Basic_check_and_heartbeat()
    {
        var settings = await _api.GetAsync("settings");
        // Twelve settings are expected, and the second one is the authentication type with Basic
        // as its default.
        Assert.Equal(12, settings.Json.GetArrayLength());
        Assert.Equal("Basic", settings.Json[1].GetProperty("defaultValue").GetString());

        _api.ConnectionSettings = Basic();
        Assert.Equal("Success", (await _api.PostAsync("check")).Status);
        // Basic sign-in has no authorisation step, so the authorisation route reports type None.
        Assert.Equal("None", (await _api.PostAsync("authorisation")).Json.GetProperty("type").GetString());
        Assert.True((await _api.GetAsync("heartbeat")).Json.GetProperty("alive").GetBoolean());
    }

    [Theory]
    [InlineData("wrong", null)]
    [InlineData("pw", "nobody")]
    public async Task Check_refuses_a_wrong_password_or_an_unknown_user_to_impersonate(string password, string impersonate)
    {
        _api.ConnectionSettings = Basic(password, impersonate);
        Assert.Equal("Unauthorised", (await _api.PostAsync("check")).Status);
    }

    [Fact]
    public async Task Oidc_sign_in_completes_through_the_callback_and_passes_the_check()
    {
        var oauth = data.BaseUrl + "oauth/";
        _api.ConnectionSettings = new
        {
            ServiceBaseUrl = data.BaseUrl, AuthenticationType = "OpenID Connect", AuthorisationEndpoint = oauth + "authorise",
            TokenEndpoint = oauth + "token", ClientId = "backend", ClientSecret = "secret", Scopes = "openid"
        };
        // The program builds the authorise URI; a client that does not follow redirects then plays
        // the browser and keeps the Location header that the authorise endpoint answers with.
        var authorise = (await _api.PostAsync("authorisation")).Json.GetProperty("authorisationUri").GetString();
        using var browser = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false });
        var redirect = (await browser.GetAsync(authorise)).Headers.Location!;

        // The redirect's query string is passed unchanged to the program's callback route, and the
        // JSON it returns becomes the client's authorisation for the check below.
        _api.Authorisation = await _api.Client.GetFromJsonAsync<JsonElement>("api/integrations/oAuthCallback" + redirect.Query);

        Assert.Equal("Success", (await _api.PostAsync("check")).Status);
    }

    [Fact]
    public async Task NewRecord_files_a_document_in_a_folder_with_its_fields()
    {
        var folder = await NewRecord("Projects", "Folder");
        // "Finalise" = "yes" should come back as IsFinal true, and the custom field given by
        // definition name "Project" should be stored under the tagged search clause name.
        var answer = await Upload("NewRecord", new() { ["Title"] = "Budget", ["Record Type"] = "Document" + _tag, ["Container"] = folder, ["Finalise"] = "yes" },
            new() { ["Project"] = new { value = "Apollo", type = "String" } });

        Assert.Equal("Success", answer.Status);
        var record = ContentManager.FindRecord(answer["documentReferences"].First().GetProperty("internalValue").GetString());
        Assert.Equal(("Budget", true, "Apollo", 1), (record.Title, record.IsFinal, record.Fields["project" + _tag], record.Revisions.Count));
        // The new record's Container holds the folder's Uri, not its record number.
        Assert.Equal(ContentManager.FindRecord(folder).Uri, record.Container);
    }

    [Theory]
    [InlineData("Memo", "Minutes", null, "Could not find record type 'Memo'.")]
    [InlineData("Document", "", null, "[UpdateError] RecordTitle is required")]
    [InlineData("Document", "Minutes", "NOPE-1", "Could not find record by number 'NOPE-1'.")]
    public async Task NewRecord_reports_an_unknown_type_a_missing_title_or_an_unknown_container(string type, string title, string container, string error)
    {
        // "Memo" is left untagged so that no record type matches it; the other cases use the
        // tagged Document type, which does exist.
        var answer = await Upload("NewRecord", new() { ["Title"] = title, ["Record Type"] = type == "Memo" ? type : type + _tag, ["Container"] = container });
        Assert.Equal(("Error", error), (answer.Status, Assert.Single(answer.Errors)));
    }

    [Fact]
    public async Task SearchRecords_filters_by_title_record_type_and_number()
    {
        // Only the two records titled with this marker should match the title filter, so
        // "unrelated" checks that it is excluded.
        var marker = "find" + _tag;
        var document = await NewRecord(marker + " letter");
        await NewRecord(marker + " box", "Folder");
        await NewRecord("unrelated");
        _api.ConnectionSettings = Basic();
        // @operator is needed because operator is a C# keyword; the @ is not part of the JSON
        // property name.
        object Query(string field, string op, string value) => new { query = new { filters = new[] { new { fieldId = field, @operator = op, value } } } };

        var byTitle = await _api.RunAsync("search", "SearchRecords", "search", arguments: Query("typedTitle", "Contains", marker));
        // The RecordTypeFilters setting narrows the same title query to Documents, which leaves
        // out the Folder "box".
        var documents = await _api.RunAsync("search", "SearchRecords", "search", new { RecordTypeFilters = "Document" + _tag }, Query("typedTitle", "Contains", marker));
        var byNumber = await _api.RunAsync("search", "SearchRecords", "search", arguments: Query("number", "Equals", document));

        // Sorted first, because the assertion is about which records match and not the order they
        // come back in.
        Assert.Equal(new[] { marker + " box", marker + " letter" }, Names(byTitle, "nodes").Order());
        Assert.Equal(marker + " letter", Assert.Single(Names(documents, "nodes")));
        Assert.Equal(document, Assert.Single(byNumber["nodes"]).GetProperty("id").GetString());
    }

    [Theory]
    [InlineData("pw", "name", "Sm", "Success", 2)]
    [InlineData("pw", "email", "jane", "Success", 1)]
    [InlineData("wrong", "name", "Sm", "Unauthorised", 0)]
    public async Task SearchLocations_matches_the_start_of_a_field_and_answers_unauthorised_when_refused(string password, string field, string value, string status, int count)
    {
        _api.ConnectionSettings = Basic(password);
        // Both filters go into one query; the "Sm" name prefix is expected to match the two seeded
        // locations Smith and Smythe but not Jones, and a refused sign-in gives zero nodes.
        var answer = await _api.RunAsync("search", "SearchLocations", "search", arguments: new
        {
            query = new { maxResults = 10, filters = new[] { new { fieldId = field, @operator = "StartsWith", value }, new { fieldId = "name", @operator = "StartsWith", value = _tag } } }
        });

        Assert.Equal((status, count), (answer.Status, answer["nodes"].Count()));
    }

    [Fact]
    public async Task BrowseRecords_gives_the_parent_record_and_its_contents()
    {
        var folder = await NewRecord("Cabinet", "Folder");
        await NewRecord("First", container: folder);
        await NewRecord("Second", container: folder);

        // The parent record is given as a setting for the node call and as a nodeId argument for
        // the children call.
        var node = await _api.RunAsync("browse", "BrowseRecords", "node", new { ParentRecord = folder });
        var children = await _api.RunAsync("browse", "BrowseRecords", "children", arguments: new { nodeId = folder });

        Assert.Equal("Cabinet", node.Json.GetProperty("node").GetProperty("name").GetString());
        // Not sorted, so the children must come back in the order they were created.
        Assert.Equal(new[] { "First", "Second" }, Names(children, "children"));
    }

    [Theory]
    [InlineData("", "No record number or URI is given.")]
    [InlineData("NOPE-9", "Could not find record 'NOPE-9'.")]
    public async Task BrowseRecords_fails_without_a_known_record(string parent, string error)
    {
        _api.ConnectionSettings = Basic();
        // An empty parent and an unknown one give different errors, and each answer has exactly
        // one error.
        var answer = await _api.RunAsync("browse", "BrowseRecords", "children", new { ParentRecord = parent });
        Assert.Equal(("Error", error), (answer.Status, Assert.Single(answer.Errors)));
    }

    [Fact]
    public async Task NewRecordVersion_adds_a_revision_with_its_comments()
    {
        var number = await NewRecord("Draft");
        var answer = await Upload("NewRecordVersion", new() { ["Record"] = number, ["Comments"] = "second draft" });

        Assert.Equal("Success", answer.Status);
        // The first revision, made by NewRecord, has null comments, and the version upload adds
        // the second one.
        Assert.Equal(new[] { null, "second draft" }, ContentManager.FindRecord(number).Revisions.Select(r => r.Comments));
        Assert.Contains("Could not find record by number 'NOPE-2'.", (await Upload("NewRecordVersion", new() { ["Record"] = "NOPE-2" })).Errors);
    }

    [Theory]
    [InlineData("OCR", "Success", "Ocr")]
    [InlineData("Scan", "Error", null)]
    public async Task NewRecordRendition_adds_a_rendition_of_a_known_type(string type, string status, string stored)
    {
        var number = await NewRecord("Scanned");
        // "OCR" is accepted and stored as type "Ocr"; "Scan" is refused, and then no rendition is
        // stored, so SingleOrDefault gives null.
        var answer = await Upload("NewRecordRendition", new() { ["Record"] = number, ["Rendition Type"] = type, ["Description"] = "text layer" });

        Assert.Equal(status, answer.Status);
        Assert.Equal(stored, ContentManager.FindRecord(number).Renditions.SingleOrDefault()?.Type);
    }

    [Fact]
    public async Task UpdateRecordMetadata_sets_field_values_and_refuses_unknown_fields()
    {
        var number = await NewRecord("Contract");
        var answer = await Upload("UpdateRecordMetadata", new() { ["Record"] = number }, new() { ["Project"] = new { value = "Gemini", type = "String" } });
        var unknown = await Upload("UpdateRecordMetadata", new() { ["Record"] = number }, new() { ["Colour"] = new { value = "Red", type = "String" } });

        Assert.Equal("Success", answer.Status);
        Assert.Equal("Gemini", ContentManager.FindRecord(number).Fields["project" + _tag]);
        // StartsWith, because the service adds more text after the part that names the field.
        Assert.StartsWith("Update record metadata failed, Error=Could not find field definition by name 'Colour'", Assert.Single(unknown.Errors));
    }

    [Fact]
    public async Task RemoveRevision_deletes_the_revision_with_that_uri()
    {
        var number = await NewRecord("Report");
        await Upload("NewRecordVersion", new() { ["Record"] = number });
        // The same record object is checked again after the removal, so the test depends on
        // FindRecord returning the object that the service goes on changing.
        var record = ContentManager.FindRecord(number);

        // Removes the first of the two revisions by its Uri, leaving the version added above.
        var answer = await Upload("RemoveRevision", new() { ["Revision"] = record.Revisions[0].Uri.ToString() });

        Assert.Equal("Success", answer.Status);
        Assert.Single(record.Revisions);
    }

    [Theory]
    [InlineData("abc", "Revision is not a valid unique identitier. Value='abc'")]
    [InlineData("999999", "Remove revision failed, Error=There is no revision 999999")]
    public async Task RemoveRevision_refuses_a_bad_or_unknown_uri(string revision, string error)
    {
        // "abc" fails before the service is called because it is not a number; "999999" reaches
        // the service, which has no such revision.
        var answer = await Upload("RemoveRevision", new() { ["Revision"] = revision });
        Assert.Equal(("Error", error), (answer.Status, Assert.Single(answer.Errors)));
    }
}

/// <summary>
/// The service model that connector 022 sends to and reads from the service API.
/// </summary>
public class ServiceModelTests
{
    [Fact]
    public void An_enum_property_holding_zero_reads_as_its_default_of_one()
    {
        // Zero is cast straight into the enum, yet the nullable property reads back as Active.
        var record = new IXVEVO.GARROLOR.ServiceModel.Record { Disposition = (IXVEVO.GARROLOR.ServiceModel.RecordDisp)0 };
        Assert.Equal(IXVEVO.GARROLOR.ServiceModel.RecordDisp.Active, record.Disposition.Value);
    }
}
