// Stands in for the NetDocuments REST API that connector 017 (through its client 018) calls at its
// five fixed regional hosts (answered by Host header, each region a service of its own): OAuth
// sign-in at neWeb2/OAuth.aspx and v1/OAuth (OAuthServer; the client-credentials grant must carry
// Basic clientId|repositoryId:secret), and the v1/v2 resources the connector's jobs use. State is
// in memory. What a repository's administrator sets up (repositories and their members, profile
// attributes and lookup tables, cabinets, workspaces) is posted to /_seed; folders, documents,
// versions, check-outs and recent workspaces come from the connector's own requests.
using System.Text;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;

namespace RemoteApis;

public static class NetDocuments
{
    public static readonly string[] Hosts =
        ["api.vault.netvoyage.com", "api.eu.netdocuments.com", "api.de.netdocuments.com", "api.can.netdocuments.com", "api.au.netdocuments.com"];

    public static void Map(WebApplication app)
    {
        foreach (var host in Hosts)
            new Service().Map(app.MapGroup("/").RequireHost(host));
    }

    private sealed class Fail(int status, string message) : Exception(message)
    {
        public int Status { get; } = status;
    }

    private sealed class Item
    {
        public string Id, Name, Ext, Cabinet, Parent, CreatedBy, CheckedOutBy;
        public DateTime Created = DateTime.UtcNow, Modified = DateTime.UtcNow;
        public Dictionary<string, string> Customs = new();
        public List<(string Name, string Ext, byte[] Content)> Versions = new();
    }

    private sealed class Service
    {
        private static readonly char[] Invalid = ['\\', '/', ':', '*', '?', '"', '<', '>', '|'];
        private readonly SemaphoreSlim _gate = new(1, 1);
        private readonly OAuthServer _oauth = new();
        private readonly List<JsonObject> _repositories = new();
        private readonly List<JsonObject> _cabinets = new();
        private readonly Dictionary<string, Item> _items = new();
        private readonly Dictionary<string, List<string>> _recent = new();
        private long _next = 400_000_000_000;

