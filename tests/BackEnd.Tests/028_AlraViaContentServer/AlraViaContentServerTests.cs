/*
 * Checks the content server connector through the program's connector routes, and checks results
 * by calling the server directly over a second HttpClient. Before each test, InitializeAsync seeds
 * a new user, signs in as that user to get a ticket, creates the user's own folder and sets the
 * connector's sign-in settings; later helpers rely on the ticket header being set first. NodeAsync
 * posts multipart node bodies, with an optional file part, to create folders, documents,
 * categories, classifications and workflow nodes, and PropertiesAsync reads a node back so that
 * uploads can be checked field by field. The tests cover the check route, value lookups, browsing,
 * user and group searches, uploads, and the rollback that follows a failed upload step.
 */
using System.Net.Http.Json;
using System.Text.Json;
using AlraVia.ContentServer.Rest.Api.Models.Base;
using BackEnd.Tests.Connectors;

namespace BackEnd.Tests.AlraViaContentServer;

/// <summary>
/// The AlraVia Content Server connector's jobs through the program's routes, against the content
/// server's stand-in (stubs/RemoteApis/ContentServer.cs). Each test signs in as a user of its own
/// and works in a folder of its own; the server address is given without a trailing slash.
/// </summary>
public class AlraViaContentServerTests(ConnectorsFactory factory) : IClassFixture<ConnectorsFactory>, IAsyncLifetime
{
    /// <summary>
    /// Definition text sent as the content of each category node: an Invoice category with
    /// Customer, Region, Year and Due attributes and a Lines set holding Item and Qty; the IDs 2 to
    /// 8 given here are the numbers the stored-category assertion expects in its keys.
    /// </summary>
    private const string CategoryDefinition = "A<1,?,'DisplayName'='Invoice','Children'={"
        + "A<1,?,'ID'=2,'Type'=-1,'DisplayName'='Customer','Length'=32,'Required'=true>,"
        + "A<1,?,'ID'=3,'Type'=10,'DisplayName'='Region','ValidValues'={'North','South'}>,"
        + "A<1,?,'ID'=4,'Type'=12,'DisplayName'='Year','ValidValues'={2023,2024}>,"
        + "A<1,?,'ID'=5,'Type'=13,'DisplayName'='Due','ValidValues'={D/2024/3/5:0:0:0,D/2024/6/30:0:0:0}>,"
        + "A<1,?,'ID'=6,'Type'=-18,'DisplayName'='Lines','Children'={A<1,?,'ID'=7,'Type'=10,'DisplayName'='Item','ValidValues'={'Pen','Ink'}>,A<1,?,'ID'=8,'Type'=2,'DisplayName'='Qty'>}>}>";

    private readonly ConnectorApi _api = factory.Api("AlraVia.ContentServer.Rest");
    /// <summary>
    /// The trailing slash in the base address keeps "contentserver" in the path when relative URIs
    /// such as "v2/nodes" are resolved against it.
    /// </summary>
    private readonly HttpClient _server = new() { BaseAddress = new Uri(RemoteServer.BaseUrl + "contentserver/") };
    /// <summary>
    /// A new eight-hex-character user name for each test instance, so folders, categories and
    /// searches built from it do not clash between tests.
    /// </summary>
    private readonly string _user = "u" + Guid.NewGuid().ToString("N")[..8];
    /// <summary>
    /// _folder is the node ID of the folder named after the user, created in InitializeAsync and
    /// used as the upload target and browse root.
    /// </summary>
    private long _userId, _folder;

    /// <summary>
    /// xUnit runs this before each test; the order matters, because the node call needs the ticket
    /// header added after sign-in.
    /// </summary>
    public async Task InitializeAsync()
    {
        // The two security levels and two supplemental markings given here are the only ones the
        // lookups should list, and the upload cases that use level 2 rely on the user not holding
        // it.
        _userId = await SeedAsync(new
        {
            type = 1, name = _user, password = "pw", first_name = "Ann", last_name = "Lee", business_email = $"{_user}@example.test", office_location = "Legal",
            security_levels = new[] { new { name = "Public", desc = "Anyone", security_level = 1 }, new { name = "Secret", desc = "Few", security_level = 3 } },
            supplemental_markings = new[] { new { supplemental_marking = "NOFORN", desc = "No foreign" }, new { supplemental_marking = "HR", desc = "Human resources" } }
        });
        var ticket = await _server.PostAsync("v1/auth", new FormUrlEncodedContent(new Dictionary<string, string> { ["username"] = _user, ["password"] = "pw" }));
        // Added to the default headers, so every later direct server call in the test is made as
        // this user.
        _server.DefaultRequestHeaders.Add("OTCSTicket", (await ticket.Content.ReadFromJsonAsync<JsonElement>()).GetProperty("ticket").GetString());
        _folder = await NodeAsync(new { parent_id = 2000, name = _user, type = 0 });
        _api.ConnectionSettings = Settings();
    }

