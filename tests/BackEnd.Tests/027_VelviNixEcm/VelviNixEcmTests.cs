/*
 * Runs the CMIS connector's connection, sign-in, lookup, search and upload jobs through the
 * program's HTTP routes using the shared ConnectorApi helper. It checks the answers and, for
 * uploads, reads the repository back with CmisRepository.QueryAsync. xUnit builds a new instance
 * for each test, so InitializeAsync runs before each one: it creates a fresh repository, sets the
 * release and points ConnectionSettings at that repository before the test body runs. Small
 * helpers shape request bodies (Query), flatten answers into "name=value" strings (Pairs) and pull
 * an upload's returned ids (Reference), so most assertions compare plain string arrays.
 */
using System.Net.Http.Json;
using System.Text.Json;
using System.Text.Json.Nodes;
using BackEnd.Tests.Connectors;

namespace BackEnd.Tests.VelviNixEcm;

/// <summary>
/// The VelviNix ECM (CMIS) connector's jobs (027 over the DotCMIS stand-in) through the program's
/// routes, against the ECM stand-in. Each test works in a repository of its own.
/// </summary>
public class VelviNixEcmTests : IClassFixture<ConnectorsFactory>, IAsyncLifetime
{
    /// <summary>
    /// Tests overwrite ConnectionSettings and Authorisation on this object. InitializeAsync resets
    /// ConnectionSettings before every test, but nothing in this class resets Authorisation.
    /// </summary>
    private readonly ConnectorApi _api;
    /// <summary>
    /// Set in InitializeAsync rather than the constructor because creating it is asynchronous.
    /// Connection reads its Id, so it must exist before ConnectionSettings is assigned.
    /// </summary>
    private CmisRepository _repo;

    public VelviNixEcmTests(ConnectorsFactory factory) => _api = factory.Api("VelviNix.Ecm.Cmis");

    public async Task InitializeAsync()
    {
        _repo = await CmisRepository.CreateAsync();
        // SetVersionAsync is static, so the release is not tied to this repository. Setting it
        // here undoes a release changed by an earlier test, such as the index-types theory.
        await CmisRepository.SetVersionAsync("May 2019 ECM");
        _api.ConnectionSettings = Connection();
    }

    public Task DisposeAsync() => Task.CompletedTask;

    /// <summary>
    /// Builds the six connection settings the connector expects. A null repository falls back to
    /// this test's repository id, while an empty string is passed as it is, which is how the check
    /// theory gets the blank-id error.
    /// </summary>
    private object Connection(string repository = null, string grantType = "Client Credentials") => new
    {
        Server = CmisRepository.Server, Repository = repository ?? _repo.Id, GrantType = grantType, ClientId = "app", ClientSecret = "secret",
        RedirectUri = "http://localhost/api/integrations/oAuthCallback"
    };

    /// <summary>
    /// Flattens each element of answer[list] into "name=value" using JsonElement.ToString, which
    /// gives a string's text without quotes and a JSON true as "True". For example, a node with id
    /// "71" and name "Jameson, Ann", read with name "id" and value "name", becomes "71=Jameson,
    /// Ann".
    /// </summary>
    private static string[] Pairs(Answer answer, string list = "values", string name = "name", string value = "value")
        => answer[list].Select(v => $"{v.GetProperty(name)}={v.GetProperty(value)}").ToArray();

    /// <summary>
    /// Every filter is joined with And. With no filters it sends an empty list, which the user
    /// search uses to ask for every entry.
    /// </summary>
    private static object Query(string type, params (string Field, string Op, string Value)[] filters)
        => new { query = new { typeId = type, @operator = "And", filters = filters.Select(f => new { fieldId = f.Field, @operator = f.Op, value = f.Value }) } };

    /// <summary>
    /// Sends the text as UTF-8 bytes under the file name letter.txt and wraps the field dictionary
    /// as {fields}. Optional job settings such as UploadChunkSize go in settings.
    /// </summary>
    private Task<Answer> UploadAsync(string text, object fields, object settings = null)
        => _api.UploadAsync("UploadDocument", System.Text.Encoding.UTF8.GetBytes(text), "letter.txt", new { fields }, settings);

    /// <summary>
    /// Reads the internalValue of the documentReferences entry with the given key. Single throws if
    /// the answer has no such key or more than one, which fails the test.
    /// </summary>
    private static string Reference(Answer upload, string key) => upload["documentReferences"].Single(r => r.GetProperty("key").GetString() == key).GetProperty("internalValue").GetString();

