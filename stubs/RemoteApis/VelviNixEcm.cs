// Stands in for the VelviNix ECM server that connector 027 calls through DotCMIS (stubs/DotCMIS),
// under /velvinix/ (the connector's Server setting is http://host:port/velvinix): OAuth2 at
// oauth2/authorize and oauth2/access_token (OAuthServer), the server version at Api/CMIS/Version,
// and per repository under Api/CMIS/{repository}/ the service document (servicedoc), the DotCMIS
// stand-in's JSON requests (object, path, children, type, types, query, item, relationship,
// properties, versions, content) and the chunked upload the connector sends itself
// (POST content/?id=..&isLastChunk=..&append=true&reset=.., answered as an Atom entry).
// State is in memory and made by requests: a repository by PUT Api/CMIS/{repository}, the version
// by PUT Api/CMIS/Version, types by POST types, folders, items and index entries by POST item (an
// object may bring its own cmis:objectId), documents, notes and relationships by the connector.
// A document lives in a document set folder (t1foldertype) that carries its properties, so
// document searches find sets; content uploaded to a registered document makes a new version.
using System.Globalization;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace RemoteApis;

public static class VelviNixEcm
{
    private static readonly OAuthServer SignIn = new();
    private static readonly Dictionary<string, Repository> Repositories = new(StringComparer.OrdinalIgnoreCase);
    private static JsonObject _version;

    private static readonly string[] BaseTypes = ["cmis:document", "cmis:folder", "cmis:item", "cmis:relationship"];

    private sealed class Repository(string id)
    {
        public string Id { get; } = id;
        public List<Entry> Objects { get; } = [new Entry { Id = "rootfolder", TypeId = "cmis:folder", BaseTypeId = "cmis:folder" }];
        public Dictionary<string, JsonObject> Types { get; } = new(StringComparer.OrdinalIgnoreCase);
        public Dictionary<string, MemoryStream> Uploads { get; } = new();
        public int LastId { get; set; }

        public Entry Find(string id) => Objects.FirstOrDefault(o => o.Id == id) ?? throw new Fail(404, $"Object '{id}' not found");

        public Entry SetOf(Entry document) => Objects.First(o => o.Id == "folder-" + document.Props["cmis:documentSetId"]);
    }

    private sealed class Entry
    {
        public string Id { get; init; }
        public string TypeId { get; init; }
        public string BaseTypeId { get; init; }
        public string ParentId { get; set; }
        public Dictionary<string, JsonNode> Props { get; } = new();
        public byte[] Content { get; set; } = [];
        public bool IsDocument => BaseTypeId == "cmis:document";
    }

    private sealed class Fail(int status, string message) : Exception(message)
    {
        public int Status { get; } = status;
    }

    public static void Map(IEndpointRouteBuilder app)
    {
        var g = app.MapGroup("/velvinix");
        SignIn.MapAuthorise(g, "oauth2/authorize");
        SignIn.MapToken(g, "oauth2/access_token");

        g.MapGet("Api/CMIS/Version", () => _version == null ? Error(404, "No version") : Results.Text(VersionDocument(), "application/atom+xml"));
        g.MapPut("Api/CMIS/Version", (JsonObject body) => { _version = body; return Results.NoContent(); });
        g.MapPut("Api/CMIS/{repository}", (string repository, HttpRequest r) =>
        {
            if (SignIn.UserOf(r) == null) return Error(401, "Unauthorised");
            lock (Repositories) Repositories.TryAdd(repository, new Repository(repository));
            return Results.NoContent();
        });

        var api = g.MapGroup("Api/CMIS/{repository}");
        api.MapGet("servicedoc", (HttpRequest r) => Run(r, repo => Results.Json(new
        {
            repositoryId = repo.Id, rootFolderId = "rootfolder", repositoryUrl = $"{r.Scheme}://{r.Host}{r.PathBase}/velvinix/Api/CMIS/{repo.Id}"
        })));
        api.MapGet("object", (HttpRequest r, string id) => Run(r, repo => Results.Json(Json(repo, repo.Find(id)))));
        api.MapGet("path", (HttpRequest r, string path) => Run(r, repo => Results.Json(Json(repo, ByPath(repo, path)))));
        api.MapGet("children", (HttpRequest r, string id) => Run(r, repo => Results.Json(Children(repo, repo.Find(id)).Select(c => Json(repo, c)))));
        api.MapGet("type", (HttpRequest r, string id) => Run(r, repo => Results.Json(repo.Types.GetValueOrDefault(id) ?? throw new Fail(404, $"Type '{id}' not found"))));
        api.MapPost("types", (HttpRequest r, JsonObject type) => Run(r, repo => Results.Json(AddType(repo, type))));
        api.MapPost("query", (HttpRequest r, JsonObject body) => Run(r, repo => Results.Json(Query(repo, (string)body["statement"], (bool?)body["searchAllVersions"] ?? false).Select(o => Json(repo, o)))));
        api.MapPost("item", (HttpRequest r, string folderId, JsonObject body) => Run(r, repo => Results.Json(new { id = Create(repo, repo.Find(folderId), Properties(body)).Id })));
        api.MapPost("relationship", (HttpRequest r, JsonObject body) => Run(r, repo => Results.Json(new { id = Relate(repo, Properties(body)).Id })));
        api.MapPost("properties", (HttpRequest r, string id, JsonObject body) => Run(r, repo =>
        {
            var entry = repo.Find(id);
            Set(repo, entry, Properties(body));
            return Results.Json(Json(repo, entry));
        }));
        api.MapGet("versions", (HttpRequest r, string id) => Run(r, repo => Results.Json(Versions(repo, repo.Find(id)).Select(v => Json(repo, v)))));
        api.MapGet("content", (HttpRequest r, string id) => Run(r, repo => Results.Bytes(repo.Find(id).Content, "application/octet-stream")));
        api.MapPost("content", async (HttpRequest r, string id, bool isLastChunk, bool? reset) =>
        {
            var chunk = new MemoryStream();
            await r.Body.CopyToAsync(chunk);
            return Run(r, repo => Upload(repo, id, chunk.ToArray(), isLastChunk, reset ?? false, r.Headers.ContentDisposition.ToString()));
        });
    }

