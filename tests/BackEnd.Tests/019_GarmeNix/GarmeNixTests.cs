/*
 * Runs the connector's settings, check, heartbeat, browse, lookup, search and upload jobs through
 * the program's connector routes, and checks the results both in the routes' answers and by
 * reading the server back through Ecm. Ecm signs in once and seeds the server with the
 * definitions, fields, operators, catalogue, folders, user and workflow that the connector looks
 * up by id or name. Each test first creates its own objects on the server through Ecm, then calls
 * a job through ConnectorApi, then asserts on the answer or on the objects it finds again. The
 * helpers at the end turn an upload's fields into a request and pull ids, strings and catalogue
 * values out of JSON.
 */
using System.Net.Http.Json;
using System.Text.Json;
using BackEnd.Tests.Connectors;

namespace BackEnd.Tests.GarmeNix;

/// <summary>
/// The GarmeNix connector's jobs through the program's connector routes, against the ECM stand-in
/// (stubs/RemoteApis/GarmeNix.cs). Each test works in a folder of its own.
/// </summary>
public class GarmeNixTests : IClassFixture<ConnectorsFactory>
{
    /// <summary>
    /// xUnit builds a new class instance for every test, so a test that changes ConnectionSettings
    /// does not affect the others.
    /// </summary>
    private readonly ConnectorApi _api;

    public GarmeNixTests(ConnectorsFactory factory)
    {
        _api = factory.Api("GarmeNix");
        // Holds the same client id and secret that Ecm uses to get its token, and the user "svc"
        // that Ecm registers, so the connector signs in as a known user.
        _api.ConnectionSettings = new { ServerUrl = Ecm.ServerUrl, ClientId = "svc", ClientSecret = "secret" };
    }

    [Fact]
    public async Task Connection_settings_check_and_heartbeat()
    {
        // The setting keys must come back in exactly this order, because Assert.Equal compares the
        // sequences element by element.
        var settings = await _api.GetAsync("settings");
        Assert.Equal(new[] { "ServerUrl", "ClientId", "ClientSecret", "ImpersonateUser", "IgnoreSslCertificateErrors" },
            settings.Json.EnumerateArray().Select(s => s.GetProperty("key").GetString()));

        // Seeds the server before the check, because the check looks up the configured user, who
        // exists only after setup.
        await Ecm.SetUpAsync();
        Assert.Equal("Success", (await _api.PostAsync("check")).Status);
        Assert.True((await _api.GetAsync("heartbeat")).Json.GetProperty("alive").GetBoolean());
    }

    [Theory]
    [InlineData("", "svc", "Server URL is required")]
    [InlineData("not a url", "svc", "Server URL value 'not a url' is not a valid URL")]
    [InlineData(null, "nobody", "[NOT_FOUND] No user 'nobody'")]
    public async Task Check_fails_without_a_server_url_or_a_known_user(string serverUrl, string clientId, string error)
    {
        await Ecm.SetUpAsync();
        // A null server URL means the real server, so the third case fails on the unknown user
        // "nobody" and not on the URL. No ClientSecret is given in any case.
        _api.ConnectionSettings = new { ServerUrl = serverUrl ?? Ecm.ServerUrl, ClientId = clientId };

        var answer = await _api.PostAsync("check");

        Assert.Equal("Error", answer.Status);
        // Assert.Single also requires that exactly one error is reported.
        Assert.Equal(error, Assert.Single(answer.Errors));
    }

    [Fact]
    public async Task Browse_starts_at_the_global_folder_with_my_home()
    {
        // FolderAsync creates the folder under fA0, the "Global Folder", so the folder must show
        // up among the top-level children.
        var folder = await Ecm.FolderAsync("Browse");

        // With no nodeId, the node job returns the root, which is the fA0 folder seeded as "Global
        // Folder".
        var node = await _api.RunAsync("browse", "DocumentAndFolder", "node");
        Assert.Equal("Global Folder", node.Json.GetProperty("node").GetProperty("name").GetString());

        // ShowUserHomeFolder adds a "My Home" entry whose id is fA2, the home folder of user svc
        // in the seed data.
        var top = await _api.RunAsync("browse", "DocumentAndFolder", "children", new { ShowUserHomeFolder = "true" });
        Assert.Contains(top["children"], c => c.GetProperty("name").GetString() == "My Home" && c.GetProperty("id").GetString() == "fA2");
        Assert.Contains(top["children"], c => c.GetProperty("id").GetString() == folder && c.GetProperty("parentName").GetString() == "Global Folder");

        // An id the server does not hold turns into an Error status carrying the server's
        // NOT_FOUND message.
        var unknown = await _api.RunAsync("browse", "DocumentAndFolder", "node", arguments: new { nodeId = "fA404" });
        Assert.Equal("Error", unknown.Status);
        Assert.Equal("[NOT_FOUND] Object 'fA404' was not found", Assert.Single(unknown.Errors));
    }

