// Stands in for the document management server that connector 016 (iManageWork, through its REST
// client 038) calls, under /imanage/: OAuth sign-in (login/oauth2/authorize, access_token, by
// OAuthServer) and the library REST API under api/v2/ (on-premises) and work/api/v2/ (cloud),
// customers/{customer}/libraries/{library}/; and, by Host header, the cloud service at its fixed
// host cloudimanage.com, with the same sign-in and libraries: auth/oauth2/authorize and
// auth/oauth2/token, _seed and work/api/v2/. State lives in memory, one store per customer and
// library. The users, classes, captions, custom attribute values, workspaces and user lists the
// connector only reads are posted to _seed/customers/{customer}/libraries/{library}; everything
// else comes from the connector's own requests.
using System.Collections.Concurrent;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;

namespace RemoteApis;

public static class IManageWork
{
    private sealed class Library
    {
        public readonly Dictionary<string, JsonObject> Items = new();
        public readonly Dictionary<string, List<JsonObject>> Acls = new();
        public readonly Dictionary<string, List<JsonObject>> Lists = new();
        public readonly Dictionary<string, List<string>> Recent = new();
        public readonly SemaphoreSlim Gate = new(1, 1);
        public int Next;
    }

    private const string CloudHost = "cloudimanage.com";

    private static readonly ConcurrentDictionary<string, Library> Libraries = new();
    private static readonly OAuthServer SignIn = new();

    public static void Map(IEndpointRouteBuilder app, string prefix = "/imanage")
    {
        SignIn.MapAuthorise(app, prefix + "/login/oauth2/authorize");
        SignIn.MapToken(app, prefix + "/login/oauth2/access_token");
        app.MapPost(prefix + "/_seed/customers/{customer}/libraries/{library}", Seed);
        foreach (var api in new[] { "/api/v2", "/work/api/v2" })
            MapLibrary(app.MapGroup(prefix + api + "/customers/{customer}/libraries/{library}").AddEndpointFilter(RequireToken));

        var cloud = app.MapGroup("").RequireHost(CloudHost);
        SignIn.MapAuthorise(cloud, "/auth/oauth2/authorize");
        SignIn.MapToken(cloud, "/auth/oauth2/token");
        cloud.MapPost("/_seed/customers/{customer}/libraries/{library}", Seed);
        MapLibrary(cloud.MapGroup("/work/api/v2/customers/{customer}/libraries/{library}").AddEndpointFilter(RequireToken));
    }