    /// <summary>
    /// Only tokens this server issued, only repositories made here; one request at a time.
    /// </summary>
    private static IResult Run(HttpRequest request, Func<Repository, IResult> handler)
    {
        if (SignIn.UserOf(request) == null) return Error(401, "Unauthorised");
        var name = (string)request.RouteValues["repository"];
        Repository repo;
        lock (Repositories) repo = Repositories.GetValueOrDefault(name);
        if (repo == null) return Error(404, $"Repository '{name}' not found");
        try
        {
            lock (repo) return handler(repo);
        }
        catch (Fail e) { return Error(e.Status, e.Message); }
    }

    private static IResult Error(int status, string message) => Results.Json(new { message }, statusCode: status);

    private static string VersionDocument()
    {
        XNamespace atom = "http://www.w3.org/2005/Atom", cmis = "http://docs.oasis-open.org/ns/cmis/core/200908/", cmisra = "http://docs.oasis-open.org/ns/cmis/restatom/200908/";
        XElement Property(string id) => new(cmis + "propertyString", new XAttribute("propertyDefinitionId", id), new XElement(cmis + "value", (string)_version[id]));
        return new XDocument(new XElement(atom + "entry", new XElement(cmisra + "object",
            new XElement(cmis + "properties", Property("cmis:fileVersion"), Property("cmis:releaseName"))))).ToString();
    }

    private static Dictionary<string, JsonNode> Properties(JsonObject body)
        => (body["properties"] as JsonObject ?? throw new Fail(400, "Properties are required")).ToDictionary(p => p.Key, p => p.Value?.DeepClone());

    private static JsonObject AddType(Repository repo, JsonObject type)
    {
        foreach (var definition in (type["propertyDefinitions"] as JsonArray ?? []).OfType<JsonObject>())
        {
            definition["displayName"] ??= (string)definition["id"];
            definition["queryName"] ??= (string)definition["id"];
        }

        repo.Types[(string)type["id"] ?? throw new Fail(400, "A type needs an id")] = type;
        return type;
    }

    private static string BaseOf(Repository repo, string typeId)
        => BaseTypes.Contains(typeId) ? typeId : (string)repo.Types.GetValueOrDefault(typeId ?? "")?["baseId"] ?? throw new Fail(400, $"Unknown type '{typeId}'");

    private static JsonObject Json(Repository repo, Entry entry)
    {
        var definitions = (repo.Types.GetValueOrDefault(entry.TypeId)?["propertyDefinitions"] as JsonArray ?? []).OfType<JsonObject>().ToList();
        var properties = new JsonArray();
        foreach (var (id, value) in entry.Props)
        {
            var definition = definitions.FirstOrDefault(d => (string)d["id"] == id);
            properties.Add(new JsonObject
            {
                ["id"] = id, ["displayName"] = (string)definition?["displayName"] ?? id, ["queryName"] = (string)definition?["queryName"] ?? id,
                ["type"] = (string)definition?["propertyType"], ["multiValued"] = value is JsonArray,
                ["values"] = value is JsonArray values ? values.DeepClone() : new JsonArray(value?.DeepClone())
            });
        }

        return new JsonObject { ["baseTypeId"] = entry.BaseTypeId, ["properties"] = properties };
    }

