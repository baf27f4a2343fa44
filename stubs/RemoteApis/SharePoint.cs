// Stands in for SharePoint Online as connector 030 reaches it through its client library 031 and the
// CSOM stand-in (stubs/SharePointCsom): sites under /sharepoint/ (the connector's SiteUrl, e.g.
// http://127.0.0.1:5090/sharepoint/sites/team) answer POST {site}/_vti_bin/client.svc/ProcessQuery,
// the CSOM stand-in's JSON batches (its wire format is described in ClientRuntime.cs), for bearer
// tokens of the Microsoft identity platform's sign-in at
// https://login.microsoftonline.com/{tenant}/oauth2/v2.0/authorize and /token (OAuthServer; only for
// tenants named *.onmicrosoft.com, so another system's sign-in on that host keeps the others). The
// client-credentials grant needs a client assertion signed by a certificate posted for that client.
// State is in memory. What a site only holds for the connector to read is posted to
// POST /sharepoint/_seed:
//   { "url": "/sharepoint/sites/team", "title": "Team", "roles": ["Read", "Contribute"],
//     "retentionLabels": ["Keep 7 years"], "users": [{ "login": "CONTOSO\\alice", "title": "Alice", "email": "alice@contoso.com" }],
//     "groups": [{ "title": "Owners", "members": ["CONTOSO\\alice"] }],
//     "fields": [field], "contentTypes": [contentType], "apps": [{ "clientId": "app", "certificate": "<base64 DER>" }],
//     "lists": [{ "title": "Documents", "url": "Shared Documents", "template": "DocumentLibrary" | "GenericList", "hidden": false,
//                 "fields": ["<site column name>", field], "contentTypes": [contentType],
//                 "workflows": [{ "name": "Approval", "enabled": true, "allowManual": true }], "subscriptions": ["Review"] }],
//     "termStores": [{ "id": "...", "name": "...", "termSets": [{ "id": "...", "name": "...",
//                      "terms": [{ "id": "...", "name": "...", "labels": ["..."], "deprecated": false, "terms": [...] }] }] }] }
//   field:       { "name": "Client", "title": "Client", "type": "Text", "required": true, "hidden": false, "default": "x",
//                  "maxLength": 255, "format": "DateOnly", "sspId": "...", "termSetId": "..." }
//   contentType: { "id": "0x0101...", "name": "Contract", "hidden": false, "fields": ["Client"] }
// A url under a site's url makes a sub-site. Folders, files, list items, their metadata and
// permissions, retention labels and workflow instances are made by the connector's own calls.
using System.Security.Cryptography.X509Certificates;
using System.Text.Json.Nodes;
using System.Xml.Linq;

namespace RemoteApis;

public static class SharePoint
{
    private const string Prefix = "/sharepoint", Endpoint = "/_vti_bin/client.svc/ProcessQuery", LoginHost = "login.microsoftonline.com";

    private static readonly OAuthServer SignIn = new();
    private static readonly object Gate = new();
    private static readonly List<Web> Webs = new();
    private static readonly List<TermStore> TermStores = new();
    private static readonly Dictionary<string, X509Certificate2> Apps = new();
    private static readonly Dictionary<string, object> Refs = new();
    private static readonly Dictionary<object, string> RefOf = new(ReferenceEqualityComparer.Instance);

    public static void Map(WebApplication app)
    {
        // Only tenant names ending in .onmicrosoft.com match this route. The Microsoft identity
        // platform also accepts a tenant's GUID, its other verified domains, and "common" or
        // "organizations" in that place, and none of these reach this sign-in.
        const string login = "/{tenant:regex(\\.onmicrosoft\\.com$)}/oauth2/v2.0/";
        SignIn.MapAuthorise(app, login + "authorize").RequireHost(LoginHost);
        SignIn.MapToken(app, login + "token").RequireHost(LoginHost).AddEndpointFilter(async (ctx, next) =>
        {
            var form = await ctx.HttpContext.Request.ReadFormAsync();
            return form["grant_type"] == "client_credentials" && !AssertionValid(form)
                ? Results.Json(new { error = "invalid_client", error_description = "The client assertion is not signed by a certificate of the client" }, statusCode: 401)
                : await next(ctx);
        });
        app.MapPost(Prefix + "/_seed", (JsonObject body, HttpRequest r) =>
        {
            lock (Gate) return Results.Json(new { url = Origin(r) + Seed(body).Url });
        });
        app.MapPost(Prefix + "/{**path}", ProcessQueryAsync);
    }

    /// <summary>
    /// A site as the connector left it (for tests in the same process).
    /// </summary>
    public static Web Site(string url)
    {
        lock (Gate) return Webs.FirstOrDefault(w => Same(w.Url, PathOf(url)));
    }

    private static async Task<IResult> ProcessQueryAsync(string path, HttpRequest request)
    {
        if (!("/" + path).EndsWith(Endpoint, StringComparison.OrdinalIgnoreCase)) return Results.NotFound();
        if (SignIn.UserOf(request) == null)
        {
            request.HttpContext.Response.Headers.WWWAuthenticate = "Bearer realm=\"sharepoint\"";
            return Results.Unauthorized();
        }

        var batch = (await JsonNode.ParseAsync(request.Body))!.AsObject();
        lock (Gate)
        {
            var url = Norm(Prefix + "/" + path[..^(Endpoint.Length - 1)]);
            var web = Webs.FirstOrDefault(w => Same(w.Url, url));
            return web == null ? Results.NotFound() : Results.Json(new Batch(web, Origin(request)).Run(batch["actions"].AsArray()));
        }
    }