    public Task DisposeAsync() => Task.CompletedTask;

    /// <summary>
    /// Defaults give a correct Credentials sign-in with records management turned on; tests
    /// override the password, the method or that flag.
    /// </summary>
    private object Settings(string password = "pw", string method = "Credentials", string records = "true")
        => new { ServerAddress = RemoteServer.BaseUrl + "contentserver", AuthenticationMethod = method, OtdsServerAddress = RemoteServer.BaseUrl + "otds",
            Username = _user, Password = password, UseRecordsManagement = records };

    private async Task<long> SeedAsync(object member)
        => (await (await _server.PostAsJsonAsync("_seed/members", member)).Content.ReadFromJsonAsync<JsonElement>()).GetProperty("id").GetInt64();

    /// <summary>
    /// The node's JSON goes in a "body" form part, and file content is added only when given; the
    /// new node's ID is read from results.data.properties.id.
    /// </summary>
    private async Task<long> NodeAsync(object body, string content = null)
    {
        var form = new MultipartFormDataContent { { new StringContent(JsonSerializer.Serialize(body)), "body" } };
        if (content != null) form.Add(new StringContent(content), "file", "content.txt");
        var answer = await (await _server.PostAsync("v2/nodes", form)).Content.ReadFromJsonAsync<JsonElement>();
        return answer.GetProperty("results").GetProperty("data").GetProperty("properties").GetProperty("id").GetInt64();
    }

    private async Task<JsonElement> PropertiesAsync(long id)
        => (await _server.GetFromJsonAsync<JsonElement>($"v2/nodes/{id}")).GetProperty("results").GetProperty("data").GetProperty("properties");

    /// <summary>
    /// Each call creates a separate category node, named after the user so that it is unique.
    /// </summary>
    private Task<long> CategoryAsync() => NodeAsync(new { parent_id = 2001, name = "Invoice " + _user, type = 131 }, CategoryDefinition);

    private static string[] Names(Answer answer, string list, string property = "name") => answer[list].Select(n => n.GetProperty(property).GetString()).ToArray();

    [Fact]
    public async Task Settings_check_with_both_sign_ins_and_heartbeat()
    {
        var settings = await _api.GetAsync("settings");
        // Exactly these eight setting keys, in this order.
        Assert.Equal(new[] { "ServerAddress", "AuthenticationMethod", "OtdsServerAddress", "Username", "Password", "Domain", "UseRecordsManagement", "UseSecurityClearance" },
            settings.Json.EnumerateArray().Select(s => s.GetProperty("key").GetString()));

        Assert.Equal("Success", (await _api.PostAsync("check")).Status);
        // The second sign-in method also has to pass with the same user name and password.
        _api.ConnectionSettings = Settings(method: "AlraVia Directory Services");
        Assert.Equal("Success", (await _api.PostAsync("check")).Status);
        Assert.True((await _api.GetAsync("heartbeat")).Json.GetProperty("alive").GetBoolean());
    }

    [Theory]
    [InlineData("Credentials", "wrong", "Invalid", "Server returned HTTP status 401. ReasonPhrase = Unauthorized. Error = Invalid username or password.")]
    [InlineData("AlraVia Directory Services", "wrong", "Invalid", "Server returned HTTP status 401. ReasonPhrase = Unauthorized. Error = Invalid username or password.")]
    [InlineData("Kerberos", "pw", "Error", "Authentication method Kerberos not supported.")]
    public async Task Check_refuses_a_wrong_password_or_an_unknown_method(string method, string password, string status, string error)
    {
        // A wrong password gives status Invalid with the server's 401 text for both sign-in
        // methods, while an unsupported method gives status Error without calling the server.
        _api.ConnectionSettings = Settings(password, method);

        var answer = await _api.PostAsync("check");

        Assert.Equal(status, answer.Status);
        Assert.Equal(error, Assert.Single(answer.Errors));
    }