    [Theory]
    [InlineData("Folders", "A file,B folder", "B folder")]
    [InlineData("Files and Folders", "A file,B folder", "A file,B folder")]
    [InlineData("Documents", "A file,B folder,C document", "C document")]
    [InlineData("Documents, Files and Folders", "A file,B folder,C document", "A file,B folder,C document")]
    public async Task Browse_type_decides_what_shows_and_what_can_be_picked(string browseType, string shown, string selectable)
    {
        // Builds one subfolder, one File (dotdA11) and one Invoice document in the folder, so each
        // browse type can be checked against all three kinds of object.
        var folder = await Ecm.FolderAsync("Types");
        await Ecm.FolderAsync("B folder", folder);
        await Ecm.PostAsync("api/resources/files", new { name = "A file", objectType = "dotdA11", parentId = folder });
        await Ecm.DocumentAsync("C document", folder);

        // The fourth argument carries the browse options, and the fifth takes the nodeId in the
        // same slot that the unknown-node call names arguments.
        var children = (await _api.RunAsync("browse", "DocumentAndFolder", "children", new { BrowseType = browseType }, new { nodeId = folder }))["children"].ToList();

        // Shown and selectable can differ. For "Folders" the file is still listed, but only "B
        // folder" has canSelect true.
        Assert.Equal(shown, string.Join(",", children.Select(c => c.GetProperty("name").GetString())));
        Assert.Equal(selectable, string.Join(",", children.Where(c => c.GetProperty("canSelect").GetBoolean()).Select(c => c.GetProperty("name").GetString())));
    }

    [Fact]
    public async Task Lookup_finds_objects_by_query_and_fills_the_formats()
    {
        var folder = await Ecm.FolderAsync("Lookup");
        // Starting the invoice numbers with the folder's id keeps them unique to this run, so the
        // begins filter matches only these two documents among all documents on the shared server.
        var prefix = "L" + folder;
        await Ecm.DocumentAsync("Invoice A", folder, prefix + "-1");
        await Ecm.DocumentAsync("Invoice B", folder, prefix + "-2");

        // The query is a quoted field name, an operator label from the seed data and a value, with
        // terms joined by "and". The display format fills in {Name}, {Parent.Name} and a catalogue
        // field as {catalogue id:field name}, so the first value reads "Invoice A / Lookup /
        // L…-1".
        var answer = await _api.RunAsync("lookup", "LookupObjectProperties", "values", new
        {
            ObjectType = "Invoice", MetadataQuery = $"\"Invoice Number\" begins {prefix} and name contains invoice",
            DisplayFormat = "{Name} / {Parent.Name} / {cA1:Invoice Number}", ValueFormat = "{Id}"
        });

        Assert.Equal("Success", answer.Status);
        // "name contains invoice" still matches "Invoice A" and "Invoice B", so the lowercase
        // value must match names written with a capital.
        Assert.Equal(new[] { $"Invoice A / Lookup / {prefix}-1", $"Invoice B / Lookup / {prefix}-2" }, answer["values"].Select(v => v.GetProperty("name").GetString()));
    }

    [Theory]
    [InlineData("\"Colour\" is red", "Could not find search field 'Colour'")]
    [InlineData("name \"sounds like\" x", "Could not find search operator 'sounds like'")]
    [InlineData("name is", "Could not find search value")]
    public async Task Lookup_reports_a_query_it_cannot_run(string query, string error)
    {
        await Ecm.SetUpAsync();
        // Each case fails at a different part of the query. "Colour" is not a seeded field,
        // "sounds like" is not a seeded operator label, and "name is" has no value after the
        // operator.
        var answer = await _api.RunAsync("lookup", "LookupObjectProperties", "values", new { MetadataQuery = query, DisplayFormat = "{Name}" });

        Assert.Equal("Error", answer.Status);
        Assert.Equal(error, Assert.Single(answer.Errors));
    }

    [Fact]
    public async Task Search_offers_types_with_their_fields_and_operators()
    {
        await Ecm.SetUpAsync();
        // Type names come as a comma list and are matched without regard to case ("folder" matches
        // the Folder type). The ids come back in the order asked for: duotA1 for Invoice, dotdA12
        // for Folder.
        var answer = await _api.RunAsync("search", "ObjectSearch", "types", new { ObjectTypes = "Invoice, folder" });

        Assert.Equal(new[] { "duotA1", "dotdA12" }, answer["types"].Select(t => t.GetProperty("id").GetString()));
        var field = answer["types"].First().GetProperty("fields").EnumerateArray().Single(f => f.GetProperty("id").GetString() == "tA1");
        // tA1 is a String (dotdS1) field. Its four seeded operator labels, "is exactly", "begins",
        // "contains" and "ends", must come back as these four names in this order.
        Assert.Equal(new[] { "Equals", "StartsWith", "Contains", "EndsWith" }, field.GetProperty("operators").EnumerateArray().Select(o => o.GetString()));
        // tA2 (Status) is seeded with searchable false, so the type's field list must leave it
        // out.
        Assert.DoesNotContain(answer["types"].First().GetProperty("fields").EnumerateArray(), f => f.GetProperty("id").GetString() == "tA2");

        var unknown = await _api.RunAsync("search", "ObjectSearch", "types", new { ObjectTypes = "nothing" });
        Assert.Equal("Could not find type definition by name 'nothing'", Assert.Single(unknown.Errors));
    }