    private static bool AssertionValid(IFormCollection form)
    {
        var claims = Apps.TryGetValue(form["client_id"].ToString(), out var certificate)
            ? OAuthServer.ClientAssertionClaims(form["client_assertion"].ToString(), [certificate])
            : null;
        // Beyond what ClientAssertionClaims checks, only the issuer and the expiry are compared
        // here. The Microsoft identity platform also rejects an assertion whose audience is not
        // its token endpoint or whose subject is not the client ID.
        return claims != null && (string)claims["iss"] == form["client_id"] && (long)claims["exp"] > DateTimeOffset.UtcNow.ToUnixTimeSeconds();
    }

    // --- the sites' state ---

    public sealed class Web
    {
        public Guid Id { get; } = Guid.NewGuid();
        public string Url, Title;
        public List<Field> Fields { get; } = new();
        public List<ContentType> ContentTypes { get; } = new();
        public List<SpList> Lists { get; } = new();
        public List<Principal> Users { get; } = new();
        public List<Principal> Groups { get; } = new();
        public List<Role> Roles { get; } = new();
        public List<string> RetentionLabels { get; } = new();
        internal int LastPrincipal;
    }

    public sealed class SpList
    {
        public Guid Id { get; } = Guid.NewGuid();
        public string Title, Description;
        public bool IsLibrary, Hidden;
        public Web Web;
        public Item Root;
        public List<Item> Items { get; } = new();
        public List<Field> Fields { get; } = new();
        public List<ContentType> ContentTypes { get; } = new();
        public List<Association> Workflows { get; } = new();
        public List<Subscription> Subscriptions { get; } = new();
        internal int LastId;
    }

    public sealed class Item
    {
        public SpList List;
        public int Id;
        public Guid UniqueId { get; } = Guid.NewGuid();
        public bool IsFolder, CheckedOut, UniqueRoles, Deleted;
        public string Url;
        public byte[] Content;
        public int Version = 1;
        public JsonObject Values { get; } = new();
        public List<(string Principal, string[] Roles)> Permissions { get; } = new();
        public List<Attachment> Attachments { get; } = new();
        public List<(Guid Id, string Workflow, JsonObject Parameters)> Workflows { get; } = new();
        internal readonly Dictionary<Guid, MemoryStream> Uploads = new();
        public string Name => Url[(Url.LastIndexOf('/') + 1)..];
    }

    public sealed record Attachment(string FileName, byte[] Content);

    public sealed class Field
    {
        public Guid Id = Guid.NewGuid(), SspId, TermSetId;
        public string Name, Title, Type, Default, Format;
        public bool Required, Hidden;
        public int? MaxLength;
    }

    public sealed class ContentType
    {
        public string Id, Name;
        public bool Hidden;
        public List<Field> Fields = new();
    }

    public sealed class Principal
    {
        public int Id;
        public string Login, Title, Email;
        public bool IsGroup;
        public List<Principal> Members = new();
    }

    public sealed record Role(int Id, string Name);

    public sealed record Association(Guid Id, string Name, string Description, bool Enabled, bool AllowManual);

    public sealed record Subscription(Guid Id, string Name, SpList List);

    public sealed record TermStore(Guid Id, string Name, List<TermSet> Sets);

    public sealed record TermSet(Guid Id, string Name, List<Term> Terms)
    {
        public IEnumerable<Term> All => Terms.SelectMany(t => t.Tree);
    }

    public sealed record Term(Guid Id, string Name, string Description, bool Deprecated, List<Label> Labels, List<Term> Terms, TermSet Set, string Path)
    {
        public IEnumerable<Term> Tree => Terms.SelectMany(t => t.Tree).Prepend(this);
    }

    public sealed record Label(string Value, bool IsDefault);

    /// <summary>
    /// A collection of an object, with what its methods act on.
    /// </summary>
    private sealed record Coll(object Owner, string Name, System.Collections.IEnumerable Items);

    private sealed record Service(string Name);

    private sealed class Fail(string message, string type = "Microsoft.SharePoint.SPException") : Exception(message)
    {
        public string Type { get; } = type;
    }

    private static Fail NotFound() => new("File Not Found.", "System.IO.FileNotFoundException");

    private static string Origin(HttpRequest r) => $"{r.Scheme}://{r.Host}";

    private static string Norm(string url) => Uri.UnescapeDataString(url ?? "").TrimEnd('/');

    private static string PathOf(string url) => Norm(Uri.TryCreate(url, UriKind.Absolute, out var uri) ? uri.AbsolutePath : url);

    private static bool Same(string a, string b) => string.Equals(Norm(a), Norm(b), StringComparison.OrdinalIgnoreCase);

    private static bool Under(string url, string folder) => Norm(url).StartsWith(Norm(folder) + "/", StringComparison.OrdinalIgnoreCase);

    private static string ParentOf(string url) => url[..url.LastIndexOf('/')];

    private static Web ParentWeb(Web web) => Webs.Where(w => Under(web.Url, w.Url)).MaxBy(w => w.Url.Length);

    // --- seeding ---