    private static void MapLibrary(RouteGroupBuilder g)
    {
        g.MapGet("/classes", (HttpContext h) => Data(Page(h, Find(h, "classes", "id", "description").Where(x => x["parent"] == null))));
        g.MapGet("/classes/{parent}/subclasses", (HttpContext h, string parent) =>
            Data(Page(h, Find(h, "classes", "id", "description").Where(x => Str(x["parent"]) == parent))));
        g.MapGet("/captions", (HttpContext h) => Data(Lib(h).List("captions").Where(x => Str(x["alias"]) == h.Request.Query["alias"])));
        g.MapGet("/customs/custom{n:int}", (HttpContext h, int n) => Data(Page(h, Customs(h, n)
            .Where(x => Str(x["parent"]?["id"]) is var p && (string.IsNullOrEmpty(h.Request.Query["parent_alias"]) || p == h.Request.Query["parent_alias"])))));
        g.MapGet("/customs/custom{n:int}/{id}", (HttpContext h, int n, string id) => One(Lib(h).List($"custom{n}")
            .FirstOrDefault(x => Str(x["id"]) == id && (n != 2 || Str(x["parent"]?["id"]) == h.Request.Query["parent_alias"])), id));
        g.MapGet("/recent-clients", (HttpContext h) => Data(RecentWorkspaces(h)
            .Select(w => Lib(h).List("custom1").FirstOrDefault(c => Str(c["id"]) == Str(w["custom1"]))).Where(c => c != null).Distinct()));
        g.MapGet("/recent-workspaces", (HttpContext h) => Data(RecentWorkspaces(h)));
        g.MapGet("/my-matters", (HttpContext h) => Data(UserList(h, "my_matters")));
        g.MapGet("/favorites", (HttpContext h) => Data(UserList(h, "favorites")));
        g.MapGet("/users", (HttpContext h) => Data(Page(h, Lib(h).List("users")
            .Where(x => Match(x["id"], h.Request.Query["query"]) || Match(x["full_name"], h.Request.Query["query"])))));
        g.MapGet("/workspaces/search", (HttpContext h) => Data(Page(h, Items(h, "workspace", "shared_workspace").Where(w => Filter(h, w)))));
        g.MapGet("/documents/search", (HttpContext h) => Data(Page(h, Items(h, "document").Where(d => d["parent_id"] != null && Filter(h, d)))));
        g.MapGet("/folders/search", (HttpContext h) => Data(Page(h, Items(h, "folder", "public_folder").Where(f => FolderFilter(h, f)))));
        g.MapGet("/workspaces/{id}", (HttpContext h, string id) => One(Touch(h, Item(h, id, "workspace", "shared_workspace")), id));
        g.MapGet("/documents/{id}", (HttpContext h, string id) => One(Item(h, id, "document"), id));
        g.MapGet("/folders/{id}", (HttpContext h, string id) => One(Item(h, id, "folder", "public_folder"), id));
        g.MapGet("/documents/{id}/security", (HttpContext h, string id) => Item(h, id, "document") is null ? Missing(id) : Data(Acl(h, id)));
        g.MapGet("/folders/{id}/security", (HttpContext h, string id) => Item(h, id, "folder", "public_folder") is null ? Missing(id) : Data(Acl(h, id)));
        g.MapGet("/workspaces/{id}/operations", (HttpContext h, string id) => Operations(h, Item(h, id, "workspace", "shared_workspace"), id));
        g.MapGet("/folders/{id}/operations", (HttpContext h, string id) => Operations(h, Item(h, id, "folder", "public_folder"), id));
        g.MapGet("/folders/{id}/children", (HttpContext h, string id) => Item(h, id, "folder", "public_folder") is null ? Missing(id) : Data(Page(h, Children(h, id))));
        g.MapGet("/workspaces/{id}/children", (HttpContext h, string id) => Item(h, id, "workspace", "shared_workspace") is null ? Missing(id)
            : Data(Page(h, Children(h, id).Where(x => Str(x["wstype"]) != "document"))));
        g.MapPost("/workspaces/{id}/folders", (HttpContext h, string id, JsonObject body) => AddContainer(h, id, body, "regular"));
        g.MapPost("/folders/{id}/subfolders", (HttpContext h, string id, JsonObject body) => AddContainer(h, id, body, "regular"));
        g.MapPost("/workspaces/{id}/tabs", (HttpContext h, string id, JsonObject body) => AddContainer(h, id, body, "tab"));
        g.MapPost("/folders/{id}/documents", (HttpContext h, string id) => Upload(h, id, null, false));
        g.MapPost("/folders/{id}/supervised-upload", (HttpContext h, string id) => Upload(h, id, null, true));
        g.MapPost("/documents/{id}/versions", (HttpContext h, string id) => Upload(h, null, id, false));
        g.MapPut("/documents/{id}/file", (HttpContext h, string id) => Replace(h, id));
    }

    private static async ValueTask<object> RequireToken(EndpointFilterInvocationContext c, EndpointFilterDelegate next)
    {
        if (SignIn.UserOf(c.HttpContext.Request) is not { } user)
            return Error(401, "Unauthorized", "A valid bearer token is required");
        c.HttpContext.Items["user"] = user;
        return await Locked(c.HttpContext, async () => await next(c));
    }

    /// <summary>One request at a time per library; answers are written out before the next.</summary>
    private static async Task<T> Locked<T>(HttpContext h, Func<Task<T>> action)
    {
        var gate = Lib(h).Gate;
        await gate.WaitAsync();
        try
        {
            return await action();
        }
        finally
        {
            gate.Release();
        }
    }

    // ---- seeding the data the connector only reads ----

    /// <summary>Lists (classes with an optional parent, users with an optional "nrtadmin" flag,
    /// captions, custom1..custom30) are added as given; "items"
    /// (workspaces, public or private folders, with an optional "acl") get ids when they have none;
    /// "my_matters" and "favorites" map a user id to item ids.</summary>
    private static Task<IResult> Seed(HttpContext h, JsonObject body) => Locked(h, () =>
    {
        var lib = Lib(h);
        var created = new List<string>();
        foreach (var (name, value) in body)
        {
            if (name == "items")
                foreach (var item in value!.AsArray().Select(x => x!.AsObject().DeepClone().AsObject()))
                {
                    item["id"] ??= $"{h.GetRouteValue("library")}!{++lib.Next}";
                    if (item.Remove("acl", out var acl))
                        lib.Acls[Str(item["id"])] = acl!.AsArray().Select(x => x!.AsObject()).ToList();
                    lib.Items[Str(item["id"])] = item;
                    created.Add(Str(item["id"]));
                }
            else if (name is "my_matters" or "favorites")
                foreach (var (user, ids) in value!.AsObject())
                    lib.List($"{name}:{user}").AddRange(ids!.AsArray().Select(x => new JsonObject { ["id"] = Str(x) }));
            else
                lib.List(name).AddRange(value!.AsArray().Select(x => x!.DeepClone().AsObject()));
        }
        return Task.FromResult(Data(created));
    });