    [Theory]
    [InlineData("And", "StartsWith", "S", "Invoice", "Invoice S-1,Invoice S-2")]
    [InlineData("And", "EndsWith", "-2", "Invoice", "Invoice S-2")]
    [InlineData("And", "Equals", "S-1", "Invoice", "Invoice S-1")]
    [InlineData("Or", "Equals", "S-1", "S-2", "Invoice S-1,Invoice S-2")]
    [InlineData("And", "Contains", "x", "Invoice", "")]
    public async Task Search_finds_documents_under_the_parent_by_filters(string logical, string op, string number, string name, string found)
    {
        var folder = await Ecm.FolderAsync("Search");
        await Ecm.DocumentAsync("Invoice S-1", folder, "S-1");
        await Ecm.DocumentAsync("Invoice S-2", folder, "S-2");
        // S-3 sits in a different folder and would match the StartsWith "S" case, so finding only
        // S-1 and S-2 shows that the search stays inside ParentId.
        await Ecm.DocumentAsync("Invoice S-3", await Ecm.FolderAsync("Elsewhere"), "S-3");

        // typeId dotdA9 is the Document type. tA1 filters the invoice number and tsysA1 filters
        // the name, and the query operator joins the two filters. In the Or row, number Equals
        // "S-1" or name contains "S-2" finds S-1 and S-2. In the last row no number contains "x",
        // so the result joins to "".
        var answer = await _api.RunAsync("search", "ObjectSearch", "search", new { ParentId = folder }, new
        {
            query = new
            {
                typeId = "dotdA9", @operator = logical,
                filters = new[] { new { fieldId = "tA1", @operator = op, value = number }, new { fieldId = "tsysA1", @operator = "Contains", value = name } }
            }
        });

        Assert.Equal("Success", answer.Status);
        Assert.Equal(found, string.Join(",", answer["nodes"].Select(n => n.GetProperty("name").GetString())));
        // Found properties are keyed as catalogue name, a pipe, then field name. Assert.All passes
        // at once on the empty result of the "x" row.
        Assert.All(answer["nodes"], n => Assert.StartsWith("S-", n.GetProperty("properties").GetProperty("Finance|Invoice Number").GetString()));
    }

    [Fact]
    public async Task Search_uses_the_operator_of_the_filtered_fields_type()
    {
        var folder = await Ecm.FolderAsync("Amounts");
        var document = await Ecm.DocumentAsync("Invoice A-1", folder, "A-1");
        await Ecm.DocumentAsync("Invoice A-2", folder, "A-2");
        // retainExistingValues=true adds the Amount (tA3) of 12 to the A-1 document and keeps its
        // invoice number. A-2 gets no amount.
        await Ecm.PutAsync($"api/resources/documents/{document}/fields?retainExistingValues=true", new[] { new { id = "cA1", fields = new[] { new { id = "tA3", values = new[] { new { value = "12" } } } } } });

        // tA3 is a Number (dotdS2) field, and the only operator seeded for Number is "is exactly".
        // Equals must therefore be turned into that type's label, not the String one, for A-1 to
        // be found.
        var answer = await _api.RunAsync("search", "ObjectSearch", "search", new { ParentId = folder }, new
        {
            query = new { typeId = "dotdA9", filters = new[] { new { fieldId = "tA3", @operator = "Equals", value = "12" } } }
        });

        Assert.Equal("Success", answer.Status);
        Assert.Equal("Invoice A-1", Assert.Single(answer["nodes"]).GetProperty("name").GetString());
    }