    private static Web Seed(JsonObject body)
    {
        var url = Norm((string)body["url"]);
        var web = Webs.FirstOrDefault(w => Same(w.Url, url));
        if (web == null) Webs.Add(web = new Web { Url = url, Title = (string)body["title"] ?? url[(url.LastIndexOf('/') + 1)..] });

        IEnumerable<JsonNode> All(JsonNode node, string name) => node[name]?.AsArray() ?? new JsonArray();
        web.Roles.AddRange(All(body, "roles").Select(r => new Role(web.Roles.Count + 1, (string)r)));
        web.RetentionLabels.AddRange(All(body, "retentionLabels").Select(l => (string)l));
        foreach (var u in All(body, "users"))
        {
            web.Users.Add(new Principal { Id = ++web.LastPrincipal, Login = (string)u["login"], Title = (string)u["title"], Email = (string)u["email"] });
        }

        foreach (var g in All(body, "groups"))
        {
            web.Groups.Add(new Principal
            {
                Id = ++web.LastPrincipal, IsGroup = true, Login = (string)g["title"], Title = (string)g["title"],
                Members = All(g, "members").Select(m => web.Users.First(u => u.Login == (string)m)).ToList(),
            });
        }

        web.Fields.AddRange(All(body, "fields").Select(NewField));
        web.ContentTypes.AddRange(All(body, "contentTypes").Select(c => NewContentType(c, web.Fields)));
        foreach (var l in All(body, "lists"))
        {
            var list = new SpList { Web = web, Title = (string)l["title"], Description = (string)l["description"] ?? "", IsLibrary = (string)l["template"] != "GenericList", Hidden = (bool?)l["hidden"] ?? false };
            list.Root = new Item { List = list, IsFolder = true, Url = web.Url + "/" + ((string)l["url"] ?? list.Title) };
            list.Fields.Add(new Field { Name = "Title", Title = "Title", Type = "Text" });
            if (list.IsLibrary) list.Fields.Add(new Field { Name = "FileLeafRef", Title = "Name", Type = "File" });
            list.Fields.AddRange(All(l, "fields").Select(f => f is JsonValue ? web.Fields.First(w => w.Name == (string)f) : NewField(f)));
            list.ContentTypes.Add(new ContentType { Id = list.IsLibrary ? "0x0101" : "0x01", Name = list.IsLibrary ? "Document" : "Item", Fields = list.Fields.ToList() });
            list.ContentTypes.AddRange(All(l, "contentTypes").Select(c => NewContentType(c, list.Fields)));
            list.Workflows.AddRange(All(l, "workflows").Select(w => new Association(Guid.NewGuid(), (string)w["name"], (string)w["description"] ?? "", (bool?)w["enabled"] ?? true, (bool?)w["allowManual"] ?? true)));
            list.Subscriptions.AddRange(All(l, "subscriptions").Select(s => new Subscription(Guid.NewGuid(), (string)s, list)));
            web.Lists.Add(list);
        }

        foreach (var s in All(body, "termStores"))
        {
            TermStores.Add(new TermStore(Guid.Parse((string)s["id"]), (string)s["name"], All(s, "termSets").Select(t =>
            {
                var set = new TermSet(Guid.Parse((string)t["id"]), (string)t["name"], new List<Term>());
                set.Terms.AddRange(All(t, "terms").Select(n => NewTerm(n, set, null)));
                return set;
            }).ToList()));
        }

        foreach (var a in All(body, "apps"))
        {
            Apps[(string)a["clientId"]] = X509CertificateLoader.LoadCertificate(Convert.FromBase64String((string)a["certificate"]));
        }

        return web;
    }

    private static Field NewField(JsonNode f) => new()
    {
        Name = (string)f["name"], Title = (string)f["title"] ?? (string)f["name"], Type = (string)f["type"] ?? "Text",
        Required = (bool?)f["required"] ?? false, Hidden = (bool?)f["hidden"] ?? false, Default = (string)f["default"],
        MaxLength = (int?)f["maxLength"], Format = (string)f["format"],
        SspId = Guid.TryParse((string)f["sspId"], out var ssp) ? ssp : Guid.Empty, TermSetId = Guid.TryParse((string)f["termSetId"], out var set) ? set : Guid.Empty,
    };

    private static ContentType NewContentType(JsonNode c, List<Field> fields) => new()
    {
        Id = (string)c["id"] ?? "0x0100" + Guid.NewGuid().ToString("N").ToUpperInvariant(), Name = (string)c["name"], Hidden = (bool?)c["hidden"] ?? false,
        Fields = (c["fields"]?.AsArray() ?? new JsonArray()).Select(n => fields.First(f => f.Name == (string)n)).ToList(),
    };

    private static Term NewTerm(JsonNode n, TermSet set, Term parent)
    {
        var name = (string)n["name"];
        var labels = (n["labels"]?.AsArray().Select(l => (string)l) ?? new[] { name }).Select((l, i) => new Label(l, i == 0)).ToList();
        var term = new Term(Guid.Parse((string)n["id"]), name, (string)n["description"] ?? "", (bool?)n["deprecated"] ?? false, labels, new List<Term>(), set,
            parent == null ? name : parent.Path + ";" + name);
        term.Terms.AddRange((n["terms"]?.AsArray() ?? new JsonArray()).Select(c => NewTerm(c, set, term)));
        return term;
    }

    /// <summary>
    /// One ProcessQuery batch: its actions run in order until one fails; every object a path
    /// reached is answered as it stands at the end.
    /// </summary>
    private sealed class Batch(Web web, string origin)
    {
        private readonly Dictionary<int, object> _reached = new();