    // ---- reading ----

    private static Library Lib(HttpContext h) => Libraries.GetOrAdd($"{h.GetRouteValue("customer")}/{h.GetRouteValue("library")}", _ => new Library());

    private static List<JsonObject> List(this Library lib, string name) => lib.Lists.TryGetValue(name, out var list) ? list : lib.Lists[name] = new();

    private static string User(HttpContext h) => (string)h.Items["user"];

    private static string Str(JsonNode node) => node is JsonValue v && v.GetValueKind() == JsonValueKind.String ? v.GetValue<string>() : node?.ToJsonString();

    private static IEnumerable<JsonObject> Items(HttpContext h, params string[] types) => Lib(h).Items.Values.Where(x => types.Contains(Str(x["wstype"])));

    private static JsonObject Item(HttpContext h, string id, params string[] types)
        => Lib(h).Items.TryGetValue(id, out var item) && types.Contains(Str(item["wstype"])) ? item : null;

    private static IEnumerable<JsonObject> Find(HttpContext h, string list, params string[] fields)
        => Lib(h).List(list).Where(x => fields.Any(f => Match(x[f], h.Request.Query["query"])));

    private static IEnumerable<JsonObject> Customs(HttpContext h, int n)
    {
        string query = h.Request.Query["query"], type = h.Request.Query["query_match_type"];
        var pattern = string.IsNullOrEmpty(query) ? null : type == "starts_with" ? query + "*" : "*" + query + "*";
        return Lib(h).List($"custom{n}").Where(x => Match(x["id"], pattern) || Match(x["description"], pattern));
    }

    private static IEnumerable<JsonObject> Children(HttpContext h, string id)
    {
        var include_folders = h.Request.Query["include_folders"] != "false";
        var exclude_docs = h.Request.Query["exclude_docs"] == "true";
        return Lib(h).Items.Values.Where(x => Str(x["parent_id"]) == id
            && (Str(x["wstype"]) == "document" ? !exclude_docs : include_folders));
    }

    private static List<JsonObject> Acl(HttpContext h, string id) => Lib(h).Acls.TryGetValue(id, out var acl) ? acl : new();

    private static IEnumerable<JsonObject> UserList(HttpContext h, string name)
    {
        var user = string.IsNullOrEmpty(h.Request.Query["user_id"]) ? User(h) : h.Request.Query["user_id"].ToString();
        return Lib(h).List($"{name}:{user}").Select(x => Lib(h).Items.GetValueOrDefault(Str(x["id"]))).Where(x => x != null);
    }

    private static IEnumerable<JsonObject> RecentWorkspaces(HttpContext h)
    {
        var user = string.IsNullOrEmpty(h.Request.Query["user_id"]) ? User(h) : h.Request.Query["user_id"].ToString();
        return (Lib(h).Recent.GetValueOrDefault(user) ?? new()).Select(id => Lib(h).Items[id]).ToList();
    }

    /// <summary>Opening a workspace puts it first in the user's recent workspaces.</summary>
    private static JsonObject Touch(HttpContext h, JsonObject workspace)
    {
        if (workspace != null)
        {
            var recent = Lib(h).Recent.TryGetValue(User(h), out var list) ? list : Lib(h).Recent[User(h)] = new();
            recent.Remove(Str(workspace["id"]));
            recent.Insert(0, Str(workspace["id"]));
        }
        return workspace;
    }