        public void Map(RouteGroupBuilder g)
        {
            _oauth.MapAuthorise(g, "neWeb2/OAuth.aspx");
            _oauth.MapToken(g, "v1/OAuth").AddEndpointFilter(ClientCredentials);
            g.MapPost("_seed", async (HttpRequest r) => await Seed(JsonNode.Parse(await new StreamReader(r.Body).ReadToEndAsync())!.AsObject()));

            var v1 = g.MapGroup("v1").AddEndpointFilter(Guard);
            v1.MapGet("User/membership", (HttpContext h) => Membership(h));
            v1.MapGet("User/primaryCabinet", (HttpContext h) => new JsonObject { ["CabinetGuid"] = Str(Cabinets(h).FirstOrDefault()?["Guid"]) });
            v1.MapGet("User/recentWorkspaces/{cabinet}", (HttpContext h, string cabinet) =>
                Page(h, _recent.GetValueOrDefault(User(h), []).Select(id => _items[id]).Where(w => w.Cabinet == Cabinet(h, cabinet)["Guid"]!.ToString()).Select(Doc)));
            v1.MapGet("Cabinet/{id}/info", (HttpContext h, string id) => CabinetInfo(h, id));
            v1.MapGet("Cabinet/{id}/customAttributes", (HttpContext h, string id) => new JsonArray(CustomAttributes(h, id).Select(a =>
            {
                var definition = a.DeepClone().AsObject();
                definition.Remove("Id");
                definition["id"] = int.Parse(Str(a["Id"]));
                return (JsonNode)definition;
            }).ToArray()));
            v1.MapGet("Cabinet/{id}/workspaces", (HttpContext h, string id) => new JsonObject
            {
                ["standardList"] = new JsonArray(Children(h, id, null).Where(i => i.Ext == "ndws").Select(Flat).ToArray())
            });
            v1.MapGet("Cabinet/{id}/folders", (HttpContext h, string id) => Page(h, Children(h, id, null).Where(i => i.Ext == "ndfld").Select(Doc)));
            v1.MapGet("Container/{id}/info", (HttpContext h, string id) => Doc(Touch(h, Find(h, id))));
            v1.MapGet("Container/{id}/contents", (HttpContext h, string id) =>
                Page(h, Children(h, Find(h, id).Cabinet, id).Where(i => Matches(h.Request.Query["filter"], f => f switch { "extension" => i.Ext, "name" => i.Name, _ => null })).Select(Doc)));
            v1.MapGet("Workspace/{id}/summary", (HttpContext h, string id) => new JsonArray(new JsonArray(Children(h, Touch(h, Workspace(h, id)).Cabinet, id).Where(i => i.Ext == "ndfld")
                .Select(f => (JsonNode)new JsonObject { ["ItemType"] = "Folder", ["EnvId"] = f.Id, ["Name"] = f.Name }).ToArray())));
            v1.MapGet("Workspace/{cabinet}/{custom1}/info", (HttpContext h, string cabinet, string custom1) => WorkspaceByCustoms(h, cabinet, custom1));
            v1.MapGet("Workspace/{cabinet}/{custom1}/{custom2}/info", (HttpContext h, string cabinet, string custom1, string custom2) => WorkspaceByCustoms(h, cabinet, custom1, custom2));
            v1.MapGet("Repository/{id}/profileAttributes", (HttpContext h, string id) => Repository(h, id)["profileAttributes"]!.DeepClone());
            v1.MapGet("attributes/{repository}/{number}/{parent?}", AttributeValues);
            v1.MapPost("Folder", async (HttpContext h, CancellationToken ct) => NewFolder(h, await h.Request.ReadFormAsync(ct)));
            v1.MapPost("Document", async (HttpContext h, CancellationToken ct) => DocumentAction(h, await h.Request.ReadFormAsync(ct)));
            v1.MapPut("Document/{id}", async (HttpContext h, string id) => Replace(h, id, await Content(h.Request.Body)));
            v1.MapPut("Document/{id}/info", async (HttpContext h, string id) => UpdateInfo(h, id, JsonNode.Parse(await Read(h.Request.Body))!.AsObject()));
            v1.MapPut("Document/{id}/new", async (HttpContext h, string id) => NewVersion(h, id, await h.Request.ReadFormAsync()));
            g.MapGroup("v2").AddEndpointFilter(Guard).MapGet("Search/{cabinet}", Search);
        }

        /// <summary>A client-credentials token needs Basic clientId|repositoryId:secret naming a repository that exists.</summary>
        private async ValueTask<object> ClientCredentials(EndpointFilterInvocationContext c, EndpointFilterDelegate next)
        {
            var request = c.HttpContext.Request;
            var form = await request.ReadFormAsync();
            if (form["grant_type"] == "client_credentials")
            {
                var header = request.Headers.Authorization.ToString();
                var pair = header.StartsWith("Basic ") ? Encoding.UTF8.GetString(Convert.FromBase64String(header[6..])).Split(':', 2) : [];
                var client = pair.Length == 2 ? pair[0].Split('|', 2) : [];
                if (client.Length != 2 || pair[1].Length == 0 || client[0] != form["client_id"] || !_repositories.Any(x => Str(x["Guid"]) == client[1]))
                    return Results.Json(new { error = "invalid_client", error_description = "Basic clientId|repositoryId:secret naming a known repository is required" }, statusCode: 401);
            }

            return await next(c);
        }

        /// <summary>A bearer token this region issued; one request at a time; a Fail answers its status.</summary>
        private async ValueTask<object> Guard(EndpointFilterInvocationContext c, EndpointFilterDelegate next)
        {
            if (_oauth.UserOf(c.HttpContext.Request) is not { } user)
                return Error(401, "A valid bearer token is required");
            c.HttpContext.Items["user"] = user;
            // Each region handles one request at a time here, while the real NetDocuments service
            // can handle them at the same time, so overlapping calls never interleave against this
            // stub.
            await _gate.WaitAsync();
            try
            {
                return await next(c);
            }
            catch (Fail e)
            {
                return Error(e.Status, e.Message);
            }
            finally
            {
                _gate.Release();
            }
        }