        public JsonObject Run(JsonArray actions)
        {
            var results = new JsonArray();
            JsonObject error = null;
            foreach (var action in actions)
            {
                try
                {
                    results.Add(Do(action.AsObject()));
                }
                catch (Exception e)
                {
                    error = new JsonObject { ["message"] = e.Message, ["type"] = e is Fail f ? f.Type : e.GetType().FullName };
                    break;
                }
            }

            var objects = new JsonObject();
            foreach (var (id, value) in _reached.Where(r => r.Value is not Item { Deleted: true }))
            {
                objects[id.ToString()] = Describe(value);
            }

            return new JsonObject { ["results"] = results, ["objects"] = objects, ["error"] = error };
        }

        private JsonNode Do(JsonObject action)
        {
            if (action["load"] is JsonObject path) return Describe(Eval(path), action["include"]?.AsArray().Select(n => (string)n).ToList());
            return Answer(Invoke(Eval(action["call"].AsObject()), (string)action["method"], action["args"]?.AsArray() ?? new JsonArray()));
        }

        private object Eval(JsonObject path)
        {
            if (path["ref"] is JsonNode reference)
            {
                return Refs.TryGetValue((string)reference, out var known) && known is not Item { Deleted: true } ? known : throw NotFound();
            }

            var id = (int)path["id"];
            if (_reached.TryGetValue(id, out var value)) return value;
            value = path["root"] is JsonNode root ? ((string)root == "web" ? web : new Service((string)root))
                : Invoke(Eval(path["parent"].AsObject()), (string)path["prop"] ?? (string)path["method"], path["args"]?.AsArray());
            return _reached[id] = value;
        }

        private object Arg(JsonNode node) => Eval(node["path"].AsObject());

        private static byte[] Bytes(JsonNode node) => node?["bytes"] is JsonNode b ? Convert.FromBase64String((string)b) : null;

        private static JsonNode Answer(object value) => value switch
        {
            null => null,
            JsonNode node => node,
            Guid g => g.ToString(),
            string s => s,
            long l => l,
            int i => i,
            _ => throw new InvalidOperationException("No answer for " + value.GetType().Name),
        };

        private JsonObject Describe(object value, List<string> include = null)
        {
            if (value is Coll c)
            {
                return new JsonObject { ["data"] = new JsonObject { ["items"] = new JsonArray(c.Items.Cast<object>().Select(i => (JsonNode)Describe(i, include)).ToArray()) } };
            }

            if (!RefOf.TryGetValue(value, out var reference))
            {
                RefOf[value] = reference = "r" + (Refs.Count + 1);
                Refs[reference] = value;
            }

            var entry = new JsonObject { ["ref"] = reference, ["data"] = Data(value) };
            if (include?.Count > 0) entry["include"] = new JsonObject(include.Select(n => KeyValuePair.Create(n, (JsonNode)Describe(Invoke(value, n, null)))));
            return entry;
        }

        private JsonObject Data(object value) => value switch
        {
            Web w => new JsonObject { ["Id"] = w.Id.ToString(), ["Title"] = w.Title, ["ServerRelativeUrl"] = w.Url, ["Url"] = origin + w.Url },
            SpList l => new JsonObject
            {
                ["Id"] = l.Id.ToString(), ["Title"] = l.Title, ["Description"] = l.Description, ["BaseType"] = l.IsLibrary ? "DocumentLibrary" : "GenericList",
                ["Hidden"] = l.Hidden, ["IsApplicationList"] = false, ["IsCatalog"] = false,
            },
            Item i => new JsonObject
            {
                ["Id"] = i.Id, ["Name"] = i.Name, ["Title"] = i.Values["Title"]?.DeepClone(), ["ServerRelativeUrl"] = i.Url, ["Length"] = i.Content?.Length ?? 0,
                ["CheckOutType"] = i.CheckedOut ? "Online" : "None", ["FileSystemObjectType"] = i.IsFolder ? "Folder" : "File",
                ["DisplayName"] = i.IsFolder ? i.Name : i.List.IsLibrary ? Path.GetFileNameWithoutExtension(i.Name) : (string)i.Values["Title"],
                ["FieldValues"] = FieldValues(i),
            },
            Field f => new JsonObject
            {
                ["Id"] = f.Id.ToString(), ["InternalName"] = f.Name, ["Title"] = f.Title, ["Hidden"] = f.Hidden, ["TypeAsString"] = f.Type,
                ["SchemaXml"] = Schema(f).ToString(), ["SspId"] = f.SspId.ToString(), ["TermSetId"] = f.TermSetId.ToString(), ["AllowMultipleValues"] = f.Type == "TaxonomyFieldTypeMulti",
            },
            ContentType c => new JsonObject
            {
                ["Id"] = c.Id, ["Name"] = c.Name, ["Hidden"] = c.Hidden,
                ["SchemaXml"] = new XElement("ContentType", new XAttribute("ID", c.Id), new XAttribute("Name", c.Name), new XAttribute("Hidden", c.Hidden ? "TRUE" : "FALSE"),
                    new XElement("Fields", c.Fields.Select(Schema))).ToString(),
            },
            Principal p => new JsonObject { ["Id"] = p.Id, ["Title"] = p.Title, ["LoginName"] = p.Login, ["Email"] = p.Email },
            Role r => new JsonObject { ["Id"] = r.Id, ["Name"] = r.Name },
            Attachment a => new JsonObject { ["FileName"] = a.FileName },
            TermStore s => new JsonObject { ["Id"] = s.Id.ToString(), ["Name"] = s.Name },
            TermSet s => new JsonObject { ["Id"] = s.Id.ToString(), ["Name"] = s.Name },
            Term t => new JsonObject { ["Id"] = t.Id.ToString(), ["Name"] = t.Name, ["Description"] = t.Description, ["IsDeprecated"] = t.Deprecated, ["PathOfTerm"] = t.Path },
            Label l => new JsonObject { ["Value"] = l.Value, ["IsDefaultForLanguage"] = l.IsDefault },
            Association a => new JsonObject { ["Id"] = a.Id.ToString(), ["Name"] = a.Name, ["Description"] = a.Description, ["Enabled"] = a.Enabled, ["AllowManual"] = a.AllowManual },
            Subscription s => new JsonObject { ["Id"] = s.Id.ToString(), ["Name"] = s.Name },
            _ => new JsonObject(),
        };

