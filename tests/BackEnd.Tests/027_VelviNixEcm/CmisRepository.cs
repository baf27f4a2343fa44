/*
 * Creates a repository with a fresh id on the ECM server and seeds it through the server's CMIS
 * JSON routes. CreateAsync is the entry point. It runs SetUpAsync, which gets a bearer token with
 * a client credentials grant, creates the repository and registers the object types. SetUpAsync
 * then fills the /OTHER list folders and writes the field details and entries of index 132400.
 * PostAsync and ItemAsync use the authorised client that SetUpAsync builds, so they can only be
 * used after it has run; tests then call QueryAsync, ItemAsync and Entry to read and add objects.
 */
using System.Net.Http.Json;
using System.Text.Json.Nodes;
using BackEnd.Tests.Connectors;

namespace BackEnd.Tests.VelviNixEcm;

/// <summary>
/// A repository of its own on the ECM stand-in (stubs/RemoteApis/VelviNixEcm.cs), set up as a
/// VelviNix ECM holds it: the document, document set, index entry, field detail, note and
/// relationship types, the /OTHER lists (call sites, call types, classes, quick add profiles,
/// users, index views) and index 132400 with two matters and two sub-entries of M-100.
/// </summary>
internal sealed class CmisRepository
{
    /// <summary>
    /// Every repository lives under the velvinix path of the shared remote server. The version
    /// route carries no repository id.
    /// </summary>
    public static string Server => RemoteServer.BaseUrl + "velvinix";

    /// <summary>
    /// Eight hex characters of a new GUID keep the repositories of different tests apart.
    /// </summary>
    public string Id { get; } = "repo" + Guid.NewGuid().ToString("N")[..8];

    /// <summary>
    /// Set once by SetUpAsync, with a base address that ends in the repository id and a slash.
    /// </summary>
    private HttpClient _client;

    /// <summary>
    /// The constructor leaves the client unset, so repositories are made here, where setup finishes
    /// before any caller can post.
    /// </summary>
    public static async Task<CmisRepository> CreateAsync()
    {
        var repository = new CmisRepository();
        await repository.SetUpAsync();
        return repository;
    }

    /// <summary>
    /// The server's version; a release before 2018 makes the connector read index fields from a
    /// sample entry instead of the field details.
    /// </summary>
    public static async Task SetVersionAsync(string releaseName)
        => (await new HttpClient().PutAsJsonAsync(Server + "/Api/CMIS/Version", new JsonObject { ["cmis:fileVersion"] = "19.2.0.0", ["cmis:releaseName"] = releaseName })).EnsureSuccessStatusCode();

    /// <summary>
    /// path is relative: because the base address ends in a slash, types becomes
    /// /Api/CMIS/{Id}/types. Any status other than success throws before the body is read.
    /// </summary>
    public async Task<JsonNode> PostAsync(string path, object body)
    {
        var response = await _client.PostAsJsonAsync(path, body);
        response.EnsureSuccessStatusCode();
        return await response.Content.ReadFromJsonAsync<JsonNode>();
    }

    /// <summary>
    /// The objects of a type that match a condition, each as its property values.
    /// </summary>
    public async Task<List<Dictionary<string, string>>> QueryAsync(string statement)
        => (await PostAsync("query", new { statement, searchAllVersions = true })).AsArray()
            .Select(o => o["properties"].AsArray().ToDictionary(p => (string)p["id"], p => p["values"][0]?.ToString())).ToList();

    /// <summary>
    /// Creates the object in the given folder and returns the id from the server's answer, which
    /// the OTHER lists then use as a parent folder.
    /// </summary>
    public async Task<string> ItemAsync(string folderId, object properties) => (string)(await PostAsync("item?folderId=" + folderId, new { properties }))["id"];

