// Stands in for the GarmeNix ECM server that 019_GarmeNix calls through 020_GarmeNixApi: sign-in
// discovery (auth/oidc/authorise), the realm's token endpoint (OAuthServer), and the api/...
// resources the connector's jobs call. State is in memory and made by requests (the POSTs to
// users, definitions, catalogues, fields, search/operators and workflows set up what a real
// server is configured with). Served under /garmenix/: the connector's ServerUrl is
// http://host:port/garmenix/.
using System.Text.Json.Nodes;

namespace RemoteApis;

public static class GarmeNix
{
    public static void Map(IEndpointRouteBuilder app) => new Ecm().Map(app.MapGroup("/garmenix"));

    private sealed class Fail(int status, string message) : Exception(message)
    {
        public int Status { get; } = status;
    }

    private sealed class Ecm
    {
        private const string Realm = "auth/realms/ecm";
        private readonly object _gate = new();
        private readonly OAuthServer _oauth = new();
        private readonly Dictionary<string, JsonObject> _objects = new();
        private readonly Dictionary<string, JsonObject> _definitions = new();
        private readonly Dictionary<string, JsonObject> _catalogues = new();
        private readonly Dictionary<string, JsonObject> _fields = new();
        private readonly List<JsonObject> _operators = new();
        private readonly List<JsonObject> _slips = new();
        private int _next = 1000;