    [Theory]
    [InlineData("", "Credentials", "A valid Server Address is required. Value=''")]
    [InlineData("not a url", "Credentials", "A valid Server Address is required. Value='not a url'")]
    [InlineData("http://127.0.0.1:1/contentserver", "AlraVia Directory Services", "A valid OTDS Server URL is required. Value=''")]
    public async Task Check_needs_valid_addresses(string server, string method, string error)
    {
        // No second server address is set, so the third case passes the server address check and
        // then fails on the empty second address.
        _api.ConnectionSettings = new { ServerAddress = server, AuthenticationMethod = method, Username = _user, Password = "pw" };

        Assert.Equal(error, Assert.Single((await _api.PostAsync("check")).Errors));
    }

    [Theory]
    [InlineData("Region", null, null, "North,South")]
    [InlineData("year", null, null, "2023,2024")]
    [InlineData("Due", null, "dd/MM/yyyy", "05/03/2024,30/06/2024")]
    [InlineData("Item", "Lines", null, "Pen,Ink")]
    public async Task Category_attribute_values_come_from_the_category_definition(string attribute, string set, string format, string values)
    {
        var category = await CategoryAsync();

        // The attribute name match ignores case ("year" finds Year); DateFormat turns the Due
        // values, for example the first one into 05/03/2024 under dd/MM/yyyy; and AttributeSetName
        // finds Item inside Lines.
        var answer = await _api.RunAsync("lookup", "LookupCategoryAttributeValues", "values",
            new { CategoryId = category.ToString(), AttributeSetName = set, AttributeName = attribute, DateFormat = format });

        Assert.Equal("Success", answer.Status);
        Assert.Equal(values, string.Join(",", Names(answer, "values", "value")));
    }

    [Theory]
    [InlineData("", "Region", null, "Category id is not valid: Value=")]
    [InlineData("CAT", "", null, "Attribute name is required to perform this operation.")]
    [InlineData("CAT", "Colour", null, "Could not find attribute 'Colour'.")]
    [InlineData("CAT", "Item", "Rows", "Could not find attribute set 'Rows'.")]
    [InlineData("404", "Region", null, "Server returned HTTP status 404. ReasonPhrase = Not Found. Error = Node 404 was not found.")]
    public async Task Category_attribute_lookup_reports_what_it_cannot_find(string category, string attribute, string set, string error)
    {
        // The value "CAT" is replaced with a newly created category's ID, while "404" stays as an
        // ID the server does not know.
        category = category == "CAT" ? (await CategoryAsync()).ToString() : category;

        var answer = await _api.RunAsync("lookup", "LookupCategoryAttributeValues", "values", new { CategoryId = category, AttributeSetName = set, AttributeName = attribute });

        Assert.Equal("Error", answer.Status);
        Assert.Equal(error, Assert.Single(answer.Errors));
    }

    [Theory]
    [InlineData("LookupSecurityLevels", "Public=1,Secret=3")]
    [InlineData("LookupSupplementalMarkings", "No foreign=NOFORN,Human resources=HR")]
    public async Task Security_lookups_list_what_the_signed_in_user_holds(string lookup, string values)
    {
        var answer = await _api.RunAsync("lookup", lookup, "values");

        // Security levels pair each name with its level number, while markings pair the
        // description with the code, following the values seeded in InitializeAsync.
        Assert.Equal(values, string.Join(",", answer["values"].Select(v => v.GetProperty("name").GetString() + "=" + v.GetProperty("value").GetString())));
    }

    [Fact]
    public async Task Browse_classifications_from_the_classification_volume()
    {
        // A top classification that cannot be selected, with one selectable child and one that
        // cannot be selected, so that canSelect and FileNumber can both be checked.
        var top = await NodeAsync(new { parent_id = 2002, name = "Finance " + _user, type = 199, class_selectable = false, class_file_number = "FIN" });
        await NodeAsync(new { parent_id = top, name = "Invoices", type = 199, class_selectable = true, class_file_number = "FIN-01" });
        await NodeAsync(new { parent_id = top, name = "Payroll", type = 199, class_selectable = false, class_file_number = "FIN-02" });

        // With no nodeId the browse gives one child, Classifications, and node 2002 below it holds
        // the classification created above.
        var root = await _api.RunAsync("browse", "BrowseClassifications", "children");
        Assert.Equal("Classifications", Assert.Single(Names(root, "children")));
        var volume = await _api.RunAsync("browse", "BrowseClassifications", "children", arguments: new { nodeId = "2002" });
        Assert.Contains("Finance " + _user, Names(volume, "children"));

        var children = (await _api.RunAsync("browse", "BrowseClassifications", "children", arguments: new { nodeId = top.ToString() }))["children"].ToList();
        Assert.Equal("Invoices:FIN-01:True,Payroll:FIN-02:False", string.Join(",", children.Select(c =>
            $"{c.GetProperty("name").GetString()}:{c.GetProperty("properties").GetProperty("FileNumber").GetString()}:{c.GetProperty("canSelect").GetBoolean()}")));

        // An unknown node ID passes the server's 404 text on as the single error.
        var unknown = await _api.RunAsync("browse", "BrowseClassifications", "node", arguments: new { nodeId = "424242" });
        Assert.Equal("Server returned HTTP status 404. ReasonPhrase = Not Found. Error = Node 424242 was not found.", Assert.Single(unknown.Errors));
    }