    private async Task SetUpAsync()
    {
        // Without the trailing slash, relative paths would replace the repository id instead of
        // following it.
        _client = new HttpClient { BaseAddress = new Uri($"{Server}/Api/CMIS/{Id}/") };
        // The token route is given as an absolute URL, so the base address does not apply; no
        // client secret is sent.
        var token = await (await _client.PostAsync(Server + "/oauth2/access_token", new FormUrlEncodedContent(
            new Dictionary<string, string> { ["grant_type"] = "client_credentials", ["client_id"] = "seeder" }))).Content.ReadFromJsonAsync<JsonNode>();
        // Every later request, the PUT that creates the repository included, carries this token.
        _client.DefaultRequestHeaders.Authorization = new("Bearer", (string)token["access_token"]);
        (await _client.PutAsync($"{Server}/Api/CMIS/{Id}", null)).EnsureSuccessStatusCode();

        // P builds one property definition: a String shown by its id, read-write, queryable and
        // optional unless told otherwise.
        object P(string id, string type = "String", string name = null, string up = "ReadWrite", int? max = null, bool required = false)
            => new { id, propertyType = type, displayName = name ?? id, queryable = true, updatability = up, maxLength = max, required };
        object Type(string id, string baseId, params object[] properties) => new { id, baseId, propertyDefinitions = properties };
        // The document type holds most properties; the field detail, note and relationship types
        // are registered with none.
        foreach (var type in new[]
        {
            Type("t1DocumentType", "cmis:document", P("cmis:name"), P("cmis:description", up: "ReadOnly"), P("cmis:precis", name: "Precis", max: 255), P("cmis:author", name: "Author"),
                P("cmis:classId", "Integer", "Class"), P("cmis:documentDate", "DateTime", "Document Date"), P("cmis:callSiteNo", "Integer", "Call Site"),
                P("cmis:callTypeNo", "Integer", "Call Type"), P("cmis:qapId", "Integer", "Quick Add Profile"), P("cmis:registered", "Boolean", up: "ReadOnly"),
                P("cmis:documentId", "Integer", up: "ReadOnly"), P("cmis:documentSetId", "Integer", up: "ReadOnly"), P("cmis:typeIdDescription", up: "OnCreate"),
                P("cmis:externalReference", name: "External Reference", max: 100, required: true), P("cmis:lockedSeq", "Integer", up: "ReadOnly")),
            Type("t1foldertype", "cmis:folder", P("cmis:description"), P("cmis:documentSetId", "Integer"), P("cmis:author", name: "Author")),
            Type("t1indexentrytype", "cmis:item", P("cmis:indexNumber", "Integer"), P("cmis:levelNumber", "Integer"), P("cmis:indexLevelEntryId1", "Integer"),
                P("cmis:indexLevelEntryId2", "Integer"), P("cmis:userText1", name: "userText1"), P("cmis:userText2", name: "userText2"), P("cmis:description")),
            Type("t1fielddetailtype", "cmis:item"), Type("t1documentnotetype", "cmis:item"),
            Type("t1IndexEntryRelationshipType", "cmis:relationship"), Type("t1documentcopyrelationshiptype", "cmis:relationship"), Type("t1relatedrelationshiptype", "cmis:relationship")
        })
        {
            // Types are posted one at a time and in order, and each post must succeed.
            await PostAsync("types", type);
        }

        // OTHER sits in the root folder and holds one folder per list; the dictionary keeps each
        // list's id for the items below.
        var other = await ItemAsync("rootfolder", Folder("OTHER"));
        var lists = new Dictionary<string, string>();
        foreach (var name in new[] { "CALLSITES", "CALLTYPES", "CLASSES", "QUICKADDPROFILES", "USERS", "INDEXES" })
        {
            lists[name] = await ItemAsync(other, Folder(name));
        }

        // Each list entry is a plain item named by its display name, with its number under a
        // list-specific property. The call sites are seeded out of number order.
        foreach (var (name, number) in new[] { ("Town Hall", 3), ("Depot", 1), ("Library", 2) }) await Item(lists["CALLSITES"], name, ("cmis:callSiteNo", number));
        foreach (var (name, number) in new[] { ("Complaint", 7), ("Enquiry", 5) }) await Item(lists["CALLTYPES"], name, ("cmis:callTypeNo", number));
        // A class's description joins its name and abbreviation, for example Finance - FIN, beside
        // class id 10.
        foreach (var (name, abbrev, number) in new[] { ("Finance", "FIN", 10), ("Legal", "LEG", 12) }) await Item(lists["CLASSES"], name, ("cmis:description", $"{name} - {abbrev}"), ("cmis:classId", number));
        foreach (var (name, number) in new[] { ("Invoices", 501), ("Contracts", 502) }) await Item(lists["QUICKADDPROFILES"], name, ("cmis:templateId", number), ("cmis:description", name + " profile"));
        // The user ECM ids are strings, unlike the integer numbers of the other lists, so they are
        // written as JSON strings.
        foreach (var (name, login, number) in new[] { ("Jameson, Ann", "ajameson", "71"), ("Smith, Bob", "bsmith", "72"), ("Finance Team", "finteam", "90") })
        {
            await Item(lists["USERS"], name, ("cmis:userUserId", login), ("cmis:userEcmUserId", number));
        }

        // The index is a folder with the fixed object id index-132400, and the entry ids end with
        // that number.
        await ItemAsync(lists["INDEXES"], new JsonObject { ["cmis:objectTypeId"] = "cmis:folder", ["cmis:objectId"] = "index-132400", ["cmis:name"] = "Matters", ["cmis:description"] = "Matters" });
        // Two field details describe the index's user text fields: userText1 as Matter Number at
        // level 1 and userText2 as Matter Description at level 2.
        foreach (var (number, caption, level) in new[] { (1, "Matter Number", 1), (2, "Matter Description", 2) })
        {
            await ItemAsync("rootfolder", new JsonObject
            {
                ["cmis:objectTypeId"] = "t1fielddetailtype", ["cmis:name"] = $"userText{number}", ["cmis:indexNumber"] = 132400, ["cmis:userFieldNumber"] = number,
                ["cmis:defaultCaption"] = caption, ["cmis:display"] = true, ["cmis:fieldType"] = 10, ["cmis:levelNumber"] = level
            });
        }

        // Entries 11 and 12 are top-level matters; 21 and 22 sit under 11, so their ids begin
        // indexentry-11-.
        await Entry([11], ("cmis:userText1", "M-100"), ("cmis:description", "Matter M-100"));
        await Entry([12], ("cmis:userText1", "M-200"), ("cmis:description", "Matter M-200"));
        await Entry([11, 21], ("cmis:userText2", "Lease of depot"), ("cmis:description", "Lease of depot"));
        await Entry([11, 22], ("cmis:userText2", "Lease renewal"), ("cmis:description", "Lease renewal"));
    }