        public void Map(RouteGroupBuilder g)
        {
            g.MapGet("auth/oidc/authorise", (HttpRequest r) =>
                Results.Json(new { site = $"{r.Scheme}://{r.Host}{r.PathBase}/garmenix/{Realm}" }));
            _oauth.MapToken(g, $"{Realm}/protocol/openid-connect/token");

            var api = g.MapGroup("api").AddEndpointFilter(async (ctx, next) =>
            {
                if (Subject(ctx.HttpContext.Request) == null) return Error(401, "A valid bearer token is required");
                try { return await next(ctx); }
                catch (Fail e) { return Error(e.Status, e.Message); }
            });
            var res = api.MapGroup("resources");

            api.MapGet("currentuser", (HttpRequest r) => Locked(() =>
                _objects.Values.FirstOrDefault(o => Is(o, "user") && string.Equals((string)o["name"], Subject(r), StringComparison.OrdinalIgnoreCase))
                ?? throw new Fail(404, $"No user '{Subject(r)}'")));
            api.MapPost("advancedsearch", async (HttpRequest r) => Search(r.HttpContext, await Body(r)));
            api.MapGet("search/operators", (HttpContext c, string typeId) => Locked(c, () =>
                _operators.Where(o => typeId == null || (string)o["fieldType"]["id"] == typeId)));
            api.MapPost("search/operators", async (HttpRequest r) =>
            {
                var b = await Body(r);
                return Locked(() => _operators.FirstOrDefault(o => (string)o["label"] == (string)b["label"] && (string)o["fieldType"]["id"] == (string)b["fieldType"]["id"])
                    ?? Add(_operators, new JsonObject { ["id"] = $"{_operators.Count + 1}", ["type"] = "operator", ["label"] = (string)b["label"], ["fieldType"] = Ref(Get(_definitions, (string)b["fieldType"]["id"])) }));
            });

            res.MapGet("objects/{id}", (string id) => Locked(() => Get(_objects, id)));
            res.MapPost("users", async (HttpRequest r) => Create(await Body(r), "u", "user"));
            res.MapPost("workflows", async (HttpRequest r) => Create(await Body(r), "dwfd", "workflow"));

            res.MapPost("definitions", async (HttpRequest r) =>
            {
                var b = await Body(r);
                return Locked(() => Put(_definitions, b, "duot", "object type"));
            });
            res.MapGet("definitions", (HttpContext c, string[] category, bool? rootTypesOnly) => Locked(c, () =>
                _definitions.Values.Where(d => (category.Length == 0 || category.Contains((string)d["category"] ?? "OBJECT"))
                                            && (rootTypesOnly != true || (bool?)d["rootType"] == true))));
            res.MapGet("definitions/{id}", (string id) => Locked(() => Get(_definitions, id)));
            res.MapGet("definitions/{id}/allcatalogues", (string id) => Locked(() =>
                new JsonArray(((Get(_definitions, id)["catalogues"] as JsonArray) ?? []).Select(x => (JsonNode)Get(_catalogues, (string)x).DeepClone()).ToArray())));

            res.MapPost("catalogues", async (HttpRequest r) =>
            {
                var b = await Body(r);
                return Locked(() =>
                {
                    foreach (var view in (JsonArray)b["fieldViews"] ?? [])
                    {
                        view["type"] = "field view";
                        view["field"] = Ref(Get(_fields, (string)view["field"]["id"]));
                    }
                    return Put(_catalogues, b, "c", "catalogue");
                });
            });
            res.MapGet("catalogues", (HttpContext c, string name) => Locked(c, () => _catalogues.Values.Where(x => Like(x, name))));
            res.MapGet("catalogues/{id}", (string id) => Locked(() => Get(_catalogues, id)));

            res.MapPost("fields", async (HttpRequest r) =>
            {
                var b = await Body(r);
                return Locked(() =>
                {
                    b["definition"] = Ref(Get(_definitions, (string)b["definition"]["id"]));
                    return Put(_fields, b, "t", "field");
                });
            });
            res.MapGet("fields", (HttpContext c, string name, bool? searchable) => Locked(c, () =>
                _fields.Values.Where(f => Like(f, name) && (searchable == null || ((bool?)f["searchable"] ?? false) == searchable))));
            res.MapGet("fields/{id}", (string id) => Locked(() => Get(_fields, id)));

            res.MapPost("folders", async (HttpRequest r) => Create(await Body(r), "f", "folder"));
            res.MapGet("folders/{id}", (string id) => Locked(() => Typed(id, "folder")));
            res.MapGet("folders/{id}/children", (HttpContext c, string id) => Locked(c, () => Children(Typed(id, "folder"))));
            res.MapPost("files", async (HttpRequest r) => Create(await Body(r), "q", "file"));
            res.MapGet("files/{id}/children", (HttpContext c, string id) => Locked(c, () => Children(Typed(id, "file"))));
            res.MapPost("electronicobjects", async (HttpRequest r) => Create(await Body(r), "eobj", "electronic object"));
            res.MapGet("electronicobjects/{id}", (string id) => Locked(() => Typed(id, "electronic object")));
            res.MapPost("aliases", async (HttpRequest r) =>
            {
                var b = await Body(r);
                return Locked(() =>
                {
                    var original = Get(_objects, (string)b["originalId"]);
                    b["name"] = (string)original["name"];
                    return Add(Create(b, "a", "alias"), "original", Ref(original));
                });
            });
            res.MapPut("aliases/{id}/name", async (string id, HttpRequest r) => Set(id, "alias", "name", await Body(r)));

            res.MapPost("documents", async (HttpRequest r) =>
            {
                var f = await r.ReadFormAsync();
                var file = f.Files["content"] ?? throw new Fail(400, "content is required");
                return Locked(() =>
                {
                    var b = new JsonObject
                    {
                        ["name"] = f["name"].FirstOrDefault() ?? file.FileName, ["parentId"] = f["parentId"].ToString(),
                        ["definitionId"] = f["definitionId"].FirstOrDefault(), ["comment"] = f["comment"].FirstOrDefault(),
                        ["classification"] = f["classification"].FirstOrDefault(), ["corporateValue"] = f["corporateValue"] == "true",
                    };
                    if (f["catalogues"].Count > 0) b["catalogues"] = JsonNode.Parse(f["catalogues"].ToString());
                    var doc = Create(b, "", "document");
                    doc["versions"] = new JsonArray();
                    Release(NewVersion(doc, null), file.Length, f["publish"] == "true", null);
                    return doc;
                });
            });
            res.MapGet("documents/{id}", (string id) => Locked(() => Typed(id, "document")));
            res.MapPut("documents/{id}/fields", async (string id, HttpRequest r, bool retainExistingValues) =>
            {
                var b = await Body(r);
                return Locked(() => SetFields(Typed(id, "document"), (JsonArray)b, retainExistingValues));
            });
            res.MapPut("electronicobjects/{id}/fields", async (string id, HttpRequest r, bool retainExistingValues) =>
            {
                var b = await Body(r);
                return Locked(() => SetFields(Typed(id, "electronic object"), (JsonArray)b, retainExistingValues));
            });
            foreach (var property in new[] { "name", "comment", "note", "corporateValue" })
                res.MapPut($"documents/{{id}}/{property.ToLowerInvariant()}", async (string id, HttpRequest r) =>
                    Set(id, "document", property, await Body(r)));
            res.MapPut("documents/{id}/revert", (string id) => Locked(() =>
            {
                var doc = Typed(id, "document");
                var versions = (JsonArray)doc["versions"];
                if (versions.Count < 2) throw new Fail(400, $"Document {id} has no version to revert");
                _objects.Remove((string)versions[^1]["id"]);
                versions.RemoveAt(versions.Count - 1);
                doc["currentVersionNumber"] = versions.Count;
                return doc;
            }));
            res.MapPost("documentversions", async (HttpRequest r) =>
            {
                var b = await Body(r);
                return Locked(() => NewVersion(Typed((string)b["documentId"], "document"), (string)b["reason"]));
            });
            res.MapGet("documentversions/{id}", (string id) => Locked(() => Typed(id, "document version")));
            res.MapPost("documentversions/{id}/content", async (string id, HttpRequest r) =>
            {
                var f = await r.ReadFormAsync();
                var file = f.Files["content"] ?? throw new Fail(400, "content is required");
                return Locked(() =>
                {
                    var version = Typed(id, "document version");
                    if (f["corporateValue"].Count > 0) _objects[(string)version["document"]["id"]]["corporateValue"] = f["corporateValue"] == "true";
                    return Release(version, file.Length, f["publish"] == "true", f["versionComment"].FirstOrDefault());
                });
            });

            res.MapPost("workflow/slips", async (HttpRequest r) =>
            {
                var b = await Body(r);
                return Locked(() =>
                {
                    var slip = new JsonObject
                    {
                        ["id"] = NewId("ws"), ["type"] = "slip", ["name"] = (string)b["name"], ["comment"] = (string)b["comment"],
                        ["workflow"] = Ref(Typed((string)b["workflowId"], "workflow")),
                        ["caseObject"] = Ref(Get(_objects, (string)b["caseObjectId"])),
                        ["owner"] = b["ownerId"] is null ? null : Ref(Typed((string)b["ownerId"], "user")),
                    };
                    return Add(_slips, slip);
                });
            });
            res.MapGet("workflow/slips", () => Locked(() => new JsonArray(_slips.Select(s => s.DeepClone()).ToArray())));
        }