    [Fact]
    public async Task Search_skips_a_catalogue_value_whose_field_the_catalogue_does_not_show()
    {
        var folder = await Ecm.FolderAsync("Unshown");
        var document = await Ecm.DocumentAsync("Invoice U-1", folder, "U-1");
        // Stores a tsysA2 (file number) value inside catalogue cA1, although the catalogue's field
        // views list only tA1 and tA2.
        await Ecm.PutAsync($"api/resources/documents/{document}/fields?retainExistingValues=true", new[] { new { id = "cA1", fields = new[] { new { id = "tsysA2", values = new[] { new { value = "N-1" } } } } } });

        // An empty filter list asks for every Invoice document under the folder, and the search
        // must still succeed even though one catalogue value has a field the catalogue does not
        // show.
        var answer = await _api.RunAsync("search", "ObjectSearch", "search", new { ParentId = folder }, new { query = new { typeId = "dotdA9", filters = Array.Empty<object>() } });

        Assert.Equal("Success", answer.Status);
        // The value that the catalogue does show still comes through, so only the unshown value is
        // dropped.
        Assert.Equal("U-1", Assert.Single(answer["nodes"]).GetProperty("properties").GetProperty("Finance|Invoice Number").GetString());
    }

    [Theory]
    [InlineData("Invoice")]
    [InlineData("Invoice -obj$ID duotA1")]
    public async Task Upload_creates_a_document_with_its_catalogue_values(string documentType)
    {
        var folder = await Ecm.FolderAsync("Upload");

        // Custom field keys are written as catalogue name, "||", then field name. Status
        // "Published" must leave the new document with published version number 1.
        var answer = await UploadAsync(new() { ["Name"] = "Invoice 1", ["Document Type"] = documentType, ["Parent Folder"] = folder, ["Status"] = "Published" },
            custom: new() { ["Finance||Invoice Number"] = "INV-1", ["Finance||Status"] = "Open" });

        var document = await Ecm.GetAsync($"api/resources/documents/{DocumentId(answer)}");
        Assert.Equal(("Invoice 1", folder, "duotA1", 1), (Text(document, "name"), Text(document, "parent", "id"), Text(document, "definition", "id"), document.GetProperty("lastPublishedVersionNumber").GetInt32()));
        Assert.Equal("INV-1=Invoice Number,Open=Status", Values(document));
    }

    /// <summary>
    /// The existing document is named "Report" and the upload "REPORT", so the duplicate check must
    /// ignore case. Ignore makes a new document, Keep Original returns the existing one with no new
    /// version, and Add Version adds version 2.0 to it.
    /// </summary>
    [Theory]
    [InlineData("Ignore", false, null)]
    [InlineData("Keep Original", true, null)]
    [InlineData("Add Version", true, "2.0")]
    public async Task Upload_follows_the_duplicate_names_policy(string policy, bool sameDocument, string versionLabel)
    {
        var folder = await Ecm.FolderAsync("Duplicates");
        var existing = await Ecm.DocumentAsync("Report", folder);

        var answer = await UploadAsync(new() { ["Name"] = "REPORT", ["Document Type"] = "Invoice", ["Parent Folder"] = folder }, new Dictionary<string, string> { ["Duplicate Names"] = policy });

        Assert.Equal(sameDocument, DocumentId(answer) == existing);
        // SingleOrDefault yields null when no VersionLabel reference is returned, which is what
        // the Ignore and Keep Original rows expect.
        Assert.Equal(versionLabel, answer["documentReferences"].Where(r => r.GetProperty("key").GetString() == "VersionLabel").Select(r => Text(r, "internalValue")).SingleOrDefault());
    }

    [Fact]
    public async Task Upload_adds_a_version_or_only_updates_the_metadata_of_a_parent_document()
    {
        var document = await Ecm.DocumentAsync("Contract", await Ecm.FolderAsync("Versions"), "C-1");

        // The parent document is given as "label -obj$ID id,version", where the version after the
        // comma must be the current one. This custom key names the field without its catalogue.
        var version = await UploadAsync(new() { ["Parent Document"] = $"Contract -obj$ID {document},1", ["Reason For Change"] = "signed", ["Comment"] = "as agreed" },
            custom: new() { ["Invoice Number"] = "C-2" });
        Assert.Equal("2.0", Reference(version, "VersionLabel"));
        Assert.Equal("as agreed", Text(await Ecm.GetAsync($"api/resources/documentversions/{Reference(version, "VersionId")}"), "comment"));

        // After the first upload the current version is 2, so targeting version 1 must abort with
        // this message and add nothing.
        var stale = await UploadAsync(new() { ["Parent Document"] = $"{document},1" }, expected: "Error");
        Assert.Equal("Current document version '2' does not match target version '1', aborting upload", Assert.Single(stale.Errors));

        // Update Metadata Only changes name and note and adds no version, so the document keeps
        // its 2 versions. The invoice number stays C-2, the value set by the version upload.
        await UploadAsync(new() { ["Parent Document"] = document, ["Update Metadata Only"] = "true", ["Name"] = "Contract (signed)", ["Note"] = "filed" });
        var updated = await Ecm.GetAsync($"api/resources/documents/{document}");
        Assert.Equal(("Contract (signed)", "filed", 2, "C-2=Invoice Number"), (Text(updated, "name"), Text(updated, "note"), updated.GetProperty("versions").GetArrayLength(), Values(updated)));

        // Reads one document reference's internal value. Single throws when the key is missing or
        // appears twice.
        static string Reference(Answer answer, string key) => answer["documentReferences"].Single(r => Text(r, "key") == key).GetProperty("internalValue").GetString();
    }