        private static XElement Schema(Field f) => new("Field",
            new XAttribute("ID", $"{{{f.Id}}}"), new XAttribute("Name", f.Name), new XAttribute("StaticName", f.Name), new XAttribute("DisplayName", f.Title),
            new XAttribute("Type", f.Type), new XAttribute("Required", f.Required ? "TRUE" : "FALSE"), new XAttribute("Hidden", f.Hidden ? "TRUE" : "FALSE"),
            f.MaxLength is int max ? new XAttribute("MaxLength", max) : null, f.Format != null ? new XAttribute("Format", f.Format) : null,
            f.Default != null ? new XElement("Default", f.Default) : null);

        private static JsonObject FieldValues(Item i)
        {
            var values = new JsonObject
            {
                ["ID"] = i.Id, ["FileRef"] = i.Url, ["FileLeafRef"] = i.Name, ["FSObjType"] = i.IsFolder ? 1 : 0,
                ["UniqueId"] = new JsonObject { ["Guid"] = i.UniqueId.ToString() }, ["_UIVersionString"] = i.Version + ".0",
            };
            foreach (var (name, value) in i.Values) values[name] = value?.DeepClone();
            return values;
        }

        /// <summary>
        /// A property or method of an object on the server, by name (a "." property is the object
        /// itself, as another type).
        /// </summary>
        private object Invoke(object target, string name, JsonArray args)
        {
            string S(int n) => (string)args[n];
            Guid G(int n) => Guid.Parse(S(n));
            switch (target, name)
            {
                case (_, "."): return target;
                // Both names give only the site's own fields here. In SharePoint, AvailableFields
                // also includes the columns inherited from parent sites, while Fields holds only
                // the site's own.
                case (Web w, "AvailableFields" or "Fields"): return new Coll(w, "Fields", w.Fields);
                // This gives only the site's own content types. SharePoint's AvailableContentTypes
                // also includes those of parent sites.
                case (Web w, "AvailableContentTypes"): return new Coll(w, "ContentTypes", w.ContentTypes);
                case (Web w, "Lists"): return new Coll(w, "Lists", w.Lists);
                case (Web w, "SiteGroups"): return new Coll(w, "Groups", w.Groups);
                case (Web w, "RoleDefinitions"): return new Coll(w, "Roles", w.Roles);
                case (Web w, "GetList"):
                    return w.Lists.FirstOrDefault(l => Same(l.Root.Url, S(0)))
                        ?? throw new Fail($"List '{S(0)}' does not exist at site with URL '{origin}{w.Url}'.", "System.IO.FileNotFoundException");
                case (Web w, "GetFileByServerRelativeUrl" or "GetFolderByServerRelativeUrl"):
                    var isFolder = name.Contains("Folder");
                    return w.Lists.Select(l => Same(l.Root.Url, S(0)) ? l.Root : l.Items.FirstOrDefault(i => Same(i.Url, S(0))))
                        .FirstOrDefault(i => i != null && i.IsFolder == isFolder) ?? throw NotFound();
                case (Web w, "GetSubwebsForCurrentUser"): return new Coll(w, "Webs", Webs.Where(s => ParentWeb(s) == w).ToList());
                // Only a user seeded on the site is found here, matched by login or e-mail, and
                // any other name is an error. SharePoint's EnsureUser resolves the user from the
                // directory and adds them to the site.
                case (Web w, "EnsureUser"):
                    return w.Users.FirstOrDefault(u => string.Equals(u.Login, S(0), StringComparison.OrdinalIgnoreCase) || string.Equals(u.Email, S(0), StringComparison.OrdinalIgnoreCase))
                        ?? throw new Fail($"The specified user {S(0)} could not be found.");
                case (Web w, "WorkflowServicesManager"): return new Service("workflow");
                case (Web, "WebUrlFromPageUrl"):
                    return origin + (Webs.Where(s => Same(PathOf(S(0)), s.Url) || Under(PathOf(S(0)), s.Url)).MaxBy(s => s.Url.Length)
                        ?? throw new Fail($"Cannot find a site for the page '{S(0)}'.", "System.IO.FileNotFoundException")).Url;
                case (Web, "GetAvailableTagsForSite"):
                    var site = Webs.FirstOrDefault(s => Same(s.Url, PathOf(S(0)))) ?? throw new Fail($"There is no site at '{S(0)}'.", "System.IO.FileNotFoundException");
                    return new JsonArray(site.RetentionLabels.Select(l => (JsonNode)new JsonObject { ["TagName"] = l }).ToArray());
                case (Web, "SetComplianceTagOnBulkItems"): return SetComplianceTag(args[0].AsArray().Select(n => (int)n), S(1), S(2));
                case (Web w, "ClientPeoplePickerSearchUser"): return SearchPeople(w, args[0].AsObject());
                case (Coll { Name: "Lists" } c, "GetById"): return ((List<SpList>)c.Items).FirstOrDefault(l => l.Id == G(0)) ?? throw new Fail("List does not exist.", "System.ArgumentException");
                case (Coll { Name: "Fields" } c, "GetById" or "GetByInternalNameOrTitle"):
                    return ((List<Field>)c.Items).FirstOrDefault(f => name == "GetById" ? f.Id == G(0) : f.Name == S(0) || f.Title == S(0))
                        ?? throw new Fail($"Invalid field name or id: {S(0)}", "System.ArgumentException");
                case (Coll { Name: "ContentTypes" } c, "GetById"): return ((List<ContentType>)c.Items).FirstOrDefault(t => t.Id == S(0)) ?? throw new Fail($"Invalid content type id: {S(0)}", "System.ArgumentException");
                case (Coll { Name: "Groups" } c, "GetByName"): return ((List<Principal>)c.Items).FirstOrDefault(g => string.Equals(g.Title, S(0), StringComparison.OrdinalIgnoreCase)) ?? throw new Fail("Group cannot be found.");
                case (SpList l, "RootFolder"): return l.Root;
                case (SpList l, "Fields"): return new Coll(l, "Fields", l.Fields);
                case (SpList l, "ContentTypes"): return new Coll(l, "ContentTypes", l.ContentTypes);
                case (SpList l, "WorkflowAssociations"): return new Coll(l, "Workflows", l.Workflows);
                case (SpList l, "GetItems"): return new Coll(l, "Items", Query(l, args[0].AsObject()));
                case (SpList l, "AddItem"): return AddItem(l, args[0].AsObject());
                case (ContentType t, "Fields"): return new Coll(t, "Fields", t.Fields);
                case (Item i, "ListItemAllFields"): return i;
                case (Item i, "ParentList"): return i.List;
                case (Item i, "Files"): return new Coll(i, "Files", i.List.Items.Where(f => !f.IsFolder && Same(ParentOf(f.Url), i.Url)).ToList());
                case (Item i, "AttachmentFiles"): return new Coll(i, "Attachments", i.Attachments);
                // This is always an empty collection here, even after Add on it has stored entries
                // in Item.Permissions. SharePoint lists the item's actual role assignments.
                case (Item i, "RoleAssignments"): return new Coll(i, "RoleAssignments", Array.Empty<object>());
                case (Item i, _): return InvokeOnItem(i, name, args);
                case (Coll { Name: "Files", Owner: Item folder } c, "Add"): return AddFile(folder, args[0].AsObject());
                case (Coll { Name: "Attachments", Owner: Item i } c, "Add"):
                    var fileName = (string)args[0]["FileName"];
                    if (i.List.IsLibrary || i.Attachments.Any(a => a.FileName == fileName)) throw new Fail($"The attachment '{fileName}' can't be added.");
                    i.Attachments.Add(new Attachment(fileName, Bytes(args[0]["ContentStream"]) ?? []));
                    return i.Attachments[^1];
                case (Coll { Name: "RoleAssignments", Owner: Item i } c, "Add"):
                    if (!i.UniqueRoles) throw new Fail("This operation is not allowed on an object that inherits permissions.", "System.InvalidOperationException");
                    i.Permissions.Add((((Principal)Arg(args[0])).Login, args[1].AsArray().Select(r => ((Role)Arg(r)).Name).ToArray()));
                    return null;
                case (Field f, "SetFieldValueByTerm" or "SetFieldValueByCollection"):
                    var item = (Item)Arg(args[0]);
                    var terms = (name.EndsWith("Term") ? new JsonArray(args[1].DeepClone()) : args[1].AsArray()).Select(t => (Term)Arg(t)).ToList();
                    if (terms.Any(t => t.Set.Id != f.TermSetId)) throw new Fail($"A term is not from the term set of field '{f.Name}'.", "System.ArgumentException");
                    item.Values[f.Name] = string.Join(";", terms.Select(t => t.Labels[0].Value + "|" + t.Id));
                    return null;
                case (Service { Name: "taxonomy" }, "TermStores"): return new Coll(null, "TermStores", TermStores);
                case (Coll { Name: "TermStores" }, "GetById"): return TermStores.FirstOrDefault(s => s.Id == G(0)) ?? throw new Fail($"Term store {S(0)} not found.", "System.ArgumentException");
                case (TermStore s, "GetTermSet"): return s.Sets.FirstOrDefault(t => t.Id == G(0)) ?? throw new Fail($"Term set {S(0)} not found.", "System.ArgumentException");
                case (TermSet s, "Terms"): return new Coll(s, "Terms", s.Terms);
                case (TermSet s, "GetTerm"): return s.All.FirstOrDefault(t => t.Id == G(0)) ?? throw new Fail($"Term {S(0)} not found.", "System.ArgumentException");
                case (TermSet s, "GetTerms"):
                    var match = args[0].AsObject();
                    var label = (string)match["TermLabel"];
                    var size = (int)match["ResultCollectionSize"];
                    return new Coll(s, "Terms", s.All
                        .Where(t => !((bool)match["TrimUnavailable"] && t.Deprecated))
                        .Where(t => ((bool)match["DefaultLabelOnly"] ? t.Labels.Take(1) : t.Labels).Any(l => (string)match["StringMatchOption"] == "ExactMatch"
                            ? string.Equals(l.Value, label, StringComparison.OrdinalIgnoreCase)
                            : l.Value.StartsWith(label, StringComparison.OrdinalIgnoreCase)))
                        .Take(size > 0 ? size : int.MaxValue).ToList());
                case (Term t, "Labels"): return new Coll(t, "Labels", t.Labels);
                case (Term t, "Terms"): return new Coll(t, "Terms", t.Terms);
                case (Service { Name: "workflow" }, "GetWorkflowSubscriptionService"): return new Service("subscriptions");
                case (Service { Name: "workflow" }, "GetWorkflowInstanceService"): return new Service("instances");
                case (Service { Name: "subscriptions" }, "EnumerateSubscriptionsByList"):
                    return new Coll(null, "Subscriptions", web.Lists.FirstOrDefault(l => l.Id == G(0))?.Subscriptions ?? throw new Fail("List does not exist.", "System.ArgumentException"));
                case (Service { Name: "instances" }, "StartWorkflowOnListItem"):
                    var subscription = (Subscription)Arg(args[0]);
                    var started = subscription.List.Items.FirstOrDefault(i => i.Id == (int)args[1]) ?? throw new Fail("Item does not exist. It may have been deleted by another user.", "System.ArgumentException");
                    started.Workflows.Add((Guid.NewGuid(), subscription.Name, args[2]?.DeepClone().AsObject() ?? new JsonObject()));
                    return started.Workflows[^1].Id;
                default:
                    throw new Fail($"'{name}' is not a member of {target?.GetType().Name}", "System.NotSupportedException");
            }
        }