    [Theory]
    [InlineData("false", "true", "Archive", "Archive")]
    [InlineData("true", "false", "Archive,Plan.txt", "Plan.txt")]
    public async Task Browse_documents_and_folders_shows_and_selects_by_the_settings(string documents, string folders, string shown, string selectable)
    {
        await NodeAsync(new { parent_id = _folder, name = "Archive", type = 0 });
        await NodeAsync(new { parent_id = _folder, name = "Plan.txt", type = 144 }, "plan");
        await NodeAsync(new { parent_id = _folder, name = "Approve", type = 128 });
        // Both cases are built from the same three nodes; the Approve node is never listed, and a
        // type that cannot be selected is still shown when it is a folder: with documents "false"
        // only Archive shows, and with documents "true" both show but only Plan.txt can be
        // selected.
        var settings = new { CanSelectDocument = documents, CanSelectFolder = folders, RootFolder = $"{_folder}||-2000" };

        var root = await _api.RunAsync("browse", "BrowseDocumentsAndFolders", "children", settings, new { nodeId = "ROOT" });
        // The root lists two fixed entries and then the configured root folder by its name.
        Assert.Equal(new[] { "Enterprise", $"{_user}'s Workspace", _user }, Names(root, "children"));

        var children = (await _api.RunAsync("browse", "BrowseDocumentsAndFolders", "children", settings, new { nodeId = _folder.ToString() }))["children"].ToList();
        Assert.Equal(shown, string.Join(",", children.Select(c => c.GetProperty("name").GetString()).Order()));
        Assert.Equal(selectable, string.Join(",", children.Where(c => c.GetProperty("canSelect").GetBoolean()).Select(c => c.GetProperty("name").GetString())));
    }

    [Fact]
    public async Task Browse_documents_and_folders_returns_the_virtual_root_by_its_own_id()
    {
        // Called with no nodeId this gives the root, whose ID is then fed back to show that it
        // resolves to itself.
        var root = (await _api.RunAsync("browse", "BrowseDocumentsAndFolders", "node")).Json.GetProperty("node");

        var again = await _api.RunAsync("browse", "BrowseDocumentsAndFolders", "node", arguments: new { nodeId = root.GetProperty("id").GetString() });

        Assert.Equal("Success", again.Status);
        Assert.Equal("ROOT|Root", $"{again.Json.GetProperty("node").GetProperty("id")}|{again.Json.GetProperty("node").GetProperty("name")}");
    }

    [Fact]
    public async Task Search_users_and_groups_by_their_fields()
    {
        await SeedAsync(new { type = 1, name = "b" + _user, password = "x", first_name = "Bob", last_name = "Baker", business_email = $"b{_user}@example.test" });
        // The group shares the user name in its email and full name, so a Users search by email
        // has to leave it out by type alone.
        await SeedAsync(new { type = 0, name = "Team " + _user, business_email = $"team.{_user}@example.test" });
        var types = await _api.RunAsync("search", "SearchUsersAndGroups", "types");
        Assert.Equal(new[] { "Users", "Groups" }, Names(types, "types", "id"));

        // Both seeded users have _user in their email, and they are expected in this order; the
        // first one's office location comes back as Department.
        var users = await _api.RunAsync("search", "SearchUsersAndGroups", "search", arguments: new { query = new { typeId = "Users", filters = new[] { new { fieldId = "EmailAddress", @operator = "Contains", value = _user } } } });
        Assert.Equal(new[] { _user, "b" + _user }, Names(users, "nodes"));
        Assert.Equal("Legal", users["nodes"].First().GetProperty("properties").GetProperty("Department").GetString());

        var groups = await _api.RunAsync("search", "SearchUsersAndGroups", "search", arguments: new { query = new { typeId = "Groups", filters = new[] { new { fieldId = "FullName", @operator = "Contains", value = _user } } } });
        Assert.True(Assert.Single(groups["nodes"]).GetProperty("isContainer").GetBoolean());

        var unknown = await _api.RunAsync("search", "SearchUsersAndGroups", "search", arguments: new { query = new { typeId = "Users", filters = new[] { new { fieldId = "Shoe", @operator = "Contains", value = "x" } } } });
        Assert.Equal("Search field 'Shoe' is not supported.", Assert.Single(unknown.Errors));
    }