    private static Entry ByPath(Repository repo, string path)
    {
        var entry = repo.Objects[0];
        foreach (var name in (path ?? "").Split('/', StringSplitOptions.RemoveEmptyEntries))
        {
            entry = repo.Objects.FirstOrDefault(o => o.ParentId == entry.Id && (string)o.Props.GetValueOrDefault("cmis:name") == name)
                ?? throw new Fail(404, $"Path '{path}' not found");
        }

        return entry;
    }

    /// <summary>
    /// A document set lists its newest version first; other folders list in the order made.
    /// </summary>
    private static IEnumerable<Entry> Children(Repository repo, Entry folder)
    {
        var children = repo.Objects.Where(o => o.ParentId == folder.Id);
        return folder.Props.ContainsKey("cmis:documentSetId") ? children.Reverse() : children;
    }

    private static IEnumerable<Entry> Versions(Repository repo, Entry document)
        => repo.Objects.Where(o => o.IsDocument && o.Props["cmis:documentSetId"]?.ToJsonString() == document.Props["cmis:documentSetId"]?.ToJsonString()).Reverse();

    private static Entry Add(Repository repo, string id, string typeId, string parentId, Dictionary<string, JsonNode> properties)
    {
        if (repo.Objects.Any(o => o.Id == id)) throw new Fail(409, $"Object '{id}' already exists");
        var entry = new Entry { Id = id, TypeId = typeId, BaseTypeId = BaseOf(repo, typeId), ParentId = parentId };
        foreach (var (key, value) in properties) entry.Props[key] = value;
        entry.Props["cmis:objectId"] = id;
        entry.Props["cmis:objectTypeId"] = typeId;
        entry.Props["cmis:baseTypeId"] = entry.BaseTypeId;
        repo.Objects.Add(entry);
        return entry;
    }

    /// <summary>
    /// A document is made in a new document set folder, unregistered, as version 1.
    /// </summary>
    private static Entry Create(Repository repo, Entry folder, Dictionary<string, JsonNode> properties)
    {
        if (folder.BaseTypeId != "cmis:folder") throw new Fail(400, $"'{folder.Id}' is not a folder");
        var typeId = (string)properties.GetValueOrDefault("cmis:objectTypeId") ?? throw new Fail(400, "cmis:objectTypeId is required");
        var baseType = BaseOf(repo, typeId);
        if (baseType == "cmis:relationship") throw new Fail(400, "Relationships are made by POST relationship");
        if (baseType != "cmis:document")
        {
            var id = (string)properties.GetValueOrDefault("cmis:objectId") ?? $"{(baseType == "cmis:folder" ? "folder" : "item")}-{++repo.LastId}";
            return Add(repo, id, typeId, folder.Id, properties);
        }

        var documentId = ++repo.LastId;
        var setId = ++repo.LastId;
        var set = Add(repo, $"folder-{setId}", "t1foldertype", folder.Id, new Dictionary<string, JsonNode> { ["cmis:name"] = properties.GetValueOrDefault("cmis:name")?.DeepClone() });
        var definitions = repo.Types.GetValueOrDefault(typeId)?["propertyDefinitions"] as JsonArray ?? [];
        var registered = (string)definitions.FirstOrDefault(d => (string)d["id"] == "cmis:registered")?["propertyType"] == "String" ? JsonValue.Create("False") : JsonValue.Create(false);
        var document = Add(repo, $"document-{documentId}", typeId, set.Id, new() { ["cmis:documentSetId"] = setId });
        Set(repo, document, new Dictionary<string, JsonNode>(properties) { ["cmis:documentId"] = documentId, ["cmis:documentSetId"] = setId, ["cmis:registered"] = registered });
        document.Props["cmis:versionLabel"] = "1";
        document.Props["cmis:isLatestVersion"] = true;
        return document;
    }

    /// <summary>
    /// A document's properties are its set's too, and its precis is its description.
    /// </summary>
    private static void Set(Repository repo, Entry entry, Dictionary<string, JsonNode> properties)
    {
        foreach (var (key, value) in properties.Where(p => p.Key is not ("cmis:objectId" or "cmis:objectTypeId" or "cmis:baseTypeId")))
        {
            entry.Props[key] = value?.DeepClone();
            if (!entry.IsDocument) continue;
            repo.SetOf(entry).Props[key] = value?.DeepClone();
            if (key == "cmis:precis") Set(repo, entry, new() { ["cmis:description"] = value });
        }
    }