        // ---- seeding what an administrator sets up ----

        /// <summary>Repositories (Guid, Name, members, profileAttributes, lookups: attribute number to
        /// rows of key, description and parent), cabinets (Guid, Name, Description, repository,
        /// CustomAttributes: attribute numbers, wsOrgAttrNum, wsAttrNum) and workspaces (cabinet, name,
        /// customs: attribute number to value); answers the new workspaces' ids.</summary>
        private async Task<IResult> Seed(JsonObject body)
        {
            await _gate.WaitAsync();
            try
            {
                _repositories.AddRange(body["repositories"]?.AsArray().Select(x => x!.DeepClone().AsObject()) ?? []);
                _cabinets.AddRange(body["cabinets"]?.AsArray().Select(x => x!.DeepClone().AsObject()) ?? []);
                var ids = (body["workspaces"]?.AsArray() ?? []).Select(w => Add(new Item
                {
                    Id = $":Q12:{++_next}", Ext = "ndws", Name = Str(w!["name"]), Cabinet = Str(w["cabinet"]),
                    Customs = w["customs"]!.AsObject().ToDictionary(p => p.Key, p => Str(p.Value))
                }).Id).ToList();
                return Results.Json(ids);
            }
            finally
            {
                _gate.Release();
            }
        }

        // ---- reading ----

        private static string User(HttpContext h) => (string)h.Items["user"];

        private static string Str(JsonNode node) => node?.ToString();

        private static IResult Error(int status, string message) => Results.Json(new { error = message }, statusCode: status);

        private static async Task<string> Read(Stream body) => await new StreamReader(body).ReadToEndAsync();

        private static async Task<byte[]> Content(Stream body)
        {
            using var content = new MemoryStream();
            await body.CopyToAsync(content);
            return content.ToArray();
        }

        private IEnumerable<JsonObject> Repositories(HttpContext h)
            => _repositories.Where(r => r["members"]!.AsArray().Any(m => string.Equals(Str(m), User(h), StringComparison.OrdinalIgnoreCase)));

        private IEnumerable<JsonObject> Cabinets(HttpContext h)
            => Repositories(h).SelectMany(r => _cabinets.Where(c => Str(c["repository"]) == Str(r["Guid"])));

        private JsonObject Repository(HttpContext h, string id)
            => Repositories(h).FirstOrDefault(r => Str(r["Guid"]) == id) ?? throw new Fail(404, $"Repository {id} not found");

        private JsonObject Cabinet(HttpContext h, string id)
            => Cabinets(h).FirstOrDefault(c => Str(c["Guid"]) == id) ?? throw new Fail(404, $"Cabinet {id} not found");

        private Item Find(HttpContext h, string id)
            => _items.TryGetValue(id, out var item) && Cabinets(h).Any(c => Str(c["Guid"]) == item.Cabinet) ? item : throw new Fail(404, $"Item {id} not found");

        private Item Workspace(HttpContext h, string id) => Find(h, id) is { Ext: "ndws" } w ? w : throw new Fail(404, $"Workspace {id} not found");

        private Item Document(HttpContext h, string id) => Find(h, id) is { Ext: not ("ndws" or "ndfld") } d ? d : throw new Fail(404, $"Document {id} not found");

        private IEnumerable<Item> Children(HttpContext h, string cabinet, string parent)
            => _items.Values.Where(i => i.Cabinet == Str(Cabinet(h, cabinet)["Guid"]) && i.Parent == parent);

        private IEnumerable<JsonObject> CustomAttributes(HttpContext h, string cabinet)
        {
            var numbers = Cabinet(h, cabinet)["CustomAttributes"]!.AsArray().Select(Str).ToList();
            var repository = _repositories.First(r => Str(r["Guid"]) == Str(Cabinet(h, cabinet)["repository"]));
            return repository["profileAttributes"]!.AsArray().Select(a => a!.AsObject()).Where(a => numbers.Contains(Str(a["Id"])));
        }