    [Fact]
    public async Task Upload_a_new_document_with_categories_records_management_security_and_workflow()
    {
        var category = await CategoryAsync();
        var classification = await NodeAsync(new { parent_id = 2002, name = "Invoices " + _user, type = 199 });
        var workflow = await NodeAsync(new { parent_id = _folder, name = "Approve", type = 128 });
        // Given a category, the customfields call expands it into field names of the form
        // category::0::set::row::attribute, such as the Qty of Lines row 0.
        var custom = await _api.RunAsync("upload", "UploadDocument", "customfields", arguments: new { fieldSet = new { fields = new { Category = category.ToString() } } });
        Assert.Contains($"{category}::0::Lines::0::Qty", custom.Json.GetProperty("customFields").GetProperty("fields").EnumerateArray().Select(f => f.GetProperty("name").GetString()));

        // SubFolder1 makes a "2024" folder under the target to hold the document; custom field
        // keys name the category, the attribute and, for set attributes, the row, and values are
        // either plain strings or objects with value and type.
        var answer = await _api.UploadAsync("UploadDocument", "invoice"u8.ToArray(), "invoice.txt", new
        {
            fields = new Dictionary<string, string>
            {
                ["Title"] = "Invoice 1.txt", ["Document/Folder"] = $"{_folder}||-2000", ["Description"] = "first", ["Nickname"] = "n" + _user,
                ["Classification"] = classification.ToString(), ["MarkOfficial"] = "true", ["RMSubject"] = "Bills", ["SecurityLevel"] = "3",
                ["SupplementalMarkings"] = "NOFORN,HR", ["WorkflowMap"] = workflow.ToString()
            },
            customFields = new Dictionary<string, object>
            {
                ["SubFolder1"] = "2024", [$"{category}::0::Customer"] = "ACME", [$"{category}::0::Year"] = new { value = "2024", type = "Integer (Popup)" },
                [$"{category}::0::Lines::1::Item"] = "Ink", [$"{category}::0::Lines::1::Qty"] = new { value = "3", type = "Integer" }
            }
        });

        Assert.Equal("Success", answer.Status);
        var id = long.Parse(answer["documentReferences"].First().GetProperty("internalValue").GetString());
        var document = await PropertiesAsync(id);
        Assert.Equal("Invoice 1.txt|2024|first", $"{document.GetProperty("name")}|{(await PropertiesAsync(document.GetProperty("parent_id").GetInt64())).GetProperty("name")}|{document.GetProperty("description")}");
        // Only the four values sent are stored: Customer under ID 2, Year under 4 as the number
        // 2024, and the Lines row 1 values under keys with 6 and 2 before Item's 7 and Qty's 8,
        // with Qty stored as the number 3.
        Assert.Equal($$"""{"{{category}}_6_2_7":"Ink","{{category}}_6_2_8":3,"{{category}}_2":"ACME","{{category}}_4":2024}""", document.GetProperty("roles").GetProperty("categories").GetRawText());
        Assert.Equal($"n{_user}|True|3|[\"NOFORN\",\"HR\"]|[{workflow}]", $"{document.GetProperty("nickname")}|{document.GetProperty("official")}|{document.GetProperty("security_level")}|{document.GetProperty("supplemental_markings").GetRawText()}|{document.GetProperty("workflows").GetRawText()}");
        var rm = Assert.Single(document.GetProperty("rm_classifications").EnumerateArray());
        Assert.Equal($"{classification}|Bills", $"{rm.GetProperty("class_id")}|{rm.GetProperty("subject")}");
        Assert.Equal("invoice", await _server.GetStringAsync($"v2/nodes/{id}/content"));
    }

