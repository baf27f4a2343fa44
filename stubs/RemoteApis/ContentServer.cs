// Stands in for the content server that connector 028 (AlraVia.ContentServer.Rest, through its REST
// client 024) calls, under /contentserver/ (028's ServerAddress), and for its directory server's
// sign-in under /otds/ (028's OtdsServerAddress; the connector adds otdsws/rest/). Sign-in:
// v1/auth (form post, ticket sent back in the OTCSTicket header) or the directory's
// authentication/credentials (ticket sent back in the OTDSTicket header). The REST API the
// connector calls: v1/auth, v2/volumes, v2/nodes and its nodes, content, versions and nicknames,
// v2/members, v2/draftprocesses and the records-management calls (rmclassifications, security
// clearance levels, supplemental markings). State lives in memory: the volumes a server starts with
// (Enterprise Workspace 2000, Categories Volume, Classification Volume), and what requests create.
// Members (type 1 user with its password, clearance levels and markings, type 0 group) are posted
// to _seed/members; a user gets its My Workspace. Categories are nodes of type 131 whose content is
// their definition in the extended-data format; classifications are nodes in the Classification
// Volume, workflow maps nodes of type 128, all made by POST v2/nodes.
using System.Text.Json.Nodes;

namespace RemoteApis;

public static class ContentServer
{
    private sealed class Fail(int status, string message) : Exception(message)
    {
        public int Status { get; } = status;
    }

    private sealed class Node
    {
        public JsonObject Properties;
        public readonly List<byte[]> Versions = new();
    }

    private static readonly object Gate = new();
    private static readonly Dictionary<long, JsonObject> Members = new();
    private static readonly Dictionary<long, Node> Nodes = new();
    private static readonly Dictionary<string, long> OtcsTickets = new(), OtdsTickets = new();
    private static readonly Dictionary<long, (long Workflow, long[] Documents)> Drafts = new();
    private static long _next = 10000;

    private static readonly Dictionary<int, string> TypeNames = new()
    {
        [0] = "Folder", [1] = "Shortcut", [128] = "Workflow Map", [131] = "Category", [133] = "Categories Volume",
        [136] = "Compound Document", [141] = "Enterprise Workspace", [142] = "My Workspace", [144] = "Document",
        [198] = "Classification Volume", [199] = "Classification"
    };

    static ContentServer()
    {
        AddNode(2000, null, "Enterprise", 141, -2000);
        AddNode(2001, null, "Categories", 133, -2001);
        AddNode(2002, null, "Classifications", 198, -2002);
    }