    private static Entry Relate(Repository repo, Dictionary<string, JsonNode> properties)
    {
        var typeId = (string)properties.GetValueOrDefault("cmis:objectTypeId");
        if (BaseOf(repo, typeId) != "cmis:relationship") throw new Fail(400, $"'{typeId}' is not a relationship type");
        repo.Find((string)properties.GetValueOrDefault("cmis:sourceId"));
        repo.Find((string)properties.GetValueOrDefault("cmis:targetId"));
        return Add(repo, $"relationship-{++repo.LastId}", typeId, null, properties);
    }

    /// <summary>
    /// Chunks are kept until the last one; then the content goes to the document, or, once the
    /// document is registered, to a new version of it.
    /// </summary>
    private static IResult Upload(Repository repo, string id, byte[] chunk, bool isLastChunk, bool reset, string disposition)
    {
        var document = repo.Find(id);
        if (!document.IsDocument) throw new Fail(400, $"'{id}' is not a document");
        if (reset || !repo.Uploads.ContainsKey(id)) repo.Uploads[id] = new MemoryStream();
        var buffer = repo.Uploads[id];
        buffer.Write(chunk);
        if (isLastChunk)
        {
            repo.Uploads.Remove(id);
            var registered = document.Props.GetValueOrDefault("cmis:registered");
            if (registered?.ToString().Equals("true", StringComparison.OrdinalIgnoreCase) == true)
            {
                var documentId = ++repo.LastId;
                var version = Add(repo, $"document-{documentId}", document.TypeId, document.ParentId, document.Props.Where(p => p.Key != "cmis:objectId").ToDictionary(p => p.Key, p => p.Value?.DeepClone()));
                version.Props["cmis:versionLabel"] = (int.Parse((string)document.Props["cmis:versionLabel"]) + 1).ToString(CultureInfo.InvariantCulture);
                document.Props["cmis:isLatestVersion"] = false;
                repo.SetOf(version).Props["cmis:documentId"] = documentId;
                version.Props["cmis:documentId"] = documentId;
                document = version;
            }

            document.Content = buffer.ToArray();
            document.Props["cmis:contentStreamLength"] = document.Content.Length;
            document.Props["cmis:contentStreamFileName"] = Regex.Match(disposition, "filename=\"([^\"]*)\"").Groups[1].Value;
        }

        XNamespace atom = "http://www.w3.org/2005/Atom";
        var entry = new XElement(atom + "entry", new XElement(atom + "id", document.Id),
            new XElement(atom + "updated", DateTime.UtcNow.ToString("o")), new XElement(atom + "content", buffer.Length));
        return Results.Text(entry.ToString(), "application/atom+xml;type=entry");
    }