    [Fact]
    public async Task Upload_leaves_a_document_unofficial_when_MarkOfficial_is_false()
    {
        var fields = new Dictionary<string, string> { ["Title"] = "Draft.txt", ["Document/Folder"] = _folder.ToString(), ["MarkOfficial"] = "false" };

        var answer = await _api.UploadAsync("UploadDocument", "draft"u8.ToArray(), "draft.txt", new { fields });

        var document = await PropertiesAsync(long.Parse(answer["documentReferences"].First().GetProperty("internalValue").GetString()));
        // Passes whether the server leaves "official" out or stores it as false.
        Assert.False(document.TryGetProperty("official", out var official) && official.GetBoolean());
    }

    [Fact]
    public async Task Upload_adds_a_version_to_a_document_of_the_same_name_only_when_allowed()
    {
        var fields = new Dictionary<string, string> { ["Title"] = "Plan.txt", ["Document/Folder"] = _folder.ToString(), ["Description"] = "second" };
        var existing = await NodeAsync(new { parent_id = _folder, name = "Plan.txt", type = 144 }, "v1");

        // The Title names the document "Plan.txt" whatever the uploaded file's name is, so this
        // clashes with the existing node and is refused by default.
        var refused = await _api.UploadAsync("UploadDocument", "v2"u8.ToArray(), "plan.txt", new { fields });
        Assert.Equal("Unable to upload new document. Duplicate document name detected in upload folder.", Assert.Single(refused.Errors));

        // The UpdateExistingDocuments setting makes the same upload add a version: the existing
        // node ID comes back, its content becomes "v2" and its description is updated.
        var answer = await _api.UploadAsync("UploadDocument", "v2"u8.ToArray(), "plan.txt", new { fields }, new { UpdateExistingDocuments = "true" });
        Assert.Equal(existing.ToString(), answer["documentReferences"].First().GetProperty("internalValue").GetString());
        Assert.Equal("v2", await _server.GetStringAsync($"v2/nodes/{existing}/content"));
        Assert.Equal("second", (await PropertiesAsync(existing)).GetProperty("description").GetString());
    }

    [Theory]
    [InlineData("SecurityLevel", "2", "true", "Set document security level failed. Error=Server returned HTTP status 400. ReasonPhrase = Bad Request. Error = Security level 2 is not held by the user.")]
    [InlineData("WorkflowMap", "FOLDER", "true", "Failed to create draft process. Error = Server returned HTTP status 400. ReasonPhrase = Bad Request. Error = Node FOLDER is not a workflow map.")]
    [InlineData("Classification", "FOLDER", "true", "Apply classification failed. Error = Server returned HTTP status 400. ReasonPhrase = Bad Request. Error = Node FOLDER is not a classification.")]
    [InlineData("Classification", "FOLDER", "false", null)]
    public async Task Upload_removes_the_new_document_when_a_later_step_fails(string field, string value, string records, string error)
    {
        // With records management off (the last case) the Classification field is ignored, so
        // there is no error and the document stays; in the other cases the failed step is reported
        // and the new document is deleted.
        _api.ConnectionSettings = Settings(records: records);
        // "FOLDER" is replaced by the folder's ID, so the value and the expected error both name a
        // real node that is not a workflow map or a classification.
        value = value.Replace("FOLDER", _folder.ToString());
        var fields = new Dictionary<string, string> { ["Title"] = "z.txt", ["Document/Folder"] = _folder.ToString(), [field] = value };

        var answer = await _api.UploadAsync("UploadDocument", "z"u8.ToArray(), "z.txt", new { fields });

        Assert.Equal(error?.Replace("FOLDER", _folder.ToString()), answer.Errors.SingleOrDefault());
        // Counts the folder's children named z.txt to see whether the upload left a document
        // behind: 1 with no error, 0 after a rollback.
        var left = (await _server.GetFromJsonAsync<JsonElement>($"v2/nodes/{_folder}/nodes?where_name=z.txt")).GetProperty("results").GetArrayLength();
        Assert.Equal(error == null ? 1 : 0, left);
    }

    [Fact]
    public void Search_reply_reads_a_hit_larger_than_two_gigabytes()
    {
        // 3,000,000,000 is more than int.MaxValue (2,147,483,647), so both size properties must be
        // 64-bit for this to parse and compare equal as longs.
        var reply = Newtonsoft.Json.JsonConvert.DeserializeObject<SearchSearchInfo>("""{"results":[{"data":{"properties":{"size":3000000000},"versions":{"file_size":3000000000}}}]}""");

        var hit = Assert.Single(reply.Results).Data;
        Assert.Equal(3000000000L, hit.Properties.Size);
        Assert.Equal(3000000000L, hit.Versions.FileSize);
    }
}