        private JsonObject CabinetSummary(JsonObject c) => new()
        {
            ["Guid"] = Str(c["Guid"]), ["Name"] = Str(c["Name"]), ["Description"] = Str(c["Description"]),
            ["RepositoryName"] = Str(_repositories.First(r => Str(r["Guid"]) == Str(c["repository"]))["Name"]),
            ["WorkspaceAttribute"] = c["wsAttrNum"]?.DeepClone(), ["CustomAttributes"] = c["CustomAttributes"]?.DeepClone(),
        };

        private JsonObject Membership(HttpContext h)
        {
            var cabinets = new JsonObject();
            var repositories = new JsonArray();
            foreach (var r in Repositories(h))
            {
                var own = _cabinets.Where(c => Str(c["repository"]) == Str(r["Guid"])).Select(c => (JsonNode)CabinetSummary(c)).ToArray();
                repositories.Add(new JsonObject { ["Guid"] = Str(r["Guid"]), ["Name"] = Str(r["Name"]), ["Cabinets"] = new JsonArray(own) });
                cabinets[Str(r["Guid"])] = new JsonArray(own.Select(c => c!.DeepClone()).ToArray());
            }

            return new JsonObject { ["Repositories"] = repositories, ["Cabinets"] = cabinets };
        }

        private JsonObject CabinetInfo(HttpContext h, string id)
        {
            var c = Cabinet(h, id);
            var r = _repositories.First(x => Str(x["Guid"]) == Str(c["repository"]));
            return new JsonObject
            {
                ["id"] = Str(c["Guid"]), ["name"] = Str(c["Name"]), ["repositoryId"] = Str(r["Guid"]), ["repositoryName"] = Str(r["Name"]),
                ["wsAttrNum"] = c["wsAttrNum"]?.DeepClone(), ["wsOrgAttrNum"] = c["wsOrgAttrNum"]?.DeepClone(),
            };
        }

        /// <summary>Opening a workspace puts it first in the user's recent workspaces.</summary>
        private Item Touch(HttpContext h, Item item)
        {
            if (item.Ext == "ndws")
            {
                var recent = _recent.TryGetValue(User(h), out var list) ? list : _recent[User(h)] = new();
                recent.Remove(item.Id);
                recent.Insert(0, item.Id);
            }

            return item;
        }

        private JsonObject WorkspaceByCustoms(HttpContext h, string cabinet, params string[] customs)
        {
            var c = Cabinet(h, cabinet);
            var numbers = customs.Length == 1 ? [Str(c["wsAttrNum"])] : new[] { Str(c["wsOrgAttrNum"]), Str(c["wsAttrNum"]) };
            var workspace = Children(h, cabinet, null).FirstOrDefault(w => w.Ext == "ndws"
                && numbers.Select((n, i) => string.Equals(w.Customs.GetValueOrDefault(n ?? ""), customs[i], StringComparison.OrdinalIgnoreCase)).All(x => x))
                ?? throw new Fail(404, $"No workspace {string.Join("/", customs)} in cabinet {cabinet}");
            return new JsonObject
            {
                ["standardAttributes"] = Std(workspace),
                ["customAttributes"] = new JsonArray(workspace.Customs.Select(p => (JsonNode)new JsonObject { ["id"] = p.Key, ["value"] = p.Value }).ToArray()),
            };
        }

        private IResult AttributeValues(HttpContext h, string repository, string number, string parent)
        {
            var q = h.Request.Query;
            var rows = (Repository(h, repository)["lookups"]?[number]?.AsArray() ?? throw new Fail(404, $"Attribute {number} has no lookup table"))
                .Select(x => x!.AsObject())
                .Where(x => parent == null || string.Equals(Str(x["parent"]), parent, StringComparison.OrdinalIgnoreCase))
                .Where(x => Matches(q["$filter"], f => Str(x[f])))
                .Skip(int.TryParse(q["$skip"], out var skip) ? skip : 0).Take(int.TryParse(q["$top"], out var top) ? top : int.MaxValue);
            return Results.Json(new JsonObject { ["rows"] = new JsonArray(rows.Select(x => x.DeepClone()).ToArray()) });
        }

