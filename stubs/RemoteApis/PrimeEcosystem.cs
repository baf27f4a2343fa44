// Stands in for the Prime Ecosystem REST API that connector 029 calls through its client 025,
// under /prime/ (the connector's ServerUrl is http://host:port/prime/): the password grant at
// oauth/token (OAuthServer) and JSON:API resources in the vendor media type
// application/vnd.api.v2+json. Lists page by "page" (2 items a page, so a few items span pages),
// filter by "q" ('field'.op('value') joined by "," for and, "|" for or; eq, neq, like) and sort by
// "order" (field|ASC or field|DESC). State is in memory: every resource, the jobs, contacts, work
// orders, invoices and attachment types the connector only reads included, is made by a POST of
// { "attributes": {...} } to its collection.
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;

namespace RemoteApis;

public static class PrimeEcosystem
{
    private const string MediaType = "application/vnd.api.v2+json";
    private const int PageSize = 2;

    private static readonly string[] Collections =
    [
        "jobs", "contacts", "work-orders", "accounts-receivable-invoices", "attachment-types",
        "attachments", "job-expense-invoices", "accounts-payable-invoices"
    ];

    private static readonly OAuthServer SignIn = new();
    private static readonly Dictionary<string, List<JsonObject>> Store = Collections.ToDictionary(c => c, _ => new List<JsonObject>());

    private static readonly Regex Condition = new(
        @"\G\s*(?:'(?<f>[^']*)'|""(?<f>[^""]*)""|(?<f>[\w.]+))\.(?<op>\w+)\((?:'(?<v>(?:[^']|'')*)'|""(?<v>[^""]*)""|(?<v>[^)]*))\)\s*(?<sep>[,|]|$)");

    private sealed class Fail(int status, string message) : Exception(message)
    {
        public int Status { get; } = status;
    }

    public static void Map(IEndpointRouteBuilder app)
    {
        var g = app.MapGroup("/prime");
        SignIn.MapToken(g, "oauth/token");

        var api = g.MapGroup("").AddEndpointFilter((ctx, next) => ValueTask.FromResult(Guard(ctx, next)));
        api.MapGet("{collection}", (string collection, int? page, string q, string order) => List(Items(collection), page ?? 1, q, order));
        api.MapGet("{collection}/{id}", (string collection, string id) => Json(new JsonObject { ["data"] = Find(collection, id).DeepClone() }));
        api.MapPost("{collection}", (string collection, JsonObject body, HttpRequest r) => Create(collection, Attributes(body), SignIn.UserOf(r)));
        api.MapPut("work-orders/{id}", (string id, JsonObject body, HttpRequest r) => Update(Find("work-orders", id), Attributes(body), SignIn.UserOf(r)));
    }

    /// <summary>
    /// Only tokens this server issued, only the vendor media type; one request at a time.
    /// </summary>
    private static object Guard(EndpointFilterInvocationContext ctx, EndpointFilterDelegate next)
    {
        var request = ctx.HttpContext.Request;
        if (SignIn.UserOf(request) == null) return Error(401, "Unauthenticated.");
        if (!request.Headers.Accept.ToString().Contains(MediaType)) return Error(406, $"Accept must be {MediaType}");
        try
        {
            lock (Store) return next(ctx).AsTask().GetAwaiter().GetResult();
        }
        catch (Fail e) { return Error(e.Status, e.Message); }
    }

    private static IResult List(List<JsonObject> items, int page, string q, string order)
    {
        IEnumerable<JsonObject> hits = string.IsNullOrEmpty(q) ? items : items.Where(Matcher(q));
        if (!string.IsNullOrEmpty(order))
        {
            var parts = order.Split('|');
            Func<JsonObject, string> key = o => Text(Resolve(o, parts[0]));
            hits = parts.ElementAtOrDefault(1) == "DESC"
                ? hits.OrderByDescending(key, StringComparer.OrdinalIgnoreCase)
                : hits.OrderBy(key, StringComparer.OrdinalIgnoreCase);
        }

        var all = hits.ToList();
        var pageItems = all.Skip((page - 1) * PageSize).Take(PageSize).Select(o => o.DeepClone()).ToArray();
        return Json(new JsonObject
        {
            ["data"] = new JsonArray(pageItems),
            ["meta"] = new JsonObject
            {
                ["pagination"] = new JsonObject
                {
                    ["total"] = all.Count, ["count"] = pageItems.Length, ["per_page"] = PageSize,
                    ["current_page"] = page, ["total_pages"] = (all.Count + PageSize - 1) / PageSize
                }
            }
        });
    }