    public static void Map(IEndpointRouteBuilder app)
    {
        app.MapGroup("/otds/otdsws/rest").AddEndpointFilter(Answer).MapPost("authentication/credentials", (JsonObject body) => Locked(() =>
            Ticket(OtdsTickets, SignIn((string)body["user_name"], (string)body["password"]))));
        var g = app.MapGroup("/contentserver").AddEndpointFilter(Answer);
        g.MapPost("_seed/members", (JsonObject body) => Locked(() => new { id = Seed(body) }));
        g.MapPost("v1/auth", async (HttpRequest r) =>
        {
            var form = await r.ReadFormAsync();
            return Locked(() => Ticket(OtcsTickets, SignIn(form["username"], form["password"])));
        });

        var api = g.MapGroup("").AddEndpointFilter(async (c, next) =>
        {
            lock (Gate) c.HttpContext.Items["user"] = UserOf(c.HttpContext.Request);
            return await next(c);
        });
        api.MapGet("v1/auth", (HttpContext h) => Locked(() => new JsonObject { ["data"] = Public(Members[User(h)]) }));
        api.MapGet("v2/volumes", (HttpContext h) => Locked(() => List(Nodes.Values
            .Where(n => (int)n.Properties["type"] != 142 ? n.Properties["parent_id"] is null : (long)n.Properties["owner_user_id"] == User(h)))));
        api.MapGet("v2/nodes/{id:long}", (long id) => Locked(() => Result(Get(id))));
        api.MapGet("v2/nodes/{id:long}/nodes", (long id, string where_name) => Locked(() => List(Nodes.Values
            .Where(n => (long?)n.Properties["parent_id"] == Get(id).Properties["id"].GetValue<long>())
            .Where(n => where_name is null || string.Equals((string)n.Properties["name"], where_name, StringComparison.OrdinalIgnoreCase)))));
        api.MapGet("v2/nodes/{id:long}/content", (long id) => Locked(() =>
            Get(id).Versions.LastOrDefault() is { } content ? Results.Bytes(content) : throw new Fail(400, $"Node {id} has no content")));
        api.MapPost("v2/nodes", async (HttpRequest r) =>
        {
            var (body, file) = await Multipart(r);
            return Locked(() => Result(Create(body, file, User(r.HttpContext))));
        });
        api.MapPost("v2/nodes/{id:long}/versions", async (HttpRequest r, long id) =>
        {
            var (body, file) = await Multipart(r);
            return Locked(() => Result(AddVersion(Get(id), body, file)));
        });
        api.MapDelete("v2/nodes/{id:long}", (long id) => Locked(() => { Delete(Get(id)); return new JsonObject(); }));
        api.MapPut("v2/nodes/{id:long}/nicknames", async (HttpRequest r, long id) =>
        {
            var nickname = (await r.ReadFormAsync())["nickname"].ToString();
            return Locked(() =>
            {
                if (Nodes.Values.Any(n => (string)n.Properties["nickname"] == nickname && n != Get(id)))
                    throw new Fail(400, $"The nickname '{nickname}' is already in use");
                Get(id).Properties["nickname"] = nickname;
                return new JsonObject();
            });
        });
        api.MapGet("v2/members", (HttpRequest r) => Locked(() => new JsonObject
        {
            ["results"] = new JsonArray(Members.Values.Where(m => Matches(m, r.Query)).Select(m => (JsonNode)new JsonObject
                { ["data"] = new JsonObject { ["properties"] = Public(m) } }).ToArray())
        }));
        api.MapGet("v2/members/usersecurity/{id:long}/securityclearancelevel", (long id) => Locked(() => Security(id, "security_levels")));
        api.MapGet("v2/members/usersecurity/{id:long}/supplementalmarkings", (long id) => Locked(() => Security(id, "supplemental_markings")));
        api.MapPost("v2/draftprocesses", async (HttpRequest r) =>
        {
            var form = await r.ReadFormAsync();
            return Locked(() => Draft(long.Parse(form["workflow_id"]), form["doc_ids"].ToString()));
        });
        api.MapPut("v2/draftprocesses/{id:long}", async (HttpRequest r, long id) =>
        {
            var action = (await r.ReadFormAsync())["action"].ToString();
            return Locked(() => Initiate(id, action));
        });
        api.MapPost("v1/nodes/{id:long}/rmclassifications", async (HttpRequest r, long id) =>
        {
            var form = await r.ReadFormAsync();
            return Locked(() => Classify(Get(id), form));
        });
        api.MapPost("v1/UpdateSecurityClearanceLevel", async (HttpRequest r) =>
        {
            var form = await r.ReadFormAsync();
            return Locked(() => SetSecurityLevel(User(r.HttpContext), form));
        });
        api.MapPost("v1/UpdateSupplementalMarkings", async (HttpRequest r) =>
        {
            var form = await r.ReadFormAsync();
            return Locked(() => AddMarkings(User(r.HttpContext), form));
        });
    }

    private static async ValueTask<object> Answer(EndpointFilterInvocationContext c, EndpointFilterDelegate next)
    {
        try { return await next(c); }
        catch (Fail e) { return Results.Json(new { error = e.Message }, statusCode: e.Status); }
    }

    private static T Locked<T>(Func<T> action)
    {
        lock (Gate) return action();
    }

    // ---- sign-in ----

    private static long Seed(JsonObject body)
    {
        var id = ++_next;
        var member = body.DeepClone().AsObject();
        member["id"] = id;
        Members[id] = member;
        if ((int?)member["type"] == 1)
            AddNode(++_next, null, $"{member["name"]}'s Workspace", 142, -_next, id);
        return id;
    }

    private static long SignIn(string name, string password)
    {
        var user = Members.Values.FirstOrDefault(m => (int?)m["type"] == 1 && string.Equals((string)m["name"], name, StringComparison.OrdinalIgnoreCase));
        if (user is null || (string)user["password"] != password)
            throw new Fail(401, "Invalid username or password");
        return (long)user["id"];
    }

    private static IResult Ticket(Dictionary<string, long> tickets, long user)
    {
        var ticket = Guid.NewGuid().ToString("N");
        tickets[ticket] = user;
        return Results.Json(new { ticket });
    }

    private static long UserOf(HttpRequest r)
    {
        if (OtcsTickets.TryGetValue(r.Headers["OTCSTicket"].ToString(), out var user) || OtdsTickets.TryGetValue(r.Headers["OTDSTicket"].ToString(), out user))
            return user;
        throw new Fail(401, "A valid ticket is required");
    }

    private static long User(HttpContext h) => (long)h.Items["user"];