        private JsonObject Create(JsonNode body, string prefix, string type)
        {
            lock (_gate)
            {
                var b = body as JsonObject ?? throw new Fail(400, "A request body is required");
                if (string.IsNullOrWhiteSpace((string)b["name"])) throw new Fail(400, "name is required");
                var definitionId = (string)b["definitionId"] ?? (string)b["objectType"];
                var o = new JsonObject
                {
                    ["id"] = (string)b["id"] ?? NewId(prefix), ["type"] = type, ["name"] = (string)b["name"],
                    ["isFolder"] = type is "folder" or "file",
                };
                if (definitionId != null) o["definition"] = Ref(Get(_definitions, definitionId));
                if (b["parentId"] is not null)
                {
                    var parent = Get(_objects, (string)b["parentId"]);
                    if (parent["isFolder"]?.GetValue<bool>() != true) throw new Fail(400, $"{parent["id"]} is not a folder or file");
                    o["parent"] = Ref(parent);
                }
                foreach (var key in new[] { "fileNumber", "homeLocation", "fileSeries", "comment", "classification", "corporateValue", "homeFolder" })
                    if (b[key] is not null) o[key] = b[key].DeepClone();
                if (b["catalogues"] is JsonArray catalogues) SetFields(o, catalogues, false);
                if (_objects.ContainsKey((string)o["id"])) throw new Fail(409, $"{o["id"]} exists");
                return _objects[(string)o["id"]] = o;
            }
        }

        private JsonObject NewVersion(JsonObject doc, string reason)
        {
            var versions = (JsonArray)doc["versions"];
            var version = new JsonObject
            {
                ["id"] = NewId("dv"), ["type"] = "document version", ["name"] = (string)doc["name"], ["revision"] = versions.Count + 1,
                ["versionLabel"] = $"{versions.Count + 1}.0", ["reason"] = reason, ["document"] = Ref(doc),
            };
            versions.Add(Ref(version));
            doc["currentVersionNumber"] = versions.Count;
            doc["lastPublishedVersionNumber"] ??= 0;
            return _objects[(string)version["id"]] = version;
        }

        private JsonObject Release(JsonObject version, long length, bool publish, string comment)
        {
            version["size"] = length;
            version["comment"] = comment;
            if (publish) _objects[(string)version["document"]["id"]]["lastPublishedVersionNumber"] = (int)version["revision"];
            return version;
        }