        /// <summary>Terms =11(ext OR ext), =3(name) and =n(custom attribute n), all of which must match; * is a wildcard.</summary>
        private JsonObject Search(HttpContext h, string cabinet)
        {
            var terms = Regex.Matches(h.Request.Query["q"].ToString(), @"=(\d+)\(([^)]*)\)").Select(m => (Field: m.Groups[1].Value, Values: m.Groups[2].Value.Split(" OR "))).ToList();
            var found = _items.Values.Where(i => i.Cabinet == Str(Cabinet(h, cabinet)["Guid"])).Where(i => terms.All(t =>
                t.Values.Any(v => Like(t.Field switch { "11" => i.Ext, "3" => i.Name, _ => i.Customs.GetValueOrDefault(t.Field) }, v)))).ToList();
            var top = int.TryParse(h.Request.Query["top"], out var n) ? n : found.Count;
            return new JsonObject { ["Results"] = new JsonArray(found.Take(top).Select(Doc).ToArray()), ["TotalFound"] = found.Count };
        }

        private static bool Like(string value, string pattern)
            => value != null && Regex.IsMatch(value, "^" + Regex.Escape(pattern).Replace("\\*", ".*") + "$", RegexOptions.IgnoreCase);

        /// <summary>An OData filter of eq, startswith, endswith and substringof terms joined by and / or.</summary>
        private static bool Matches(string filter, Func<string, string> field)
            => string.IsNullOrEmpty(filter) || Regex.Split(filter, " or ").Any(any => Regex.Split(any, " and ").All(term =>
            {
                Match m;
                if ((m = Regex.Match(term.Trim(), @"^(\w+) eq '?(.*?)'?$")).Success)
                    return string.Equals(field(m.Groups[1].Value), m.Groups[2].Value.Replace("''", "'"), StringComparison.OrdinalIgnoreCase);
                if ((m = Regex.Match(term.Trim(), "^(startswith|endswith)\\((\\w+),'(.*)'\\)$")).Success)
                {
                    var text = m.Groups[3].Value.Replace("''", "'");
                    return Like(field(m.Groups[2].Value), m.Groups[1].Value == "startswith" ? text + "*" : "*" + text);
                }
                if ((m = Regex.Match(term.Trim(), "^substringof\\('(.*)',(\\w+)\\)$")).Success)
                    return Like(field(m.Groups[2].Value), $"*{m.Groups[1].Value.Replace("''", "'")}*");
                throw new Fail(400, $"Unsupported filter '{term}'");
            }));

        /// <summary>One page of results: top items from the skiptoken on, with the next page's skiptoken.</summary>
        private static JsonObject Page(HttpContext h, IEnumerable<JsonObject> items)
        {
            var all = items.ToList();
            var skip = int.TryParse(h.Request.Query["skiptoken"], out var s) ? s : 0;
            var top = int.TryParse(h.Request.Query["top"], out var t) ? t : 100;
            var page = new JsonObject { ["Results"] = new JsonArray(all.Skip(skip).Take(top).Select(x => (JsonNode)x).ToArray()), ["TotalFound"] = all.Count };
            if (skip + top < all.Count)
                page["SkipToken"] = $"{skip + top}";
            return page;
        }

        private static JsonObject Std(Item i) => new()
        {
            ["id"] = i.Id, ["name"] = i.Name, ["ext"] = i.Ext, ["size"] = i.Versions.LastOrDefault().Content?.Length ?? 0,
            ["createdBy"] = i.CreatedBy, ["created"] = i.Created, ["modified"] = i.Modified,
        };

        private JsonObject Doc(Item i) => new()
        {
            ["DocId"] = i.Id, ["EnvId"] = i.Id, ["Attributes"] = Std(i),
            ["Locations"] = new JsonObject { ["Cabinets"] = new JsonArray(new JsonObject { ["Guid"] = i.Cabinet, ["Name"] = Str(_cabinets.First(c => Str(c["Guid"]) == i.Cabinet)["Name"]) }) },
            ["CustomAttributes"] = new JsonArray(i.Customs.Select(p => (JsonNode)new JsonObject { ["id"] = p.Key, ["value"] = new JsonArray(p.Value) }).ToArray()),
            ["Versions"] = new JsonObject { ["Count"] = i.Versions.Count, ["LatestVersionNumber"] = i.Versions.Count },
            ["CheckedOut"] = i.CheckedOutBy == null ? null : new JsonObject { ["Name"] = i.CheckedOutBy },
        };

        private static JsonObject Flat(Item i) => new()
        {
            ["id"] = i.Id, ["envId"] = i.Id, ["name"] = i.Name, ["extension"] = i.Ext, ["size"] = i.Versions.LastOrDefault().Content?.Length ?? 0,
            ["createdBy"] = i.CreatedBy, ["created"] = i.Created.ToString("O"), ["modified"] = i.Modified.ToString("O"),
            ["latestVersionNumber"] = i.Versions.Count, ["locked"] = i.CheckedOutBy != null,
        };

        // ---- writing ----

        private Item Add(Item item) => _items[item.Id] = item;

        private string NewId() => $"{++_next}".Insert(8, "-").Insert(4, "-");

        /// <summary>Checks a name: invalid characters are stripped when sanitizeName is set, else refused.</summary>
        private static string Name(string name, IFormCollection form)
        {
            if (string.IsNullOrWhiteSpace(name))
                throw new Fail(400, "A name is required");
            if (name.IndexOfAny(Invalid) < 0)
                return name;
            return bool.TryParse(form["sanitizeName"], out var sanitise) && sanitise
                ? string.Concat(name.Where(ch => !Invalid.Contains(ch)))
                : throw new Fail(400, $"The name '{name}' has characters that are not allowed");
        }

        /// <summary>The cabinet and parent container a new item goes into: a container id, or a cabinet id for its top level.</summary>
        private (string Cabinet, string Parent) Location(HttpContext h, string container, string cabinet)
        {
            if (!string.IsNullOrEmpty(container))
                return Find(h, container) is { Ext: "ndws" or "ndfld" } parent ? (parent.Cabinet, parent.Id) : throw new Fail(400, $"{container} is not a folder or workspace");
            return !string.IsNullOrEmpty(cabinet) ? (Str(Cabinet(h, cabinet)["Guid"]), null) : throw new Fail(400, "A destination or cabinet is required");
        }

        private JsonObject NewFolder(HttpContext h, IFormCollection form)
        {
            var (cabinet, parent) = Location(h, form["parent"], form["cabinet"]);
            return Doc(Add(new Item { Id = NewId(), Ext = "ndfld", Name = Name(form["name"], form), Cabinet = cabinet, Parent = parent, CreatedBy = User(h) }));
        }

        private JsonObject DocumentAction(HttpContext h, IFormCollection form)
        {
            switch (form["action"].ToString())
            {
                case "upload":
                    return Upload(h, form);
                case "checkout":
                    var document = Document(h, form["id"]);
                    if (document.CheckedOutBy != null && document.CheckedOutBy != User(h))
                        throw new Fail(409, $"Document {document.Id} is checked out to {document.CheckedOutBy}");
                    document.CheckedOutBy = User(h);
                    return Flat(document);
                case "checkin":
                    document = Document(h, form["id"]);
                    if (document.CheckedOutBy != User(h))
                        throw new Fail(400, $"Document {document.Id} is not checked out to {User(h)}");
                    document.CheckedOutBy = null;
                    return Flat(document);
                default:
                    throw new Fail(400, $"Unknown action '{form["action"]}'");
            }
        }

        /// <summary>The profile must name the cabinet's custom attributes, with lookup values from their tables
        /// (unless failOnError is false), and give every required one (unless partialProfiling is set).</summary>
        private JsonObject Upload(HttpContext h, IFormCollection form)
        {
            var file = form.Files["file"] ?? throw new Fail(400, "A file is required");
            var (cabinet, parent) = Location(h, form["destination"], form["cabinet"]);
            var profile = string.IsNullOrEmpty(form["profile"]) ? new Dictionary<string, string>()
                : JsonNode.Parse(form["profile"].ToString())!.AsArray().ToDictionary(p => Str(p!["id"]), p => Str(p!["value"]));
            var attributes = CustomAttributes(h, cabinet).ToList();
            var repository = _repositories.First(r => Str(r["Guid"]) == Str(Cabinet(h, cabinet)["repository"]));
            var fail = !bool.TryParse(form["failOnError"], out var f) || f;
            foreach (var (id, value) in profile.ToList())
            {
                var attribute = attributes.FirstOrDefault(a => Str(a["Id"]) == id);
                var closedOrUnknown = attribute == null || (attribute["UseLookup"]?.GetValue<bool>() == true
                    && repository["lookups"]?[id]?.AsArray().Any(v => string.Equals(Str(v!["key"]), value, StringComparison.OrdinalIgnoreCase)) != true);
                if (closedOrUnknown && fail)
                    throw new Fail(400, attribute == null ? $"Attribute {id} is not a custom attribute of cabinet {cabinet}" : $"'{value}' is not a value of attribute {attribute["Name"]}");
                if (closedOrUnknown)
                    profile.Remove(id);
            }

            // A document filed in a workspace, or in a folder in one, takes the workspace's values it is not given.
            for (var p = parent; p != null; p = _items[p].Parent)
                if (_items[p].Ext == "ndws")
                    foreach (var (id, value) in _items[p].Customs)
                        profile.TryAdd(id, value);

            var missing = attributes.Where(a => a["IsRequired"]?.GetValue<bool>() == true && !profile.ContainsKey(Str(a["Id"]))).Select(a => Str(a["Name"])).ToList();
            if (missing.Count > 0 && !(bool.TryParse(form["partialProfiling"], out var partial) && partial))
                throw new Fail(400, $"Required attributes are missing: {string.Join(", ", missing)}");

            using var content = new MemoryStream();
            file.CopyTo(content);
            var ext = string.IsNullOrEmpty(form["extension"]) ? Path.GetExtension(file.FileName).TrimStart('.') : form["extension"].ToString();
            var document = new Item
            {
                Id = NewId(), Name = Name(string.IsNullOrEmpty(form["name"]) ? Path.GetFileNameWithoutExtension(file.FileName) : form["name"].ToString(), form),
                Ext = ext, Cabinet = cabinet, Parent = parent, CreatedBy = User(h), Customs = profile,
            };
            document.Versions.Add((form["verName"].ToString(), ext, content.ToArray()));
            return Doc(Add(document));
        }

        private JsonObject Replace(HttpContext h, string id, byte[] body)
        {
            var document = Document(h, id);
            if (document.CheckedOutBy != null && document.CheckedOutBy != User(h))
                throw new Fail(409, $"Document {id} is checked out to {document.CheckedOutBy}");
            var latest = document.Versions[^1];
            document.Versions[^1] = (latest.Name, h.Request.Query["extension"].FirstOrDefault() ?? latest.Ext, body);
            document.Modified = DateTime.UtcNow;
            return Doc(document);
        }

        private JsonObject UpdateInfo(HttpContext h, string id, JsonObject body)
        {
            var document = Document(h, id);
            if (Str(body["standardAttributes"]?["name"]) is { } name)
                document.Name = name;
            foreach (var attribute in body["customAttributes"]?.AsArray() ?? [])
                document.Customs[Str(attribute!["id"])] = Str(attribute["value"]);
            document.Modified = DateTime.UtcNow;
            return Doc(document);
        }

        private JsonObject NewVersion(HttpContext h, string id, IFormCollection form)
        {
            var document = Document(h, id);
            if (document.CheckedOutBy != User(h) && bool.TryParse(h.Request.Query["checkOutRequired"], out var required) && required)
                throw new Fail(409, $"Document {id} must be checked out to {User(h)} for a new version");
            var file = form.Files["file"] ?? throw new Fail(400, "A file is required");
            using var content = new MemoryStream();
            file.CopyTo(content);
            document.Versions.Add((form["vername"].ToString(), h.Request.Query["extension"].FirstOrDefault() ?? document.Ext, content.ToArray()));
            document.Modified = DateTime.UtcNow;
            return Flat(document);
        }
    }
}