    private static JsonObject Public(JsonObject member)
    {
        var copy = member.DeepClone().AsObject();
        foreach (var secret in new[] { "password", "security_levels", "supplemental_markings" }) copy.Remove(secret);
        return copy;
    }

    private static bool Matches(JsonObject member, IQueryCollection query)
        => (!query.ContainsKey("where_type") || (string)query["where_type"] == member["type"]?.ToString())
           && new[] { ("where_name", "name"), ("where_first_name", "first_name"), ("where_last_name", "last_name"), ("where_business_email", "business_email") }
               .All(f => !query.ContainsKey(f.Item1) || ((string)member[f.Item2] ?? "").Contains(query[f.Item1], StringComparison.OrdinalIgnoreCase));

    private static JsonObject Security(long user, string list)
        => Members.TryGetValue(user, out var member)
            ? new JsonObject { ["results"] = new JsonObject { ["data"] = member[list]?.DeepClone() ?? new JsonArray() } }
            : throw new Fail(404, $"Member {user} was not found");

    // ---- nodes ----

    private static Node AddNode(long id, long? parent, string name, int type, long volume, long owner = 1000)
    {
        var node = new Node
        {
            Properties = new JsonObject
            {
                ["id"] = id, ["parent_id"] = parent, ["name"] = name, ["type"] = type, ["type_name"] = TypeNames.GetValueOrDefault(type, "Item"),
                ["container"] = type is not (1 or 128 or 131 or 144), ["volume_id"] = volume, ["owner_user_id"] = owner,
                ["create_date"] = DateTime.UtcNow.ToString("s")
            }
        };
        Nodes[id] = node;
        return node;
    }

    private static Node Get(long id) => Nodes.TryGetValue(id, out var node) ? node : throw new Fail(404, $"Node {id} was not found");

    private static JsonObject Result(Node node) => new() { ["results"] = Data(node) };

    private static JsonObject List(IEnumerable<Node> nodes) => new() { ["results"] = new JsonArray(nodes.Select(n => (JsonNode)Data(n)).ToArray()) };

    private static JsonObject Data(Node node) => new() { ["data"] = new JsonObject { ["properties"] = node.Properties.DeepClone() } };

    private static async Task<(JsonObject Body, byte[] File)> Multipart(HttpRequest r)
    {
        var form = await r.ReadFormAsync();
        var body = JsonNode.Parse(form["body"].ToString() is { Length: > 0 } text ? text : "{}")!.AsObject();
        if (form.Files["file"] is not { } file) return (body, null);
        using var content = new MemoryStream();
        await file.CopyToAsync(content);
        return (body, content.ToArray());
    }

    private static Node Create(JsonObject body, byte[] file, long user)
    {
        var parent = Get((long?)body["parent_id"] ?? throw new Fail(400, "parent_id is required"));
        var name = (string)body["name"];
        var type = (int?)body["type"] ?? 0;
        if (string.IsNullOrWhiteSpace(name)) throw new Fail(400, "name is required");
        if (!(bool)parent.Properties["container"]) throw new Fail(400, $"Node {parent.Properties["id"]} is not a container");
        if (Nodes.Values.Any(n => (long?)n.Properties["parent_id"] == (long)parent.Properties["id"] && string.Equals((string)n.Properties["name"], name, StringComparison.OrdinalIgnoreCase)))
            throw new Fail(400, $"An item with the name '{name}' already exists.");
        if (type is 131 or 144 && file is null) throw new Fail(400, "A file is required");
        CheckCategories(body);

        var node = AddNode(++_next, (long)parent.Properties["id"], name, type, (long)parent.Properties["volume_id"], user);
        foreach (var (key, value) in body)
            if (key is not ("parent_id" or "name" or "type")) node.Properties[key] = value?.DeepClone();
        if (file is not null) node.Versions.Add(file);
        return node;
    }

    private static Node AddVersion(Node node, JsonObject body, byte[] file)
    {
        if ((int)node.Properties["type"] != 144) throw new Fail(400, $"Node {node.Properties["id"]} is not a document");
        if (file is null) throw new Fail(400, "A file is required");
        CheckCategories(body);
        node.Versions.Add(file);
        node.Properties["version_count"] = node.Versions.Count;
        if (body["description"] is { } description) node.Properties["description"] = description.DeepClone();
        if (body["roles"]?["categories"] is JsonObject categories)
        {
            var roles = node.Properties["roles"] ??= new JsonObject { ["categories"] = new JsonObject() };
            foreach (var (key, value) in categories) roles["categories"]![key] = value?.DeepClone();
        }
        return node;
    }