        /// <summary>
        /// Writes catalogue values given as [{id, fields: [{id, values: [{value}]}]}]; with retain,
        /// fields not named keep their values.
        /// </summary>
        private JsonObject SetFields(JsonObject o, JsonArray catalogues, bool retain)
        {
            var entries = retain && o["fields"] is JsonArray existing ? existing : new JsonArray();
            foreach (var c in catalogues)
            {
                var catalogue = Get(_catalogues, (string)c["id"]);
                var entry = entries.FirstOrDefault(e => (string)e["catalogue"]["id"] == (string)catalogue["id"])?.AsObject();
                if (entry == null) entries.Add(entry = new JsonObject { ["catalogue"] = Ref(catalogue), ["fieldValues"] = new JsonArray() });
                var fieldValues = (JsonArray)entry["fieldValues"];
                foreach (var f in (JsonArray)c["fields"] ?? [])
                {
                    var field = Get(_fields, (string)f["id"]);
                    fieldValues.Where(v => (string)v["field"]["id"] == (string)field["id"]).ToList().ForEach(v => fieldValues.Remove(v));
                    fieldValues.Add(new JsonObject
                    {
                        ["field"] = Ref(field),
                        ["values"] = new JsonArray(((JsonArray)f["values"] ?? []).Select(v => (JsonNode)new JsonObject { ["value"] = (string)v["value"] }).ToArray()),
                    });
                }
            }
            o["fields"] = entries;
            return o;
        }

        private IResult Search(HttpContext c, JsonNode query) => Locked(c, () =>
        {
            var definitions = ((JsonArray)query["definitions"] ?? []).Select(d => (string)d["id"]).ToHashSet();
            var hits = _objects.Values
                .Where(o => o["definition"] is not null && o["parent"] is not null)
                .Where(o => definitions.Count == 0 || Lineage((string)o["definition"]["id"]).Any(definitions.Contains))
                .Where(o => query["filter"] is null || Matches(o, query["filter"]))
                .Take((int?)query["maxResults"] ?? int.MaxValue)
                .Select(o => (JsonNode)new JsonObject { ["result"] = o.DeepClone() });
            return hits;
        }, (page, total) => new JsonObject { ["hitCount"] = total, ["hits"] = page });

        private IEnumerable<string> Lineage(string definitionId)
        {
            var d = Get(_definitions, definitionId);
            return new[] { definitionId, (string)d["rootDefinition"]?["id"], (string)d["superType"]?["id"] }.Where(x => x != null);
        }

        private bool Matches(JsonObject o, JsonNode e) => (string)e["type"] switch
        {
            "condition" => ((string)e["field"]["id"] ?? FieldByName((string)e["field"]["name"])) is var fieldId
                && Values(o, fieldId).Any(v => Compare(OperatorLabel((string)e["operator"]["id"], fieldId), v, (string)e["value"]["value"])),
            "conjunction" => (string)e["conjunction"] == "or"
                ? ((JsonArray)e["expressions"]).Any(x => Matches(o, x))
                : ((JsonArray)e["expressions"]).All(x => Matches(o, x)),
            "grouping" => Matches(o, e["expression"]),
            "not" => !Matches(o, e["expression"]),
            var t => throw new Fail(400, $"Unknown expression type '{t}'"),
        };

        /// <summary>
        /// A field defined with a "property" reads that property of the object (parent reads the
        /// parent's id); any other field reads the object's catalogue values.
        /// </summary>
        private IEnumerable<string> Values(JsonObject o, string fieldId)
        {
            var property = (string)Get(_fields, fieldId)["property"];
            if (property == "parent") return [(string)o["parent"]?["id"]];
            if (property != null) return [(string)o[property]];
            return ((JsonArray)o["fields"] ?? []).SelectMany(e => (JsonArray)e["fieldValues"])
                .Where(v => (string)v["field"]["id"] == fieldId)
                .SelectMany(v => (JsonArray)v["values"]).Select(v => (string)v["value"]);
        }

        private string FieldByName(string name) =>
            (string)_fields.Values.FirstOrDefault(f => string.Equals((string)f["name"], name, StringComparison.OrdinalIgnoreCase))?["id"]
            ?? throw new Fail(400, $"Unknown field '{name}'");

        /// <summary>
        /// An operator applies only to fields of its field type.
        /// </summary>
        private string OperatorLabel(string id, string fieldId) =>
            _operators.FirstOrDefault(o => (string)o["id"] == id) is not { } op ? throw new Fail(400, $"Unknown operator '{id}'")
            : (string)op["fieldType"]["id"] == (string)Get(_fields, fieldId)["definition"]["id"] ? (string)op["label"]
            : throw new Fail(400, $"Operator '{id}' does not apply to field '{fieldId}'");