    [Fact]
    public async Task Upload_finds_or_creates_its_parent_folders_and_files()
    {
        var folder = await Ecm.FolderAsync("Containers");
        // Prefixing the file number with the folder's id keeps "Cases" the only file with that
        // number on the shared server.
        await Ecm.PostAsync("api/resources/files", new { name = "Cases", objectType = "dotdA11", parentId = folder, fileNumber = "N" + folder });
        // "dotdA12|||Client …" is a type and a name split by "|||". The new folder's fields are
        // catalogue, field and value split by "||". Create Sub Folder chains two type|||name pairs
        // with "||||", making 2024 and then Q1 inside it.
        var fields = new Dictionary<string, string>
        {
            ["Document Type"] = "document", ["Parent Folder"] = folder, ["Parent Folder New"] = "dotdA12|||Client " + folder,
            ["Parent Folder New Fields"] = "cA1||Status||Open", ["Create Sub Folder"] = "dotdA12|||2024||||dotdA12|||Q1"
        };

        var first = await Ecm.GetAsync($"api/resources/objects/{DocumentId(await UploadAsync(new(fields) { ["Name"] = "One" }))}");
        var second = await Ecm.GetAsync($"api/resources/objects/{DocumentId(await UploadAsync(new(fields) { ["Name"] = "Two" }))}");
        // The second upload reuses the folders that the first one created instead of making new
        // ones, so both documents share one parent.
        Assert.Equal(Text(first, "parent", "id"), Text(second, "parent", "id"));
        // Walks up from the documents' parent: Q1, then 2024, then the Client folder, which must
        // carry the Status value given in Parent Folder New Fields.
        var q1 = await Ecm.GetAsync($"api/resources/objects/{Text(first, "parent", "id")}");
        var year = await Ecm.GetAsync($"api/resources/objects/{Text(q1, "parent", "id")}");
        var client = await Ecm.GetAsync($"api/resources/objects/{Text(year, "parent", "id")}");
        Assert.Equal(("Q1", "2024", "Client " + folder, "Open=Status"), (Text(q1, "name"), Text(year, "name"), Text(client, "name"), Values(client)));

        // Parent File Number finds the "Cases" file. Create Sub File adds "Part 2" with its extra
        // parts, and the FILENUMBER=N2 part becomes its file number. Create File Sub Folder adds
        // "Signed" inside that new file.
        var inFile = await Ecm.GetAsync($"api/resources/objects/{DocumentId(await UploadAsync(new()
        {
            ["Name"] = "Three", ["Document Type"] = "document", ["Parent File Number"] = "N" + folder,
            ["Create Sub File"] = "dotdA11|||Part 2|||locA1|||FILENUMBER=N2", ["Create File Sub Folder"] = "dotdA12|||Signed"
        }))}");
        // Reads the grandparent of the uploaded document, which is the new sub file.
        var subFile = await Ecm.GetAsync($"api/resources/objects/{Text(await Ecm.GetAsync($"api/resources/objects/{Text(inFile, "parent", "id")}"), "parent", "id")}");
        Assert.Equal(("Signed", "Part 2", "N2", "Cases"), (Text(inFile, "parent", "name"), Text(subFile, "name"), Text(subFile, "fileNumber"), Text(subFile, "parent", "name")));

        // With "Create Missing Folder/File" set to "No", a Parent Folder New that does not exist
        // yet must fail the upload.
        await UploadAsync(new() { ["Name"] = "Four", ["Document Type"] = "document", ["Parent Folder"] = folder, ["Parent Folder New"] = "dotdA12|||Nobody " + folder },
            new Dictionary<string, string> { ["Create Missing Folder/File"] = "No" }, expected: "Error");
        // A file number that matches no file must fail the upload.
        await UploadAsync(new() { ["Name"] = "Five", ["Document Type"] = "document", ["Parent File Number"] = "none" }, expected: "Error");
    }

    [Fact]
    public async Task Upload_adds_aliases_and_starts_a_workflow_slip()
    {
        var folder = await Ecm.FolderAsync("Aliases");
        var other = await Ecm.FolderAsync("Alias target");

        // Alias Parent Folder lists two folders split by "||", the first in "label -obj$ID id"
        // form. Run Workflow gives workflow id, owner id, a name and a comment, also split by
        // "||".
        var id = DocumentId(await UploadAsync(new()
        {
            ["Name"] = "Memo", ["Document Type"] = "document", ["Parent Folder"] = folder, ["Alias Parent Folder"] = $"Target -obj$ID {other} || {folder}",
            ["Alias Name"] = "Memo link", ["Run Workflow"] = "dwfdA1 || uA1001 || Review || please check"
        }));

        // Collects the aliases from both target folders. The uploaded document itself also sits in
        // folder, so only objects of type alias are kept.
        var aliases = (await Ecm.GetAsync($"api/resources/folders/{other}/children")).EnumerateArray().Concat((await Ecm.GetAsync($"api/resources/folders/{folder}/children")).EnumerateArray())
            .Where(o => Text(o, "type") == "alias").ToList();
        Assert.Equal(2, aliases.Count);
        Assert.All(aliases, a => Assert.Equal(("Memo link", id), (Text(a, "name"), Text(a, "original", "id"))));
        var slip = (await Ecm.GetAsync("api/resources/workflow/slips")).EnumerateArray().Single(s => Text(s, "caseObject", "id") == id);
        Assert.Equal(("dwfdA1", "uA1001", "please check"), (Text(slip, "workflow", "id"), Text(slip, "owner", "id"), Text(slip, "comment")));
        // The slip's name begins with the given name followed by " Slip ", and the rest is not
        // checked.
        Assert.StartsWith("Review Slip ", Text(slip, "name"));

        // An unknown workflow with an empty owner must fail the upload.
        await UploadAsync(new() { ["Name"] = "Memo 2", ["Document Type"] = "document", ["Parent Folder"] = folder, ["Run Workflow"] = "dwfdA404 ||  || x || y" }, expected: "Error");
    }

    [Fact]
    public async Task Upload_creates_an_electronic_object()
    {
        var folder = await Ecm.FolderAsync("Records");

        // "Electronic Object" is the dotdA81 type from the seed data. Classification must be a
        // number, given here as the text "2".
        var id = DocumentId(await UploadAsync(new() { ["Name"] = "Record", ["Document Type"] = "Electronic Object", ["Parent Folder"] = folder, ["Classification"] = "2" },
            custom: new() { ["Finance||Invoice Number"] = "E-1" }));

        var record = await Ecm.GetAsync($"api/resources/electronicobjects/{id}");
        Assert.Equal(("Record", folder, "E-1=Invoice Number"), (Text(record, "name"), Text(record, "parent", "id"), Values(record)));
    }

    [Theory]
    [InlineData("Name", "Orphan", "Unable to upload document. No parent document, folder, or file has been specified.")]
    [InlineData("Classification", "two", "Classification 'two' is not a valid number")]
    [InlineData("Parent Folder", "A12", "The specified parent Folder/File is invalid")]
    [InlineData("Parent Document", "fA12", "The specified parent Document is invalid")]
    public async Task Upload_refuses_fields_it_cannot_use(string field, string value, string error)
    {
        await Ecm.SetUpAsync();
        // Each case sets only Document Type plus the one field under test. Without any parent the
        // upload stops on the first row's message.
        var answer = await UploadAsync(new() { ["Document Type"] = "document", [field] = value }, expected: "Error");

        Assert.Equal(error, Assert.Single(answer.Errors));
    }

    [Fact]
    public async Task Upload_offers_catalogue_fields_and_value_browsers()
    {
        await Ecm.SetUpAsync();
        // The fieldSet is shaped like an upload's fields, and only its Document Type is needed to
        // pick the catalogue.
        var fieldSet = new { fields = new Dictionary<string, string> { ["Document Type"] = "Invoice" } };

        var custom = await _api.RunAsync("upload", "DocumentUpload", "customfields", arguments: new { fieldSet });
        // Each field is read as name, valueRequired, maxLength and isBrowsable. Invoice Number is
        // mandatory with length 20, and Status has list values, so it is browsable with length 0.
        Assert.Equal(new[] { "Finance||Invoice Number Required 20 False", "Finance||Status None 0 True" }, custom.Json.GetProperty("customFields").GetProperty("fields").EnumerateArray()
            .Select(f => $"{Text(f, "name")} {Text(f, "valueRequired")} {f.GetProperty("maxLength")} {f.GetProperty("isBrowsable")}"));
        // With no Document Type and no Catalogue ID there is no catalogue to read, so the job
        // fails.
        var unknownType = await _api.RunAsync("upload", "DocumentUpload", "customfields", arguments: new { fieldSet = new { fields = new Dictionary<string, string>() } });
        Assert.Equal("A valid Catalogue ID or Document Type is required to auto populate fields", Assert.Single(unknownType.Errors));

        // Joins the selectable values that the fieldvalues job offers for one field, reusing the
        // Invoice fieldSet above.
        async Task<string> Browse(string field) => string.Join(",", (await _api.RunAsync("upload", "DocumentUpload", "fieldvalues", arguments: new { field, fieldSet }))["items"]
            .Where(i => i.GetProperty("selectable").GetBoolean()).Select(i => Text(i, "value")));
        // Document Type offers the document-like types Document, Invoice and Electronic Object,
        // and leaves out Folder and File.
        Assert.Equal("Document,Invoice,Electronic Object", await Browse("Document Type"));
        Assert.Equal("Draft,Published", await Browse("Status"));
        Assert.Equal("cA1", await Browse("Catalogue ID"));
        Assert.Equal("Open,Closed", await Browse("Finance||Status"));
    }

    /// <summary>
    /// Custom values are sent as String-typed entries. The file is the bytes of "content" named
    /// file.pdf. On a status other than expected the assertion message is the whole answer, which
    /// shows its errors.
    /// </summary>
    private async Task<Answer> UploadAsync(Dictionary<string, string> fields, Dictionary<string, string> settings = null, Dictionary<string, string> custom = null, string expected = "Success")
    {
        var customFields = (custom ?? new()).ToDictionary(f => f.Key, f => new { value = f.Value, type = "String" });
        var answer = await _api.UploadAsync("DocumentUpload", "content"u8.ToArray(), "file.pdf", new { fields, customFields }, settings);
        Assert.True(expected == answer.Status, answer.ToString());
        return answer;
    }

    /// <summary>
    /// First throws when the answer has no DocumentId reference, so every caller needs an upload
    /// that returned one.
    /// </summary>
    private static string DocumentId(Answer answer)
        => answer["documentReferences"].First(r => Text(r, "key") == "DocumentId").GetProperty("internalValue").GetString();

    /// <summary>
    /// Follows the property names in order, so Text(doc, "parent", "id") reads doc.parent.id. A
    /// missing name or a value that is not a string throws.
    /// </summary>
    private static string Text(JsonElement e, params string[] path)
        => path.Aggregate(e, (x, p) => x.GetProperty(p)).GetString();

    /// <summary>
    /// An object's catalogue values as "value=field name", in order.
    /// </summary>
    private static string Values(JsonElement o) => string.Join(",", o.GetProperty("fields").EnumerateArray()
        .SelectMany(c => c.GetProperty("fieldValues").EnumerateArray())
        .Select(f => $"{string.Join("|", f.GetProperty("values").EnumerateArray().Select(v => Text(v, "value")))}={Text(f, "field", "name")}"));
}