    [Fact]
    public async Task Connection_settings_check_and_heartbeat()
    {
        var settings = await _api.GetAsync("settings");
        // The keys must come back in exactly this order, which matches the anonymous object built
        // by Connection.
        Assert.Equal(new[] { "Server", "Repository", "GrantType", "ClientId", "ClientSecret", "RedirectUri" },
            settings.Json.EnumerateArray().Select(s => s.GetProperty("key").GetString()));

        Assert.Equal("Success", (await _api.PostAsync("check")).Status);
        Assert.True((await _api.GetAsync("heartbeat")).Json.GetProperty("alive").GetBoolean());
    }

    [Fact]
    public async Task Client_credentials_sign_in_is_delegated_with_nowhere_to_send_the_user()
    {
        var answer = (await _api.PostAsync("authorisation")).Json;

        // A client-credentials connection needs no browser step, so the answer carries a JSON null
        // as its authorisation URI rather than an empty string.
        Assert.Equal(("Delegated", JsonValueKind.Null), (answer.GetProperty("type").GetString(), answer.GetProperty("authorisationUri").ValueKind));
    }

    [Fact]
    public async Task Interactive_sign_in_completes_through_oAuthCallback()
    {
        // Switching the grant type makes the connector start an OAuth2 authorisation-code flow
        // instead of the delegated one.
        _api.ConnectionSettings = Connection(grantType: "Authorization Code");
        var authorisation = (await _api.PostAsync("authorisation")).Json;
        Assert.Equal("OAuth2", authorisation.GetProperty("type").GetString());
        var start = authorisation.GetProperty("authorisationUri").GetString()!;
        Assert.StartsWith(CmisRepository.Server + "/oauth2/authorize?", start);

        // Redirects are turned off so the authorize endpoint's redirect is captured rather than
        // followed. Its Location holds the program's callback address with the code in its query
        // string.
        using var browser = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false });
        var callback = (await browser.GetAsync(start)).Headers.Location!.ToString();
        // Only the part after the first '?' is forwarded to the program's oAuthCallback route; if
        // there were no '?', IndexOf would give -1 and the slice would start at 0, sending the
        // whole string. The JSON the route returns becomes the Authorisation sent with later
        // calls, and the check and lookup below prove it works.
        _api.Authorisation = await _api.Client.GetFromJsonAsync<JsonObject>("api/integrations/oAuthCallback?" + callback[(callback.IndexOf('?') + 1)..]);

        Assert.Equal("Success", (await _api.PostAsync("check")).Status);
        Assert.Equal(new[] { "Complaint=7", "Enquiry=5" }, Pairs(await _api.RunAsync("lookup", "CallType", "values")));
    }

    [Theory]
    [InlineData("forged", null, "Unauthorised", "Unauthorised")]
    [InlineData(null, "nosuch", "ConnectionError", "Repository 'nosuch' not found")]
    [InlineData(null, "", "ConnectionError", "Repository ID cannot be blank (Parameter 'repository_id')")]
    public async Task Check_reports_a_refused_token_or_an_unknown_repository(string token, string repository, string status, string error)
    {
        // A non-null token selects the authorisation-code grant, so the forged token is what gets
        // sent. The repository cases keep client credentials and a null token, so only the
        // repository id can make them fail.
        _api.ConnectionSettings = Connection(repository, token == null ? "Client Credentials" : "Authorization Code");
        _api.Authorisation = new { type = "OAuth2", oAuth = new { accessToken = token } };

        var answer = await _api.PostAsync("check");

        // Assert.Single also proves that exactly one error was reported.
        Assert.Equal((status, error), (answer.Status, Assert.Single(answer.Errors)));
    }

    [Theory]
    [InlineData("CallSite", "Depot=1,Library=2,Town Hall=3")]
    [InlineData("CallType", "Complaint=7,Enquiry=5")]
    [InlineData("Classification", "FIN - Finance=10,LEG - Legal=12")]
    [InlineData("QuickAddProfile", "Contracts=502,Invoices=501")]
    public async Task Lookups_list_the_repository_lists_by_name(string lookup, string values)
    {
        // Values are ordered by name, not by id: Complaint (7) comes before Enquiry (5).
        Assert.Equal(values.Split(','), Pairs(await _api.RunAsync("lookup", lookup, "values")));
    }

    [Fact]
    public async Task View_lookup_lists_the_index_views_and_documents()
    {
        // The check box's checked value is "false" (ViewLookupProvider's setting definition)
        var plain = await _api.RunAsync("lookup", "View", "values");
        var withIds = await _api.RunAsync("lookup", "View", "values", new { DisplayIds = "false" });

        // Without the setting, each pair is just the view's name and id. With it, the id is
        // appended in brackets to the name, while the value stays the id.
        Assert.Equal(new[] { "Documents=docs", "Matters=index-132400" }, Pairs(plain));
        Assert.Equal(new[] { "Documents [docs]=docs", "Matters [index-132400]=index-132400" }, Pairs(withIds));
    }

    [Theory]
    [InlineData("SELECT * FROM t1indexentrytype WHERE cmis:userText2 = 'Lease renewal'", "{1:cmis:userText1} / {2:cmis:userText2}", "{2:URL}", "M-100 / Lease renewal=11-22-x-x-x-x-132400")]
    [InlineData("indexentry-12-x-x-x-x-x-132400", "{cmis:description}", "{URL}", "Matter M-200=12-x-x-x-x-x-132400")]
    public async Task Object_property_lookup_formats_the_first_index_found(string query, string display, string output, string value)
    {
        // The first case finds the entry through a CMIS query. The expected pair shows {1:…}
        // filled with M-100, the number of the level-1 matter above it, and {2:…} with the entry's
        // own "Lease renewal". The second case passes an object id instead of a query.
        var answer = await _api.RunAsync("lookup", "ObjectProperty", "values", new { LookupQuery = query, DisplayValueFormat = display, OutputValueFormat = output });

        Assert.Equal(value, Assert.Single(Pairs(answer)));
    }

    [Theory]
    [InlineData("", null, "Error", "A valid Lookup Query is required.")]
    [InlineData("SELECT * FROM t1indexentrytype WHERE cmis:userText1 = 'M-900'", null, "Error", "Lookup query produced no results.")]
    [InlineData("SELECT * FROM t1indexentrytype WHERE cmis:userText1 = 'M-900'", "Return Success", "Success", null)]
    [InlineData("SELECT * FROM t1indexentrytype WHERE cmis:userText1 IN 'M'", null, "Error", "Invalid query: unknown operator 'IN'")]
    public async Task Object_property_lookup_checks_its_query_and_empty_results(string query, string emptyHandling, string status, string error)
    {
        // The format settings are fixed so only the query and EmptyResultHandling vary. A missing
        // match is an error by default but becomes Success with no error under "Return Success".
        // An unsupported operator such as IN comes back as a reported error.
        var answer = await _api.RunAsync("lookup", "ObjectProperty", "values", new { LookupQuery = query, DisplayValueFormat = "{URL}", OutputValueFormat = "{URL}", EmptyResultHandling = emptyHandling });

        // SingleOrDefault yields null when there are no errors, which matches the null expected in
        // the Success case, and it throws if more than one error came back.
        Assert.Equal((status, error), (answer.Status, answer.Errors.SingleOrDefault()));
    }

    [Theory]
    [InlineData("May 2019 ECM", "Matter Description,Matter Number", "cmis:userText2,2")]
    [InlineData("June 2017 ECM", "userText1", "cmis:userText1,1")]
    public async Task Index_search_types_come_from_field_details_or_from_a_sample_entry(string release, string captions, string field)
    {
        // Changes the release after InitializeAsync so the connector takes its other path. One
        // release supplies field details with captions; the other has none, and the field comes
        // from a sample entry's property names.
        await CmisRepository.SetVersionAsync(release);

        var types = await _api.RunAsync("search", "Index", "types", new { SearchViews = "index-132400" });

        var type = Assert.Single(types["types"]);
        Assert.Equal("Matters", type.GetProperty("displayName").GetString());
        Assert.Equal(captions.Split(','), type.GetProperty("fields").EnumerateArray().Select(f => f.GetProperty("displayName").GetString()));
        // Field ids pair the property name with a level number after a comma; for example,
        // cmis:userText2 at level 2 gives "cmis:userText2,2". The search filters below use the
        // same form.
        Assert.Equal(field, type.GetProperty("fields")[0].GetProperty("id").GetString());
    }

    [Fact]
    public async Task Index_search_finds_entries_with_their_ancestors_and_descendants()
    {
        // Matching a level-2 entry returns it with its level-1 ancestor first. Matching the
        // level-1 entry returns it followed by its two children, and in the expected list only
        // that parent is a container.
        var child = await _api.RunAsync("search", "Index", "search", null, Query("index-132400", ("cmis:userText2,2", "Contains", "renewal")));
        var parent = await _api.RunAsync("search", "Index", "search", null, Query("index-132400", ("cmis:userText1,1", "Equals", "M-100")));
        // A view list containing an unknown id reports that view. No SearchViews setting at all
        // reports the required-views error.
        var views = await _api.RunAsync("search", "Index", "types", new { SearchViews = "index-132400,index-404" });
        var none = await _api.RunAsync("search", "Index", "types");

        Assert.Equal(new[] { "11-x-x-x-x-x-132400=Matter M-100", "11-22-x-x-x-x-132400=Lease renewal" }, Pairs(child, "nodes", "id", "name"));
        Assert.Equal(new[] { "11-x-x-x-x-x-132400=True", "11-21-x-x-x-x-132400=False", "11-22-x-x-x-x-132400=False" }, Pairs(parent, "nodes", "id", "isContainer"));
        Assert.Equal("Could not find view 'index-404'", Assert.Single(views.Errors));
        Assert.Equal("Search settings are not configured correctly. One or more search views are required.", Assert.Single(none.Errors));

        // Adds a field definition for userText3 at level 6 under the root folder so that level 6
        // can be searched. The entry that follows carries all six level numbers, which gives the
        // id 12-31-41-51-61-71-132400.
        await _repo.ItemAsync("rootfolder", new JsonObject
        {
            ["cmis:objectTypeId"] = "t1fielddetailtype", ["cmis:name"] = "userText3", ["cmis:indexNumber"] = 132400, ["cmis:userFieldNumber"] = 3,
            ["cmis:defaultCaption"] = "Deed", ["cmis:display"] = true, ["cmis:fieldType"] = 10, ["cmis:levelNumber"] = 6
        });
        await _repo.Entry([12, 31, 41, 51, 61, 71], ("cmis:userText3", "Deed"), ("cmis:description", "Deed"));
        var deepest = await _api.RunAsync("search", "Index", "search", null, Query("index-132400", ("cmis:userText3,6", "Equals", "Deed")));
        // The expected nodes are the top-level entry of that branch and the new deep entry itself.
        Assert.Equal(new[] { "12-x-x-x-x-x-132400=Matter M-200", "12-31-41-51-61-71-132400=Deed" }, Pairs(deepest, "nodes", "id", "name"));
    }

    [Fact]
    public async Task User_and_group_search_matches_part_of_the_name()
    {
        // Equals on Name still matches part of the name: "son" finds "Jameson, Ann".
        var son = await _api.RunAsync("search", "UserAndGroup", "search", null, Query("UserAndGroup", ("Name", "Equals", "son")));
        // No filters plus MaxResults 2 returns the first two users in the order shown.
        var firstTwo = await _api.RunAsync("search", "UserAndGroup", "search", new { MaxResults = "2" }, Query("UserAndGroup"));

        Assert.Equal(new[] { "71=Jameson, Ann" }, Pairs(son, "nodes", "id", "name"));
        Assert.Equal(new[] { "71=Jameson, Ann", "72=Smith, Bob" }, Pairs(firstTwo, "nodes", "id", "name"));
    }

    [Fact]
    public async Task Upload_fields_offer_the_document_type_with_browse_lists()
    {
        var custom = await _api.RunAsync("upload", "UploadDocument", "customfields");
        var fields = custom.Json.GetProperty("customFields").GetProperty("fields").EnumerateArray().ToList();

        // Only External Reference has no browse list, and fields[3] below is that field, which
        // must be filled in.
        Assert.Equal(new[] { "Call Site=True", "Call Type=True", "Quick Add Profile=True", "External Reference=False" }, fields.Select(f => $"{f.GetProperty("name")}={f.GetProperty("isBrowsable")}"));
        Assert.Equal("Required", fields[3].GetProperty("valueRequired").GetString());
        // Class Name has a browse list too, though it is not among the four custom fields above.
        // Only the first item of each list is checked, as "value=Name".
        foreach (var (field, values) in new[] { ("Call Site", "1=Depot"), ("Call Type", "7=Complaint"), ("Class Name", "10=FIN"), ("Quick Add Profile", "502=Contracts") })
        {
            var browse = await _api.RunAsync("upload", "UploadDocument", "fieldvalues", null, new { field });
            Assert.Equal(values, browse["items"].Select(i => $"{i.GetProperty("value")}={i.GetProperty("properties").GetProperty("Name")}").First());
        }
    }

    [Fact]
    public async Task Upload_creates_a_registered_document_with_notes_indexes_and_chunks()
    {
        // 600,000 bytes with a 256 KB chunk size must go up in three pieces, two full and one
        // partial, whether a KB is 1,000 or 1,024 bytes. The stored content length of 600000 shows
        // they were joined.
        var file = new string('x', 600_000);
        // A value of the form "text -obj$ID n" carries the id after the marker, as Class Name
        // shows by storing classId 12. " || " separates several values, so two indexes and two
        // notes are sent, with titles and texts paired by position. Call Site and Quick Add
        // Profile go as Custom objects, one with the marker and one with a bare id.
        var upload = await UploadAsync(file, new Dictionary<string, object>
        {
            ["Precis"] = "Lease agreement", ["Class Name"] = "Legal -obj$ID 12", ["Author"] = "Ann", ["Document Date"] = "2024-03-05",
            ["Document Indexes"] = "M-100 -obj$ID 11-x-x-x-x-x-132400 || Depot -obj$ID 11-21-x-x-x-x-132400", ["External Reference"] = "EXT-1",
            ["Note Title"] = "Signed || Filed", ["Note Text"] = "Signed by both || Filed in cabinet",
            ["Call Site"] = new { value = "Depot -obj$ID 1", type = "Custom" }, ["Quick Add Profile"] = new { value = "501", type = "Custom" }
        }, new { UploadChunkSize = "256 KB" });

        // The answer returns both the document id and its document set id. Notes hang off the
        // document object and index relationships off the set's folder, as the queries below show.
        var (id, set) = (Reference(upload, "DocumentId"), Reference(upload, "DocumentSetId"));
        var document = Assert.Single(await _repo.QueryAsync($"SELECT * FROM t1DocumentType WHERE cmis:documentId = {id}"));
        Assert.Equal(("Lease agreement", "12", "1", "501", "true", "600000"),
            (document["cmis:precis"], document["cmis:classId"], document["cmis:callSiteNo"], document["cmis:qapId"], document["cmis:registered"], document["cmis:contentStreamLength"]));
        Assert.Equal(new[] { "Signed", "Filed" }, (await _repo.QueryAsync($"SELECT * FROM t1documentnotetype WHERE cmis:documentId = 'document-{id}'")).Select(n => n["cmis:name"]));
        Assert.Equal(new[] { "indexentry-11-x-x-x-x-x-132400", "indexentry-11-21-x-x-x-x-132400" },
            (await _repo.QueryAsync($"SELECT * FROM t1IndexEntryRelationshipType WHERE cmis:sourceId = 'folder-{set}'")).Select(r => r["cmis:targetId"]));

        // Searching the docs view finds the document by "lease", in a different case from "Lease
        // agreement". The node id is the set id, not the document id.
        var search = await _api.RunAsync("search", "Document", "search", null, Query("docs", ("cmis:description,1", "Contains", "lease")));
        Assert.Equal(new[] { $"{set}=Lease agreement" }, Pairs(search, "nodes", "id", "name"));
    }

    [Fact]
    public async Task Upload_to_a_document_makes_its_next_version()
    {
        var first = await UploadAsync("v1", new Dictionary<string, string> { ["Precis"] = "Letter" });
        // Naming an existing document, or in the next upload its document set, adds a version to
        // that set instead of creating a new document.
        var second = await UploadAsync("v2", new Dictionary<string, string> { ["Document"] = Reference(first, "DocumentId"), ["Note Title"] = "Revised", ["Note Text"] = "v2" });
        var third = await UploadAsync("v3", new Dictionary<string, string> { ["Document Set"] = Reference(first, "DocumentSetId") });

        Assert.Equal(Reference(first, "DocumentSetId"), Reference(third, "DocumentSetId"));
        var versions = await _repo.QueryAsync($"SELECT * FROM t1DocumentType WHERE cmis:documentSetId = {Reference(first, "DocumentSetId")}");
        // Only the last version is the latest, and each upload's DocumentId is the id of its own
        // version, in label order.
        Assert.Equal(new[] { "1=false", "2=false", "3=true" }, versions.Select(v => $"{v["cmis:versionLabel"]}={v["cmis:isLatestVersion"]}"));
        Assert.Equal(Reference(third, "DocumentId"), versions[2]["cmis:documentId"]);
        Assert.Equal(Reference(second, "DocumentId"), versions[1]["cmis:documentId"]);
    }

    [Theory]
    [InlineData("Document", "404", "Object 'document-404' not found")]
    [InlineData("Note Title", "Only a title", "Document note must have a description (Parameter 'description')")]
    [InlineData("Document Indexes", "99-x-x-x-x-x-132400", "Object 'indexentry-99-x-x-x-x-x-132400' not found")]
    [InlineData("Colour", "red", "Document property 'Colour' does not exist")]
    public async Task Upload_reports_an_unknown_id_or_an_incomplete_field(string field, string value, string error)
    {
        // Each case adds one bad field next to a valid Precis, so the single error must come from
        // that field.
        var answer = await UploadAsync("x", new Dictionary<string, string> { ["Precis"] = "x", [field] = value });

        Assert.Equal(("Error", error), (answer.Status, Assert.Single(answer.Errors)));
    }
}