        private object InvokeOnItem(Item i, string name, JsonArray args)
        {
            switch (name)
            {
                case "SetFieldValue":
                    var field = (string)args[0];
                    if (field == "ContentTypeId" ? i.List.ContentTypes.All(c => c.Id != (string)args[1]) : i.List.Fields.All(f => f.Name != field))
                    {
                        throw field == "ContentTypeId"
                            ? new Fail($"Invalid content type id: {args[1]}", "System.ArgumentException")
                            : new Fail($"Column '{field}' does not exist. It may have been deleted by another user.", "System.ArgumentException");
                    }

                    i.Values[field] = args[1]?.DeepClone();
                    return null;
                // Update does nothing here, because SetFieldValue above has already stored the
                // value. In SharePoint, a value set on an item is not saved until Update runs.
                case "Update":
                    return null;
                case "DeleteObject":
                    foreach (var gone in i.List.Items.Where(x => x == i || Under(x.Url, i.Url)).ToList())
                    {
                        gone.Deleted = true;
                        i.List.Items.Remove(gone);
                    }

                    return null;
                case "BreakRoleInheritance":
                    i.UniqueRoles = true;
                    if (!(bool)args[0]) i.Permissions.Clear();
                    return null;
                case "CheckOut":
                    i.CheckedOut = true;
                    return null;
                case "CheckIn":
                    if (!i.CheckedOut) throw new Fail($"The file \"{i.Url}\" is not checked out.");
                    i.CheckedOut = false;
                    if ((string)args[1] == "MajorCheckIn") i.Version++;
                    return null;
                case "SaveBinary":
                    i.Content = Bytes(args[0]["ContentStream"]);
                    return null;
                case "OpenBinaryStream":
                    return Convert.ToBase64String(i.Content ?? []);
                case "StartUpload":
                    i.Uploads[Guid.Parse((string)args[0])] = new MemoryStream();
                    return Append(i, args);
                case "ContinueUpload":
                    return Append(i, args);
                case "FinishUpload":
                    Append(i, args);
                    i.Uploads.Remove(Guid.Parse((string)args[0]), out var upload);
                    i.Content = upload.ToArray();
                    return null;
                default:
                    throw new Fail($"'{name}' is not a member of a list item", "System.NotSupportedException");
            }
        }