    /// <summary>
    /// CMIS QL also allows a select list of properties, JOIN, ORDER BY, and predicates such as IN,
    /// IS NULL, CONTAINS, IN_FOLDER, IN_TREE and ANY. This stub accepts only SELECT * with plain
    /// comparisons. It answers anything else with a 400.
    /// </summary>
    private static readonly Regex Select = new(@"^\s*SELECT\s+\*\s+FROM\s+(?<type>[\w:]+)(?:\s+WHERE\s+(?<where>.*))?$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
    private static readonly Regex Token = new(@"\G\s*(?<t>\(|\)|<>|<=|>=|=|<|>|'(?:\\.|[^'\\])*'|[\w:.\-]+)");

    /// <summary>
    /// CMIS QL as the connector writes it: SELECT * FROM type WHERE conditions joined by AND, OR
    /// and brackets, each a property compared (=, &lt;&gt;, &lt;, &gt;, &lt;=, &gt;=, LIKE) with a
    /// quoted text, a number or TRUE/FALSE. Only the latest versions unless all are asked for.
    /// </summary>
    private static IEnumerable<Entry> Query(Repository repo, string statement, bool searchAllVersions)
    {
        var match = Select.Match(statement ?? "");
        if (!match.Success) throw new Fail(400, $"Invalid query: {statement}");
        var tokens = new Queue<string>();
        var where = match.Groups["where"].Value;
        var end = 0;
        for (var m = Token.Match(where); m.Success; m = m.NextMatch())
        {
            tokens.Enqueue(m.Groups["t"].Value);
            end = m.Index + m.Length;
        }

        if ((match.Groups["where"].Success && tokens.Count == 0) || where[end..].Trim().Length > 0) throw new Fail(400, $"Invalid query: {statement}");

        Func<Entry, bool> condition = tokens.Count == 0 ? _ => true : Or(tokens);
        if (tokens.Count > 0) throw new Fail(400, $"Invalid query near '{tokens.Peek()}'");
        // In CMIS, a query on a type also returns objects of its subtypes whose types are included
        // in supertype queries. Here only objects whose own type id equals the FROM type match.
        return repo.Objects.Where(o => string.Equals(o.TypeId, match.Groups["type"].Value, StringComparison.OrdinalIgnoreCase)
                                       && (searchAllVersions || (bool?)o.Props.GetValueOrDefault("cmis:isLatestVersion") != false)
                                       && condition(o)).ToList();
    }

    private static Func<Entry, bool> Or(Queue<string> tokens)
    {
        var left = And(tokens);
        while (tokens.TryPeek(out var t) && t.Equals("OR", StringComparison.OrdinalIgnoreCase))
        {
            tokens.Dequeue();
            var (a, b) = (left, And(tokens));
            left = o => a(o) || b(o);
        }

        return left;
    }

    private static Func<Entry, bool> And(Queue<string> tokens)
    {
        var left = Condition(tokens);
        while (tokens.TryPeek(out var t) && t.Equals("AND", StringComparison.OrdinalIgnoreCase))
        {
            tokens.Dequeue();
            var (a, b) = (left, Condition(tokens));
            left = o => a(o) && b(o);
        }

        return left;
    }

    private static Func<Entry, bool> Condition(Queue<string> tokens)
    {
        string Next() => tokens.TryDequeue(out var t) ? t : throw new Fail(400, "Invalid query: unexpected end");
        var first = Next();
        if (first == "(")
        {
            var inner = Or(tokens);
            if (Next() != ")") throw new Fail(400, "Invalid query: ')' expected");
            return inner;
        }

        var op = Next().ToUpperInvariant();
        var literal = Next();
        if (op is not ("=" or "<>" or "<" or ">" or "<=" or ">=" or "LIKE")) throw new Fail(400, $"Invalid query: unknown operator '{op}'");
        // CMIS QL lets \% and \_ stand for a literal percent sign or underscore in LIKE. Here the
        // backslash is dropped before the pattern is built, so an escaped % or _ still acts as a
        // wildcard.
        var text = literal.StartsWith('\'') ? Regex.Replace(literal[1..^1], @"\\(.)", "$1") : null;
        // CMIS QL writes dates as TIMESTAMP '...', which this check rejects as not a value.
        // Instead, the stub treats any quoted text that parses as a date as a date when comparing.
        if (text == null && !decimal.TryParse(literal, NumberStyles.Float, CultureInfo.InvariantCulture, out _) && !bool.TryParse(literal, out _))
        {
            throw new Fail(400, $"Invalid query: '{literal}' is not a value");
        }

        return o =>
        {
            var key = o.Props.Keys.FirstOrDefault(k => k.Equals(first, StringComparison.OrdinalIgnoreCase));
            var value = key == null ? null : o.Props[key];
            // CMIS QL allows a multi-valued property only in quantified predicates such as = ANY.
            // This stub lets a plain comparison match when any one value matches.
            var values = value is JsonArray many ? many.ToList() : [value];
            return values.Where(v => v != null).Any(v => Compare(v, op, text, literal));
        };
    }

    private static bool Compare(JsonNode value, string op, string text, string literal)
    {
        var actual = value is JsonValue v && v.TryGetValue<string>(out var s) ? s : value.ToJsonString();
        if (op == "LIKE")
        {
            var pattern = "^" + Regex.Escape(text ?? literal).Replace("%", ".*").Replace("_", ".") + "$";
            return Regex.IsMatch(actual, pattern, RegexOptions.IgnoreCase | RegexOptions.Singleline);
        }

        int order;
        if (text == null && decimal.TryParse(literal, NumberStyles.Float, CultureInfo.InvariantCulture, out var number))
        {
            if (!decimal.TryParse(actual, NumberStyles.Float, CultureInfo.InvariantCulture, out var n)) return false;
            order = n.CompareTo(number);
        }
        else if (text != null && DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out var date)
                 && DateTime.TryParse(actual, CultureInfo.InvariantCulture, DateTimeStyles.None, out var when))
        {
            order = (text.Contains('T') ? when : when.Date).CompareTo(date);
        }
        else
        {
            order = string.Compare(actual, text ?? literal, StringComparison.OrdinalIgnoreCase);
        }

        return op switch { "=" => order == 0, "<>" => order != 0, "<" => order < 0, ">" => order > 0, "<=" => order <= 0, _ => order >= 0 };
    }
}