/// <summary>
/// The ECM stand-in, set up once with what a server is configured with: object and field types,
/// searchable fields with their operators, the Finance catalogue and the Invoice type that uses it,
/// the global folder, the client's user "svc" with a home folder, and a workflow.
/// </summary>
internal static class Ecm
{
    /// <summary>
    /// The Lazy builds the setup task once, and every caller awaits that same task. A setup that
    /// fails stays failed for the rest of the run.
    /// </summary>
    private static readonly Lazy<Task<HttpClient>> Client = new(StartAsync);

    /// <summary>
    /// The trailing slash keeps relative paths such as "api/resources/..." under garmenix/ when
    /// they are resolved against the base address.
    /// </summary>
    public static string ServerUrl => RemoteServer.BaseUrl + "garmenix/";

    /// <summary>
    /// Awaiting this runs the one-time sign-in and seeding, or waits for it to finish.
    /// </summary>
    public static Task SetUpAsync() => Client.Value;

    public static async Task<JsonElement> GetAsync(string path) => await (await Client.Value).GetFromJsonAsync<JsonElement>(path);

    public static async Task<JsonElement> PostAsync(string path, object body) => await PostAsync(await Client.Value, path, body);

    public static async Task PutAsync(string path, object body) => (await (await Client.Value).PutAsJsonAsync(path, body)).EnsureSuccessStatusCode();