        /// <summary>
        /// Adds a chunk to an upload session at the offset the client gives (none for the first).
        /// </summary>
        private static long Append(Item i, JsonArray args)
        {
            if (!i.Uploads.TryGetValue(Guid.Parse((string)args[0]), out var upload)) throw new Fail("The upload session does not exist.");
            if (args.Count == 3 && (long)args[1] != upload.Length) throw new Fail($"The offset {args[1]} does not match the {upload.Length} bytes uploaded.");
            upload.Write(Bytes(args[^1]));
            return upload.Length;
        }

        private static Item FolderOf(SpList list, string url)
            => Same(url, list.Root.Url) ? list.Root : list.Items.FirstOrDefault(i => i.IsFolder && Same(i.Url, url)) ?? throw NotFound();

        private static Item AddItem(SpList list, JsonObject info)
        {
            var folder = string.IsNullOrEmpty((string)info["FolderUrl"]) ? list.Root : FolderOf(list, (string)info["FolderUrl"]);
            var leaf = ((string)info["LeafName"])?.Trim('/');
            var item = new Item { List = list, Id = ++list.LastId, IsFolder = (string)info["UnderlyingObjectType"] == "Folder" };
            item.Url = folder.Url + "/" + (string.IsNullOrEmpty(leaf) ? item.IsFolder ? throw new Fail("A folder needs a name.") : item.Id + "_.000" : leaf);
            if (list.Items.Any(x => Same(x.Url, item.Url))) throw new Fail($"A file or folder with the name {item.Url} already exists.");
            if (item.IsFolder) item.Values["ContentTypeId"] = "0x0120";
            list.Items.Add(item);
            return item;
        }