    /// <summary>Category values are keyed "category_attribute" or "category_set_row_attribute".</summary>
    private static void CheckCategories(JsonObject body)
    {
        foreach (var (key, _) in body["roles"]?["categories"]?.AsObject() ?? new JsonObject())
        {
            var category = long.TryParse(key.Split('_')[0], out var id) && Nodes.TryGetValue(id, out var n) ? n : null;
            if (category is null || (int)category.Properties["type"] != 131) throw new Fail(400, $"'{key}' names no category");
        }
    }

    private static void Delete(Node node)
    {
        foreach (var child in Nodes.Values.Where(n => (long?)n.Properties["parent_id"] == (long)node.Properties["id"]).ToList()) Delete(child);
        Nodes.Remove((long)node.Properties["id"]);
    }

    // ---- workflows and records management ----

    private static JsonObject Draft(long workflow, string documents)
    {
        if ((int)Get(workflow).Properties["type"] != 128) throw new Fail(400, $"Node {workflow} is not a workflow map");
        var ids = documents.Split(',', StringSplitOptions.RemoveEmptyEntries).Select(long.Parse).ToArray();
        foreach (var id in ids) Get(id);
        Drafts[++_next] = (workflow, ids);
        return new JsonObject { ["results"] = new JsonArray(new JsonObject { ["draftprocess_id"] = _next }) };
    }

    /// <summary>
    /// Initiating here runs no workflow steps, unlike the real server, which starts the map as a
    /// running process. This stub only removes the draft and appends the map's id to a "workflows"
    /// array on each listed document. It then answers with a freshly counted number as the process
    /// id, and every action other than "initiate" is refused.
    /// </summary>
    private static JsonObject Initiate(long draft, string action)
    {
        if (!Drafts.Remove(draft, out var process)) throw new Fail(404, $"Draft process {draft} was not found");
        if (action != "initiate") throw new Fail(400, $"Unknown action '{action}'");
        foreach (var id in process.Documents)
            ((Get(id).Properties["workflows"] ??= new JsonArray()) as JsonArray)!.Add(process.Workflow);
        return new JsonObject { ["results"] = new JsonArray(new JsonObject { ["custom_message"] = "Process initiated", ["process_id"] = ++_next }) };
    }

    private static JsonObject Classify(Node node, IFormCollection form)
    {
        if (long.TryParse(form["class_id"], out var classId) && classId != 0)
        {
            var classification = Get(classId);
            if ((int)classification.Properties["type"] != 199) throw new Fail(400, $"Node {classId} is not a classification");
            var rm = new JsonObject { ["class_id"] = classId };
            foreach (var (key, value) in form.Where(f => f.Key != "class_id")) rm[key] = value.ToString();
            ((node.Properties["rm_classifications"] ??= new JsonArray()) as JsonArray)!.Add(rm);
        }
        if (bool.TryParse(form["official"], out var official)) node.Properties["official"] = official;
        return new JsonObject();
    }

    private static JsonObject SetSecurityLevel(long user, IFormCollection form)
    {
        var level = int.Parse(form["currentSecurity"]);
        if (Members[user]["security_levels"]?.AsArray().Any(l => (int?)l["security_level"] == level) != true)
            throw new Fail(400, $"Security level {level} is not held by the user");
        foreach (var id in Indexed(form, "ids")) Get(long.Parse(id)).Properties["security_level"] = level;
        return new JsonObject();
    }

    private static JsonObject AddMarkings(long user, IFormCollection form)
    {
        var markings = Indexed(form, "supplemental_markings").ToList();
        var held = Members[user]["supplemental_markings"]?.AsArray().Select(m => (string)m["supplemental_marking"]).ToList() ?? new();
        if (markings.FirstOrDefault(m => !held.Contains(m)) is { } unknown) throw new Fail(400, $"Supplemental marking '{unknown}' is not held by the user");
        if (form["action"] != "2") throw new Fail(400, $"Unknown action '{form["action"]}'");
        foreach (var id in Indexed(form, "ids"))
        {
            var list = (Get(long.Parse(id)).Properties["supplemental_markings"] ??= new JsonArray()).AsArray();
            foreach (var marking in markings.Where(m => !list.Any(x => (string)x == m))) list.Add(marking);
        }
        return new JsonObject();
    }

    /// <summary>The values of a list posted as form fields name[0], name[1], ...</summary>
    private static IEnumerable<string> Indexed(IFormCollection form, string name)
        => form.Where(f => f.Key.StartsWith(name + "[")).OrderBy(f => int.Parse(f.Key[(name.Length + 1)..^1])).Select(f => f.Value.ToString());
}