    /// <summary>
    /// A folder carries only its type and name; the server answers its id.
    /// </summary>
    private static JsonObject Folder(string name) => new() { ["cmis:objectTypeId"] = "cmis:folder", ["cmis:name"] = name };

    private Task<string> Item(string folderId, string name, params (string Id, object Value)[] properties)
    {
        var item = new JsonObject { ["cmis:objectTypeId"] = "cmis:item", ["cmis:name"] = name };
        // JsonValue.Create keeps each value's CLR type, so integers arrive as JSON numbers and
        // strings as JSON strings.
        foreach (var (id, value) in properties) item[id] = JsonValue.Create(value);
        return ItemAsync(folderId, item);
    }

    /// <summary>
    /// An entry of index 132400 at the level its ids reach, e.g. indexentry-11-21-x-x-x-x-132400.
    /// </summary>
    public Task<string> Entry(int[] ids, params (string Id, object Value)[] properties)
    {
        // The id lists the entry's level ids and pads with x to six parts: ids [11, 22] give
        // indexentry-11-22-x-x-x-x-132400 and level number 2. More than six ids make the repeat
        // count negative and throw.
        var entry = new JsonObject
        {
            ["cmis:objectTypeId"] = "t1indexentrytype", ["cmis:objectId"] = $"indexentry-{string.Join("-", ids.Select(i => i.ToString()).Concat(Enumerable.Repeat("x", 6 - ids.Length)))}-132400",
            ["cmis:indexNumber"] = 132400, ["cmis:levelNumber"] = ids.Length
        };
        // Level ids are numbered from 1, so cmis:indexLevelEntryId2 holds the second id.
        for (var i = 0; i < ids.Length; i++) entry[$"cmis:indexLevelEntryId{i + 1}"] = ids[i];
        // The extra properties are written last, so they override any fixed key of the same name.
        foreach (var (id, value) in properties) entry[id] = JsonValue.Create(value);
        // Entries are stored in the root folder, not in the INDEXES list.
        return ItemAsync("rootfolder", entry);
    }
}