    /// <summary>
    /// dotdA12 is the Folder type. fA0 is the seeded "Global Folder", used when no parent is given.
    /// </summary>
    public static async Task<string> FolderAsync(string name, string parentId = "fA0")
        => (await PostAsync("api/resources/folders", new { name, objectType = "dotdA12", parentId })).GetProperty("id").GetString();

    /// <summary>
    /// An Invoice document, with an invoice number when one is given.
    /// </summary>
    public static async Task<string> DocumentAsync(string name, string parentId, string invoiceNumber = null)
    {
        // definitionId duotA1 makes the document an Invoice.
        var form = new MultipartFormDataContent { { new StringContent(parentId), "parentId" }, { new StringContent(name), "name" }, { new StringContent("duotA1"), "definitionId" } };
        if (invoiceNumber != null)
        {
            // The $$ raw string keeps single braces as JSON and fills in only {{invoiceNumber}}.
            // The number is written into the JSON as is, so it must contain no quotes or
            // backslashes.
            form.Add(new StringContent($$"""[{"id":"cA1","fields":[{"id":"tA1","values":[{"value":"{{invoiceNumber}}"}]}]}]"""), "catalogues");
        }

        form.Add(new ByteArrayContent("x"u8.ToArray()), "content", name + ".pdf");
        // Posted straight to the server, not through the connector, so tests can set up documents
        // without depending on the upload job.
        var response = await (await Client.Value).PostAsync("api/resources/documents", form);
        response.EnsureSuccessStatusCode();
        return (await response.Content.ReadFromJsonAsync<JsonElement>()).GetProperty("id").GetString();
    }