        private static bool Compare(string label, string actual, string expected) => actual != null && label switch
        {
            "is" or "is exactly" => string.Equals(actual, expected, StringComparison.OrdinalIgnoreCase),
            "begins" => actual.StartsWith(expected, StringComparison.OrdinalIgnoreCase),
            "contains" => actual.Contains(expected, StringComparison.OrdinalIgnoreCase),
            "ends" => actual.EndsWith(expected, StringComparison.OrdinalIgnoreCase),
            _ => throw new Fail(400, $"Operator '{label}' is not supported"),
        };

        private IEnumerable<JsonObject> Children(JsonObject parent) =>
            _objects.Values.Where(o => (string)o["parent"]?["id"] == (string)parent["id"]);

        private JsonObject Typed(string id, string type)
        {
            var o = Get(_objects, id);
            return (string)o["type"] == type ? o : throw new Fail(404, $"{id} is not a {type}");
        }

        private static JsonObject Get(Dictionary<string, JsonObject> store, string id) =>
            id != null && store.TryGetValue(id, out var o) ? o : throw new Fail(404, $"Object '{id}' was not found");

        private JsonObject Put(Dictionary<string, JsonObject> store, JsonNode body, string prefix, string type)
        {
            var o = body.AsObject();
            o["id"] ??= NewId(prefix);
            o["type"] = type;
            return store[(string)o["id"]] = o;
        }

        private static JsonObject Add(List<JsonObject> list, JsonObject o)
        {
            list.Add(o);
            return o;
        }

        private static JsonObject Add(JsonObject o, string key, JsonNode value)
        {
            o[key] = value;
            return o;
        }

        private IResult Set(string id, string type, string key, JsonNode body) =>
            Locked(() => Add(Typed(id, type), key, body?[key]?.DeepClone()));

        private static JsonObject Ref(JsonObject o) =>
            new() { ["id"] = (string)o["id"], ["type"] = (string)o["type"], ["name"] = (string)o["name"] };

        private static bool Is(JsonObject o, string type) => (string)o["type"] == type;

        private static bool Like(JsonObject o, string name) =>
            name == null || ((string)o["name"] ?? "").Contains(name, StringComparison.OrdinalIgnoreCase);

        private string NewId(string prefix) => $"{prefix}A{++_next}";

        /// <summary>
        /// The user the bearer token was issued for: a client-credentials token is the client's.
        /// </summary>
        private string Subject(HttpRequest r) => _oauth.UserOf(r);

        private IResult Locked(Func<JsonNode> f)
        {
            lock (_gate) return Results.Content(f()?.ToJsonString() ?? "null", "application/json");
        }

        /// <summary>
        /// Answers a list, one page of it when the request has "Range: items=a-b": the page gets
        /// "Content-Range: items a-e/total", and a start past the end gets 416.
        /// </summary>
        private IResult Locked(HttpContext c, Func<IEnumerable<JsonNode>> f, Func<JsonArray, int, JsonNode> wrap = null)
        {
            lock (_gate)
            {
                var items = f().ToList();
                var total = items.Count;
                var range = c.Request.Headers.Range.ToString();
                if (range.StartsWith("items="))
                {
                    var bounds = range[6..].Split('-').Select(int.Parse).ToArray();
                    if (bounds[0] >= total) return Results.StatusCode(416);
                    var end = Math.Min(bounds[1], total - 1);
                    c.Response.Headers.ContentRange = $"items {bounds[0]}-{end}/{total}";
                    items = items.Skip(bounds[0]).Take(end - bounds[0] + 1).ToList();
                }
                var page = new JsonArray(items.Select(i => i.DeepClone()).ToArray());
                return Results.Content((wrap?.Invoke(page, total) ?? page).ToJsonString(), "application/json");
            }
        }

        private static IResult Error(int status, string message) =>
            Results.Json(new { code = status == 404 ? "NOT_FOUND" : status == 401 ? "UNAUTHORISED" : "BAD_REQUEST", message }, statusCode: status);

        private static async Task<JsonNode> Body(HttpRequest r) =>
            JsonNode.Parse(await new StreamReader(r.Body).ReadToEndAsync() is { Length: > 0 } s ? s : "null");
    }
}