    /// <summary>A value matches a pattern with * wildcards, a "quoted" exact phrase, or else any
    /// value containing the pattern; case is ignored. No pattern matches everything.</summary>
    private static bool Match(JsonNode node, string pattern)
    {
        if (string.IsNullOrEmpty(pattern))
            return true;
        var value = Str(node) ?? "";
        if (node is JsonValue v && v.GetValueKind() is not JsonValueKind.String)
            return string.Equals(value, pattern, StringComparison.OrdinalIgnoreCase);
        if (pattern.Length > 1 && pattern[0] == '"' && pattern[^1] == '"')
            return string.Equals(value, pattern[1..^1], StringComparison.OrdinalIgnoreCase);
        if (pattern.Contains('*'))
            return Regex.IsMatch(value, "^" + Regex.Escape(pattern).Replace(@"\*", ".*") + "$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        return value.Contains(pattern, StringComparison.OrdinalIgnoreCase);
    }

    /// <summary>Every query parameter naming a field of the item must match it.</summary>
    private static bool Filter(HttpContext h, JsonObject item)
    {
        foreach (var (key, value) in h.Request.Query)
        {
            if (key is "limit" or "offset" or "include_total")
                continue;
            if (!Match(item[key], value))
                return false;
        }
        return true;
    }

    private static bool FolderFilter(HttpContext h, JsonObject f)
    {
        var q = h.Request.Query;
        var ids = q["include_ids"].ToString().Split(',', StringSplitOptions.RemoveEmptyEntries);
        return Match(f["name"], q["name"])
            && (Match(f["name"], q["name_or_description"]) || Match(f["description"], q["name_or_description"]))
            && Match(f["profile"]?["custom1"], q["custom1"]) && Match(f["profile"]?["custom2"], q["custom2"])
            && (ids.Length == 0 || ids.Contains(Str(f["id"])))
            && (string.IsNullOrEmpty(q["container_id"]) || Str(f["parent_id"]) == q["container_id"] || Str(f["workspace_id"]) == q["container_id"])
            && (string.IsNullOrEmpty(q["libraries"]) || q["libraries"].ToString().Split(',').Contains(h.GetRouteValue("library")))
            && q["scope"].ToString() switch
            {
                "public" => Str(f["wstype"]) == "public_folder",
                "private" => Str(f["wstype"]) == "folder" && f["parent_id"] == null && Str(f["owner"]) == User(h),
                _ => true
            };
    }

    private static IEnumerable<JsonObject> Page(HttpContext h, IEnumerable<JsonObject> items)
    {
        var offset = int.TryParse(h.Request.Query["offset"], out var o) ? o : 0;
        var result = items.Skip(offset);
        return int.TryParse(h.Request.Query["limit"], out var limit) ? result.Take(limit) : result;
    }

    /// <summary>The owner, and users the access list gives read_write or all, may add folders.</summary>
    private static IResult Operations(HttpContext h, JsonObject container, string id)
        => container is null ? Missing(id) : Data(new { add_folders = MayWrite(h, container) });

    private static bool MayWrite(HttpContext h, JsonObject container)
        => Str(container["owner"]) == User(h) || Acl(h, Str(container["id"])).Any(x =>
            Str(x["type"]) == "user" && Str(x["id"]) == User(h) && Str(x["access_level"]) is "read_write" or "all");

    // ---- writing ----

    /// <summary>A new folder or tab (a folder of type "tab") takes its container's access list and
    /// workspace; its description defaults to its name.</summary>
    private static IResult AddContainer(HttpContext h, string parent_id, JsonObject body, string folder_type)
    {
        var lib = Lib(h);
        var parent = Item(h, parent_id, "workspace", "shared_workspace", "folder", "public_folder");
        if (parent is null)
            return Missing(parent_id);
        if (!MayWrite(h, parent))
            return Error(403, "Forbidden", $"User {User(h)} may not add folders to {parent_id}");
        if (string.IsNullOrWhiteSpace(Str(body["name"])))
            return Error(400, "BadRequest", "A folder name is required");

        var id = $"{h.GetRouteValue("library")}!{++lib.Next}";
        var folder = new JsonObject
        {
            ["id"] = id, ["name"] = Str(body["name"]), ["description"] = Str(body["description"]) ?? Str(body["name"]), ["wstype"] = "folder", ["folder_type"] = folder_type, ["owner"] = User(h),
            ["parent_id"] = parent_id,
            ["workspace_id"] = Str(parent["wstype"]) is "workspace" or "shared_workspace" ? parent_id : Str(parent["workspace_id"]),
        };
        if (folder_type == "regular")
            folder["profile"] = new JsonObject { ["class"] = Str(parent["class"]) ?? Str(parent["profile"]?["class"]) };
        lib.Items[id] = folder;
        lib.Acls[id] = Acl(h, parent_id).Select(x => x.DeepClone().AsObject()).ToList();
        return Data(folder);
    }

    /// <summary>Files a new document (folder_id) or a new version of one (document_id) from the
    /// multipart "profile" and "file"; the class must be one of the library's.</summary>
    private static async Task<IResult> Upload(HttpContext h, string folder_id, string document_id, bool supervised)
    {
        var lib = Lib(h);
        var (profile, file, error) = await ReadUpload(h);
        if (error != null)
            return error;
        if (supervised && lib.List("users").FirstOrDefault(x => Str(x["id"]) == User(h))?["nrtadmin"]?.GetValue<bool>() != true)
            return Error(403, "Forbidden", $"Supervised import needs NRTADMIN rights, which {User(h)} has not");

        var doc_profile = profile["document_profile"]?.AsObject() ?? new JsonObject();
        JsonObject previous = null;
        if (document_id != null)
        {
            previous = Item(h, document_id, "document");
            if (previous is null)
                return Missing(document_id);
            folder_id = Str(previous["parent_id"]);
        }
        else if (Item(h, folder_id, "folder", "public_folder") is null)
            return Missing(folder_id);

        var document = previous?.DeepClone().AsObject() ?? new JsonObject();
        foreach (var (key, value) in doc_profile)
            if (key is not ("create_date" or "edit_date" or "last_user") || supervised)
                document[key] = value?.DeepClone();

        var class_name = Str(document["class"]);
        if (string.IsNullOrEmpty(class_name))
            return Error(400, "BadRequest", "Required fields are missing", "class is required");
        if (!lib.List("classes").Any(x => Str(x["id"]) == class_name))
            return Error(400, "BadRequest", $"Class '{class_name}' does not exist");

        var number = previous is null ? ++lib.Next : (int)previous["document_number"]!;
        var version = previous is null ? 1 : (int)previous["version"]! + 1;
        document["id"] = $"{h.GetRouteValue("library")}!{number}.{version}";
        document["document_number"] = number;
        document["version"] = version;
        document["wstype"] = "document";
        document["parent_id"] = folder_id;
        // Only the uploaded file's length is kept here, and its bytes are thrown away, so no
        // request can read the content back. iManage Work, as a document store, keeps the file
        // itself.
        document["size"] = file.Length;
        document["operator"] ??= User(h);
        document["author"] ??= User(h);
        document.Remove("database");
        if (previous != null)
            previous.Remove("parent_id");
        lib.Items[Str(document["id"])] = document;
        lib.Acls[Str(document["id"])] = Trustees(profile, "user_trustees", "user").Concat(Trustees(profile, "group_trustees", "group")).ToList();
        if (Str(lib.Items[folder_id]["workspace_id"]) is { } workspace_id && Item(h, workspace_id, "workspace", "shared_workspace") is { } workspace)
            Touch(h, workspace);
        return Data(document);
    }

    private static async Task<IResult> Replace(HttpContext h, string id)
    {
        var document = Item(h, id, "document");
        var (_, file, error) = await ReadUpload(h);
        if (error != null)
            return error;
        if (document is null)
            return Missing(id);
        // A replacement file changes only the stored size in this stub, and its content is
        // discarded, unlike iManage Work, which stores the new file.
        document["size"] = file.Length;
        return Data(document);
    }

    private static async Task<(JsonObject, IFormFile, IResult)> ReadUpload(HttpContext h)
    {
        if (!h.Request.HasFormContentType)
            return (null, null, Error(400, "BadRequest", "Expected multipart/form-data"));
        var form = await h.Request.ReadFormAsync();
        var file = form.Files["file"];
        if (file is null || string.IsNullOrEmpty(form["profile"]))
            return (null, null, Error(400, "BadRequest", "Both a profile and a file are required"));
        return (JsonNode.Parse(form["profile"].ToString())!.AsObject(), file, null);
    }

    private static IEnumerable<JsonObject> Trustees(JsonObject profile, string name, string type)
        => (profile[name]?.AsArray() ?? new JsonArray()).Select(x => new JsonObject
            { ["id"] = Str(x!["id"]), ["type"] = type, ["access_level"] = Str(x["access_level"]) });

    // ---- answers ----

    private static IResult Data(object data) => Answer(200, new { data = data is IEnumerable<JsonObject> items ? items.ToList() : data });

    private static IResult One(JsonObject item, string id) => item is null ? Missing(id) : Data(item);

    private static IResult Missing(string id) => Error(404, "NotFound", $"Object '{id}' was not found");

    private static IResult Error(int status, string code, string message, params string[] details)
        => Answer(status, new { error = new { code, message, details } });

    private static IResult Answer(int status, object body) => Results.Text(JsonSerializer.Serialize(body), "application/json", statusCode: status);
}