    /// <summary>
    /// Takes the client as a parameter so StartAsync can post while the Lazy is still being built.
    /// Using Client.Value there would re-enter that Lazy.
    /// </summary>
    private static async Task<JsonElement> PostAsync(HttpClient client, string path, object body)
    {
        var response = await client.PostAsJsonAsync(path, body);
        response.EnsureSuccessStatusCode();
        return await response.Content.ReadFromJsonAsync<JsonElement>();
    }

    private static async Task<HttpClient> StartAsync()
    {
        var client = new HttpClient { BaseAddress = new Uri(ServerUrl) };
        // Gets a bearer token with the same client credentials that the tests give the connector.
        // Only access_token is read, and a reply without one throws.
        var token = await (await client.PostAsync("auth/realms/ecm/protocol/openid-connect/token", new FormUrlEncodedContent(
            new Dictionary<string, string> { ["grant_type"] = "client_credentials", ["client_id"] = "svc", ["client_secret"] = "secret" }))).Content.ReadFromJsonAsync<JsonElement>();
        client.DefaultRequestHeaders.Authorization = new("Bearer", token.GetProperty("access_token").GetString());

        object Definition(string id, string name, string internalName) => new { id, name, internalName, rootType = true };
        // Fields default to the String type (dotdS1). A null property marks a catalogue field
        // rather than a built-in one.
        object Field(string id, string name, string property, bool searchable = true, string type = "dotdS1") => new { id, name, property, searchable, definition = new { id = type } };
        // Each entry comes after the ids it refers to: field types before fields, fields before
        // the catalogue, the catalogue before Invoice, and fA2 before the user whose home it is.
        var setUp = new (string Path, object Body)[]
        {
            ("api/resources/definitions", Definition("dotdA9", "Document", "document")),
            ("api/resources/definitions", Definition("dotdA81", "Electronic Object", "eobject")),
            ("api/resources/definitions", Definition("dotdA12", "Folder", "folder")),
            ("api/resources/definitions", Definition("dotdA11", "File", "file")),
            ("api/resources/definitions", new { id = "dotdS1", name = "String", category = "FIELD" }),
            ("api/resources/definitions", new { id = "dotdS2", name = "Number", category = "FIELD" }),
            ("api/resources/fields", Field("tsysA45", "parent id", "parent")),
            ("api/resources/fields", Field("tsysA1", "name", "name")),
            ("api/resources/fields", Field("tsysA2", "file number", "fileNumber")),
            ("api/resources/fields", Field("tA1", "Invoice Number", null)),
            ("api/resources/fields", Field("tA2", "Status", null, searchable: false)),
            ("api/resources/fields", Field("tA3", "Amount", null, type: "dotdS2")),
            ("api/search/operators", new { label = "is exactly", fieldType = new { id = "dotdS1" } }),
            ("api/search/operators", new { label = "begins", fieldType = new { id = "dotdS1" } }),
            ("api/search/operators", new { label = "contains", fieldType = new { id = "dotdS1" } }),
            ("api/search/operators", new { label = "ends", fieldType = new { id = "dotdS1" } }),
            ("api/search/operators", new { label = "is exactly", fieldType = new { id = "dotdS2" } }),
            ("api/resources/catalogues", new
            {
                id = "cA1", name = "Finance", fieldViews = new object[]
                {
                    new { name = "Invoice Number", field = new { id = "tA1" }, baseObjectType = "string", length = 20, mandatory = true },
                    new { name = "Status", field = new { id = "tA2" }, baseObjectType = "string", listValues = new[] { "Open", "Closed" } }
                }
            }),
            ("api/resources/definitions", new { id = "duotA1", name = "Invoice", internalName = "invoice", rootDefinition = new { id = "dotdA9" }, superType = new { id = "dotdA9" }, catalogues = new[] { "cA1" } }),
            ("api/resources/folders", new { id = "fA0", name = "Global Folder", objectType = "dotdA12" }),
            ("api/resources/folders", new { id = "fA2", name = "Home of svc", objectType = "dotdA12" }),
            ("api/resources/users", new { id = "uA1001", name = "svc", homeFolder = new { id = "fA2" } }),
            ("api/resources/workflows", new { id = "dwfdA1", name = "Approve" }),
        };
        // Posts one at a time in list order. EnsureSuccessStatusCode stops at the first failure
        // and faults the shared setup task.
        foreach (var (path, body) in setUp)
        {
            await PostAsync(client, path, body);
        }

        return client;
    }
}