        private static Item AddFile(Item folder, JsonObject info)
        {
            var url = Norm((string)info["Url"]);
            url = url.StartsWith('/') ? url : folder.Url + "/" + url;
            var list = folder.List;
            FolderOf(list, ParentOf(url));
            var content = Bytes(info["ContentStream"]) ?? Bytes(info["Content"]) ?? [];
            if (list.Items.FirstOrDefault(x => Same(x.Url, url)) is { } existing)
            {
                if (existing.IsFolder || !(bool)info["Overwrite"]) throw new Fail($"A file with the name {url} already exists.", "Microsoft.SharePoint.SPFileExistsException");
                existing.Content = content;
                return existing;
            }

            var item = new Item { List = list, Id = ++list.LastId, Url = url, Content = content };
            item.Values["ContentTypeId"] = list.ContentTypes[0].Id;
            list.Items.Add(item);
            return item;
        }

        /// <summary>
        /// The items a CAML view selects: in the folder (or below it, Scope="RecursiveAll"), where
        /// the And/Or (of exactly two conditions each) of Eq, Neq, BeginsWith and Contains comparisons
        /// holds, up to RowLimit.
        /// </summary>
        private static List<Item> Query(SpList list, JsonObject caml)
        {
            var view = XElement.Parse((string)caml["ViewXml"] ?? "<View/>");
            var folder = string.IsNullOrEmpty((string)caml["FolderServerRelativeUrl"]) ? list.Root : FolderOf(list, (string)caml["FolderServerRelativeUrl"]);
            // Any Scope other than RecursiveAll, such as Recursive or FilesOnly, is treated as the
            // folder's direct children. In SharePoint, Recursive returns the files of all folders
            // below. The view's OrderBy is never read, so items come back in the order they were
            // added rather than sorted as in SharePoint.
            var recursive = (string)view.Attribute("Scope") == "RecursiveAll";
            var where = view.Element("Query")?.Element("Where")?.Elements().FirstOrDefault();
            var items = list.Items.Where(i => recursive ? Under(i.Url, folder.Url) : Same(ParentOf(i.Url), folder.Url)).Where(i => where == null || Matches(where, i));
            return items.Take((int?)view.Element("RowLimit") is int limit and > 0 ? limit : int.MaxValue).ToList();
        }

        private static bool Matches(XElement condition, Item item)
        {
            switch (condition.Name.LocalName)
            {
                case "And" or "Or" when condition.Elements().Count() != 2: throw new Fail("Cannot complete this action.\n\nPlease try again.");
                case "And": return condition.Elements().All(c => Matches(c, item));
                case "Or": return condition.Elements().Any(c => Matches(c, item));
            }

            var field = (string)condition.Element("FieldRef")?.Attribute("Name");
            var values = FieldValues(item);
            if (field == null || (!values.ContainsKey(field) && item.List.Fields.All(f => f.Name != field)))
            {
                throw new Fail("One or more field types are not installed properly. Go to the list settings page to delete these fields.");
            }

            var actual = values[field] is JsonValue v ? v.ToString() : "";
            var expected = condition.Element("Value")?.Value ?? "";
            // Any other comparison, such as Gt, Lt, Geq, Leq, IsNull or In, fails here with a
            // generic error, although SharePoint's CAML supports them.
            return condition.Name.LocalName switch
            {
                "Eq" => string.Equals(actual, expected, StringComparison.OrdinalIgnoreCase),
                "Neq" => !string.Equals(actual, expected, StringComparison.OrdinalIgnoreCase),
                "BeginsWith" => actual.StartsWith(expected, StringComparison.OrdinalIgnoreCase),
                "Contains" => actual.Contains(expected, StringComparison.OrdinalIgnoreCase),
                _ => throw new Fail("Cannot complete this action.\n\nPlease try again."),
            };
        }

        private static object SetComplianceTag(IEnumerable<int> ids, string listUrl, string tag)
        {
            var list = Webs.SelectMany(w => w.Lists).FirstOrDefault(l => Same(l.Root.Url, PathOf(listUrl))) ?? throw new Fail($"There is no list at '{listUrl}'.", "System.IO.FileNotFoundException");
            if (!list.Web.RetentionLabels.Contains(tag, StringComparer.OrdinalIgnoreCase)) throw new Fail($"The label '{tag}' is not published to the site.", "System.ArgumentException");
            foreach (var id in ids)
            {
                (list.Items.FirstOrDefault(i => i.Id == id) ?? throw new Fail($"Item {id} does not exist.", "System.ArgumentException")).Values["_ComplianceTag"] = tag;
            }

            return null;
        }

        /// <summary>
        /// The people picker: users and/or groups of the site whose name, login or e-mail holds the
        /// query; only the members of a group when one is named.
        /// </summary>
        private static string SearchPeople(Web w, JsonObject query)
        {
            var text = (string)query["QueryString"] ?? "";
            var types = (string)query["PrincipalType"];
            var groupId = (int?)query["SharePointGroupID"] ?? 0;
            var users = !types.Contains("User") ? [] : groupId == 0 ? w.Users
                : (w.Groups.FirstOrDefault(g => g.Id == groupId) ?? throw new Fail("Group cannot be found.")).Members;
            var groups = types.Contains("SharePointGroup") && groupId == 0 ? w.Groups : [];
            return new JsonArray(users.Concat(groups)
                .Where(p => new[] { p.Title, p.Login, p.Email }.Any(s => s?.Contains(text, StringComparison.OrdinalIgnoreCase) == true))
                .Take((int)query["MaximumEntitySuggestions"])
                .Select(p => (JsonNode)new JsonObject
                {
                    ["Key"] = p.Login, ["DisplayText"] = p.Title, ["Description"] = p.IsGroup ? p.Title : p.Email ?? p.Login,
                    ["EntityType"] = p.IsGroup ? "SPGroup" : "User", ["IsResolved"] = true,
                }).ToArray()).ToJsonString();
        }
    }
}