    /// <summary>
    /// "a,b|c" matches when a and b hold, or c does.
    /// </summary>
    private static Func<JsonObject, bool> Matcher(string q)
    {
        var groups = new List<List<Func<JsonObject, bool>>> { new() };
        var at = 0;
        while (at < q.Length)
        {
            var m = Condition.Match(q, at);
            if (!m.Success || m.Length == 0) throw new Fail(400, $"Invalid query at '{q[at..]}'");
            var (field, value) = (m.Groups["f"].Value, m.Groups["v"].Value.Replace("''", "'"));
            Func<string, bool> test = m.Groups["op"].Value switch
            {
                "eq" => t => string.Equals(t, value, StringComparison.OrdinalIgnoreCase),
                "neq" => t => !string.Equals(t, value, StringComparison.OrdinalIgnoreCase),
                "like" => new Regex("^" + Regex.Escape(value).Replace("%", ".*").Replace("_", ".") + "$", RegexOptions.IgnoreCase | RegexOptions.Singleline).IsMatch,
                var op => throw new Fail(400, $"Unsupported operator '{op}'")
            };
            groups[^1].Add(o => test(Text(Resolve(o, field))));
            if (m.Groups["sep"].Value == "|") groups.Add(new());
            at = m.Index + m.Length;
        }

        return o => groups.Any(all => all.All(c => c(o)));
    }

    /// <summary>
    /// "id", or a path into the attributes; snake_case segments name camelCase attributes, and a
    /// path that goes on past a plain value ("address.suburb.name") means that value.
    /// </summary>
    private static JsonNode Resolve(JsonObject resource, string path)
    {
        if (path == "id") return resource["id"];
        JsonNode node = resource["attributes"];
        foreach (var segment in path.Split('.'))
        {
            if (node is not JsonObject o) break;
            var camel = Regex.Replace(segment, "_([a-z0-9])", x => x.Groups[1].Value.ToUpperInvariant());
            node = o[segment] ?? o[camel];
        }

        return node;
    }

    private static string Text(JsonNode node) => node is JsonValue v ? v.ToString() : null;

    private static IResult Create(string collection, JsonObject attributes, string user)
    {
        var items = Items(collection);
        switch (collection)
        {
            case "attachments":
                Find("attachment-types", Required(attributes, "attachmentTypeId"), 422);
                if ((string)attributes["objectType"] == "Job") Find("jobs", Required(attributes, "objectId"), 422);
                byte[] file;
                try { file = Convert.FromBase64String(Required(attributes, "file")); }
                catch (FormatException) { throw new Fail(422, "The file is not base64"); }
                attributes.Remove("file");
                attributes["size"] = file.Length;
                break;
            case "job-expense-invoices" or "accounts-payable-invoices":
                Required(attributes, "invoiceNumber");
                Find("jobs", Required(attributes, "jobId"), 422);
                if (attributes["workOrderId"] is not null) Find("work-orders", (string)attributes["workOrderId"], 422);
                if (attributes["attachmentId"] is not null) Find("attachments", (string)attributes["attachmentId"], 422);
                break;
        }

        var now = DateTime.UtcNow.ToString("o");
        attributes["version"] = 1;
        (attributes["createdAt"], attributes["updatedAt"]) = (now, now);
        (attributes["createdBy"], attributes["updatedBy"]) = (user, user);
        var resource = new JsonObject { ["id"] = Guid.NewGuid().ToString(), ["type"] = collection, ["attributes"] = attributes };
        items.Add(resource);
        return new Created($"/prime/{collection}/{resource["id"]}", Json(new JsonObject { ["data"] = resource.DeepClone() }, 201));
    }

    /// <summary>
    /// Sets the attributes given; a version other than the stored one is refused.
    /// </summary>
    private static IResult Update(JsonObject resource, JsonObject attributes, string user)
    {
        var stored = (JsonObject)resource["attributes"];
        if (attributes["version"] is not null && (int)attributes["version"] != (int)stored["version"])
            throw new Fail(409, $"Version {attributes["version"]} is out of date; the work order is at version {stored["version"]}");
        foreach (var (key, value) in attributes.ToList()) stored[key] = value?.DeepClone();
        stored["version"] = (int)stored["version"] + 1;
        stored["updatedAt"] = DateTime.UtcNow.ToString("o");
        stored["updatedBy"] = user;
        return Json(new JsonObject { ["data"] = resource.DeepClone() });
    }

    private sealed class Created(string location, IResult body) : IResult
    {
        public Task ExecuteAsync(HttpContext c)
        {
            c.Response.Headers.Location = c.Request.PathBase + location;
            return body.ExecuteAsync(c);
        }
    }

    private static List<JsonObject> Items(string collection)
        => Store.GetValueOrDefault(collection) ?? throw new Fail(404, $"No resource '{collection}'");

    private static JsonObject Find(string collection, string id, int status = 404)
        => Items(collection).FirstOrDefault(o => (string)o["id"] == id)
           ?? throw new Fail(status, $"No {collection} with id '{id}'");

    private static string Required(JsonObject attributes, string name)
        => attributes[name] is JsonValue v && v.ToString() is { Length: > 0 } s ? s : throw new Fail(422, $"The {name} field is required.");

    private static JsonObject Attributes(JsonObject body)
        => body["attributes"] is JsonObject a ? (JsonObject)a.DeepClone() : throw new Fail(422, "The attributes are required.");

    private static IResult Json(JsonNode node, int status = 200) => Results.Content(node.ToJsonString(), MediaType, null, status);

    private static IResult Error(int status, string message) => Results.Json(new { message }, statusCode: status);
}
