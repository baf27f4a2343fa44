/*
 * Every request is answered from in-memory lists and one shared Uri counter, which the routes read
 * and change under the Gate lock through Locked. The set-up posts for locations, record types and
 * field definitions take no sign-in, while every other route passes an endpoint filter that turns
 * Basic or bearer credentials, and an optional userToImpersonate header, into the request's "user"
 * item.
 */
using System.Text;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;

namespace RemoteApis;

/// <summary>
/// Stand-in for the records management server's service API that connector 022 calls, under
/// /contentmanager (the connector's ServiceBaseUrl setting). It answers in the JSON of the API's
/// service model: objects carry TrimType, Uri and their properties under wire names such as
/// RecordTitle, each as {"Value": ...}. State is in memory. Locations, record types and field
/// definitions are made with POST /Location, /RecordType and /FieldDefinition (set-up, open to
/// all); records, revisions and renditions by the connector's own requests, which sign in with
/// HTTP Basic (a location's LocationLogsInAs and the Password it was made with) or with a bearer
/// token from this system's OAuth2 sign-in under /contentmanager/oauth.
/// </summary>
public static class ContentManager
{
    public const string Path = "/contentmanager";

    private static readonly OAuthServer OAuth = new();
    private static readonly Lock Gate = new();
    private static readonly List<Location> Locations = new();
    private static readonly List<RecordType> RecordTypes = new();
    private static readonly List<FieldDefinition> FieldDefinitions = new();
    private static readonly List<Record> Records = new();
    private static readonly Dictionary<string, byte[]> Uploads = new();
    private static long _lastUri;

    public sealed record Location(long Uri, string Login, string Password, string Surname, string GivenNames, string Email, string IdNumber)
    {
        public string SortName => string.IsNullOrEmpty(GivenNames) ? Surname : $"{Surname}, {GivenNames}";
        public string FullFormattedName => $"{GivenNames} {Surname}".Trim();
    }

    public sealed record RecordType(long Uri, string Name);

    public sealed record FieldDefinition(long Uri, string Name, string SearchClauseName, string Format, int Length, long[] RecordTypes);

    public sealed record Revision(long Uri, string File, string Comments);

    public sealed record Rendition(long Uri, string Type, string Description, string File);

    public sealed class Record(long uri, string number, string title, long type, long? container)
    {
        public long Uri { get; } = uri;
        public string Number { get; } = number;
        public string Title { get; } = title;
        public long Type { get; } = type;
        public long? Container { get; } = container;
        public long? Assignee { get; set; }
        public bool IsFinal { get; set; }
        public Dictionary<string, string> Fields { get; } = new();
        public List<Revision> Revisions { get; } = new();
        public List<Rendition> Renditions { get; } = new();
    }

    /// <summary>
    /// The record with this number, for tests to look at what the connector made.
    /// </summary>
    public static Record FindRecord(string number)
    {
        lock (Gate)
        {
            return Records.FirstOrDefault(r => r.Number == number);
        }
    }

    public static void Map(WebApplication app)
    {
        var api = app.MapGroup(Path);
        OAuth.MapAuthorise(api, "/oauth/authorise");
        OAuth.MapToken(api, "/oauth/token");

        api.MapPost("/Location", (JsonObject body) => Locked(() =>
        {
            var location = new Location(++_lastUri, Text(body["LocationLogsInAs"]), Text(body["Password"]), Text(body["LocationSurname"]),
                Text(body["LocationGivenNames"]), Text(body["LocationEmailAddress"]), Text(body["LocationIdNumber"]));
            if (string.IsNullOrEmpty(location.Surname))
            {
                return Error(400, "ValidationError", "LocationSurname is required");
            }

            Locations.Add(location);
            return Answer("Location", [Json(location)]);
        }));

        api.MapPost("/RecordType", (JsonObject body) => Locked(() =>
        {
            var name = Text(body["RecordTypeName"]);
            if (string.IsNullOrEmpty(name) || RecordTypes.Any(t => t.Name.Equals(name, StringComparison.OrdinalIgnoreCase)))
            {
                return Error(400, "ValidationError", $"RecordTypeName '{name}' is empty or taken");
            }

            var type = new RecordType(++_lastUri, name);
            RecordTypes.Add(type);
            return Answer("RecordType", [Json(type)]);
        }));

        // RecordTypes names the record types the field is used by (a set-up value of this stand-in).
        api.MapPost("/FieldDefinition", (JsonObject body) => Locked(() =>
        {
            var types = (body["RecordTypes"] as JsonArray ?? []).Select(n => FindType(Text(n))).ToList();
            var name = Text(body["FieldDefinitionName"]);
            if (string.IsNullOrEmpty(name) || types.Contains(null))
            {
                return Error(400, "ValidationError", "FieldDefinitionName is required and RecordTypes must name record types");
            }

            var field = new FieldDefinition(++_lastUri, name, Text(body["FieldDefinitionSearchClauseName"]) ?? name.ToLowerInvariant(),
                Text(body["FieldDefinitionFormat"]) ?? "String", (int?)Number(body["FieldDefinitionLength"]) ?? 0, types.Select(t => t.Uri).ToArray());
            FieldDefinitions.Add(field);
            return Answer("FieldDefinition", [Json(field)]);
        }));

        var signedIn = api.MapGroup("").AddEndpointFilter(async (context, next) =>
        {
            var request = context.HttpContext.Request;
            var user = SignedInUser(request);
            if (user == null)
            {
                return Error(401, "Unauthorized", "The credentials are not those of a user of this server");
            }

            var impersonate = request.Headers["userToImpersonate"].ToString();
            if (!string.IsNullOrEmpty(impersonate))
            {
                if (Locked(() => Locations.All(l => l.Login != impersonate)))
                {
                    return Error(401, "Unauthorized", $"There is no user '{impersonate}' to impersonate");
                }

                user = impersonate;
            }

            context.HttpContext.Items["user"] = user;
            return await next(context);
        });

        signedIn.MapGet("/Location/me", (HttpContext http) => Locked(() =>
            Answer("Location", Locations.Where(l => l.Login == (string)http.Items["user"]).Select(Json))));

        signedIn.MapGet("/Location", (HttpRequest request) => Locked(() =>
            Search(request, "Location", Locations, LocationClause, (l, sort) => sort == "LocationSortName" ? l.SortName : null, Json)));

        signedIn.MapGet("/RecordType/{uriOrName}", (string uriOrName) => Locked(() =>
            Answer("RecordType", FindType(uriOrName) is { } type ? [Json(type)] : [])));

        signedIn.MapGet("/FieldDefinition", (HttpRequest request) => Locked(() =>
            Search(request, "FieldDefinition", FieldDefinitions, FieldClause, (f, sort) => f.Name, Json)));

        signedIn.MapGet("/Record", (HttpRequest request) => Locked(() =>
            Search(request, "Record", Records, RecordClause, (r, sort) => sort switch { "RecordNumber" => r.Number, "RecordTitle" => r.Title, _ => null }, Json)));

        signedIn.MapGet("/Record/{uri:long}", (long uri) => Locked(() =>
            Answer("Record", Records.Where(r => r.Uri == uri).Select(Json))));

        signedIn.MapPost("/UploadFile", async (HttpRequest request) =>
        {
            var form = await request.ReadFormAsync();
            var file = form.Files.FirstOrDefault();
            if (file == null)
            {
                return Error(400, "ValidationError", "No file was sent");
            }

            using var content = new MemoryStream();
            await file.CopyToAsync(content);
            var path = $"{Guid.NewGuid():N}/{file.FileName}";
            Locked(() => Uploads[path] = content.ToArray());
            return Results.Json(new JsonObject { ["FilePath"] = path });
        }).DisableAntiforgery();

        signedIn.MapPost("/Record", (JsonObject body) => Locked(() => SaveRecord(body)));

        signedIn.MapPost("/Revision/{uri:long}/Delete", (long uri) => Locked(() =>
        {
            var record = Records.FirstOrDefault(r => r.Revisions.Any(v => v.Uri == uri));
            if (record == null)
            {
                return Error(404, "NotFound", $"There is no revision {uri}");
            }

            record.Revisions.RemoveAll(v => v.Uri == uri);
            return Answer("Revision", []);
        }));
    }

    /// <summary>
    /// Makes a record (no Uri) or changes one: its file as a new revision, renditions, field values,
    /// finalising and assignee. Nothing is changed when any part is wrong; the errors come back as
    /// UpdateErrorResults.
    /// </summary>
    private static IResult SaveRecord(JsonObject body)
    {
        var errors = new List<string>();
        var uri = (long?)Number(body["Uri"]) ?? 0;
        var record = uri == 0 ? null : Records.FirstOrDefault(r => r.Uri == uri);
        var type = record == null ? FindType(Text(body["RecordRecordType"]?["Uri"])) : null;
        var container = (long?)Number(body["RecordContainer"]?["Uri"]);
        var title = Text(body["RecordTitle"]) ?? Text(body["RecordGeneratedTitle"]);
        if (uri != 0 && record == null)
        {
            errors.Add($"There is no record {uri}");
        }
        else if (record == null)
        {
            if (string.IsNullOrWhiteSpace(title))
            {
                errors.Add("RecordTitle is required");
            }

            if (type == null)
            {
                errors.Add("RecordRecordType must name a record type");
            }

            if (container != null && Records.All(r => r.Uri != container))
            {
                errors.Add($"There is no container record {container}");
            }
        }

        var file = Text(body["RecordFilePath"]);
        var renditions = (body["ChildRenditions"] as JsonArray ?? []).OfType<JsonObject>().ToList();
        foreach (var path in renditions.Select(r => Text(r["FromFileName"])).Prepend(file).Where(p => p != null && !Uploads.ContainsKey(p)))
        {
            errors.Add($"No file was uploaded as '{path}'");
        }

        var typeUri = record?.Type ?? type?.Uri ?? 0;
        var fields = body["Fields"] as JsonObject ?? [];
        foreach (var (name, _) in fields.Where(f => !FieldDefinitions.Any(d => d.SearchClauseName == f.Key && d.RecordTypes.Contains(typeUri))))
        {
            errors.Add($"'{name}' is not a field of this record type");
        }

        var assignee = (long?)Number(body["SetAssignee"]?["SetAssigneeNewAssignee"]?["Uri"]);
        if (assignee != null && Locations.All(l => l.Uri != assignee))
        {
            errors.Add($"There is no location {assignee} to assign to");
        }

        if (errors.Count > 0)
        {
            return Results.Json(new JsonObject
            {
                ["TrimType"] = "Record", ["Results"] = new JsonArray(), ["TotalResults"] = 0,
                ["UpdateErrorResults"] = new JsonArray(errors.Select(e => (JsonNode)new JsonObject { ["ErrorCode"] = "UpdateError", ["Uri"] = uri, ["Message"] = e }).ToArray())
            });
        }

        if (record == null)
        {
            record = new Record(++_lastUri, $"REC-{Records.Count + 1}", title, typeUri, container);
            Records.Add(record);
        }

        if (file != null)
        {
            record.Revisions.Add(new Revision(++_lastUri, file, Text(body["comments"])));
        }

        foreach (var rendition in renditions)
        {
            record.Renditions.Add(new Rendition(++_lastUri, Text(rendition["RecordRenditionTypeOfRendition"]), Text(rendition["RecordRenditionDescription"]), Text(rendition["FromFileName"])));
        }

        foreach (var (name, value) in fields)
        {
            record.Fields[name] = Text(value is JsonObject date ? date["DateTime"] : value);
        }

        record.IsFinal |= body["SetAsFinal"] != null;
        record.Assignee = assignee ?? record.Assignee;
        return Answer("Record", [Json(record)]);
    }

    /// <summary>
    /// Objects matching the search string q ("clause:value and clause=value", in braces or not),
    /// ordered by sortBy, from start (counting from 1) for pageSize items (all when not positive).
    /// </summary>
    private static IResult Search<T>(HttpRequest request, string trimType, List<T> items, Func<T, string, string, bool?> clause,
        Func<T, string, string> sortKey, Func<T, JsonObject> json)
    {
        var q = request.Query["q"].ToString();
        if (string.IsNullOrWhiteSpace(q))
        {
            return Error(400, "ValidationError", "q is required");
        }

        var clauses = Clauses(q);
        var unknown = clauses.Select(c => c.Name).FirstOrDefault(name => items.Count > 0 && clause(items[0], name, "") == null);
        if (unknown != null)
        {
            return Error(400, "ValidationError", $"'{unknown}' is not a search clause of {trimType}");
        }

        var sort = request.Query["sortBy"].ToString();
        var found = items.Where(item => clauses.All(c => c.Values.Any(v => clause(item, c.Name, v) == true)))
            .OrderBy(item => sortKey(item, sort), StringComparer.OrdinalIgnoreCase).ToList();
        var start = Math.Max(int.TryParse(request.Query["start"], out var s) ? s : 1, 1);
        var pageSize = int.TryParse(request.Query["pageSize"], out var p) && p > 0 ? p : found.Count;
        var page = found.Skip(start - 1).Take(pageSize).ToList();
        return Answer(trimType, page.Select(json), found.Count, start - 1 + page.Count < found.Count);
    }

    private static bool? RecordClause(Record r, string name, string value) => name switch
    {
        "typedTitle" or "title" => Matches(r.Title, value),
        "number" => Matches(r.Number, value),
        "uri" => Matches(r.Uri.ToString(), value),
        "container" => Matches(r.Container?.ToString(), value),
        "type" => FindType(value) is { } type ? type.Uri == r.Type : false,
        // The stand-in keeps no references between records, so this clause holds for every record.
        "reference" => true,
        _ => null,
    };

    private static bool? LocationClause(Location l, string name, string value) => name switch
    {
        "name" => Matches(l.SortName, value) || Matches(l.FullFormattedName, value),
        "login" => Matches(l.Login, value),
        "email" => Matches(l.Email, value),
        "id" => Matches(l.IdNumber, value),
        "uri" => Matches(l.Uri.ToString(), value),
        _ => null,
    };

    private static bool? FieldClause(FieldDefinition f, string name, string value) => name switch
    {
        "forRecords" => FindType(value) is { } type && f.RecordTypes.Contains(type.Uri),
        _ => null,
    };

    /// <summary>
    /// Each clause's name and the values it may match: "name:v", "name=v" (quoted or with \-escapes),
    /// or "name:[sub:v or sub:w]".
    /// </summary>
    private static List<(string Name, string[] Values)> Clauses(string q)
    {
        q = q.Trim();
        if (q.StartsWith('{') && q.EndsWith('}'))
        {
            q = q[1..^1];
        }

        var clauses = new List<(string, string[])>();
        foreach (var part in Regex.Split(q, @" and (?=(?:[^""]*""[^""]*"")*[^""]*$)(?![^\[]*\])").Where(p => p.Trim().Length > 0))
        {
            var at = part.IndexOfAny([':', '=']);
            if (at < 0)
            {
                clauses.Add((part.Trim(), [""]));
                continue;
            }

            var value = part[(at + 1)..].Trim();
            var values = value.StartsWith('[') && value.EndsWith(']')
                ? value[1..^1].Split(" or ").Select(v => v[(v.IndexOf(':') + 1)..].Trim()).ToArray()
                : part[at] == '=' ? [Regex.Replace(value.Length > 1 && value[0] == '"' && value[^1] == '"' ? value[1..^1] : value, @"\\(.)", "$1")] : [value];
            clauses.Add((part[..at].Trim(), values));
        }

        return clauses;
    }

    /// <summary>
    /// Case-insensitive; '*' stands for any text.
    /// </summary>
    private static bool Matches(string text, string pattern)
        => text != null && Regex.IsMatch(text, "^" + Regex.Escape(pattern).Replace(@"\*", ".*") + "$", RegexOptions.IgnoreCase);

    private static string SignedInUser(HttpRequest request)
    {
        var header = request.Headers.Authorization.ToString();
        if (!header.StartsWith("Basic ", StringComparison.OrdinalIgnoreCase))
        {
            return OAuth.UserOf(request);
        }

        var pair = Encoding.UTF8.GetString(Convert.FromBase64String(header[6..].Trim())).Split(':', 2);
        return Locked(() => Locations.Any(l => l.Login == pair[0] && l.Password == pair.ElementAtOrDefault(1))) ? pair[0] : null;
    }

    private static RecordType FindType(string uriOrName)
        => RecordTypes.FirstOrDefault(t => t.Uri.ToString() == uriOrName || t.Name.Equals(uriOrName, StringComparison.OrdinalIgnoreCase));

    private static JsonObject Json(Location l) => new()
    {
        ["TrimType"] = "Location", ["Uri"] = l.Uri, ["LocationLogsInAs"] = Value(l.Login), ["LocationSortName"] = Value(l.SortName),
        ["LocationFullFormattedName"] = Value(l.FullFormattedName), ["LocationEmailAddress"] = Value(l.Email), ["LocationIdNumber"] = Value(l.IdNumber)
    };

    private static JsonObject Json(RecordType t) => new() { ["TrimType"] = "RecordType", ["Uri"] = t.Uri, ["RecordTypeName"] = Value(t.Name) };

    private static JsonObject Json(FieldDefinition f) => new()
    {
        ["TrimType"] = "FieldDefinition", ["Uri"] = f.Uri, ["FieldDefinitionName"] = Value(f.Name),
        ["FieldDefinitionSearchClauseName"] = Value(f.SearchClauseName), ["FieldDefinitionFormat"] = Value(f.Format), ["FieldDefinitionLength"] = Value(f.Length)
    };

    private static JsonObject Json(Record r)
    {
        var json = new JsonObject
        {
            ["TrimType"] = "Record", ["Uri"] = r.Uri, ["RecordNumber"] = Value(r.Number), ["RecordTitle"] = Value(r.Title),
            ["RecordIsContainer"] = Value(Records.Any(c => c.Container == r.Uri)), ["RecordIsCheckedOut"] = Value(false),
            ["RecordRecordType"] = new JsonObject { ["TrimType"] = "RecordType", ["Uri"] = r.Type },
        };
        if (r.Container is { } container)
        {
            json["RecordContainer"] = new JsonObject { ["TrimType"] = "Record", ["Uri"] = container };
        }

        return json;
    }

    private static JsonObject Value<T>(T value) => new() { ["Value"] = JsonValue.Create(value) };

    private static IResult Answer(string trimType, IEnumerable<JsonObject> results, int? total = null, bool hasMore = false)
    {
        var array = new JsonArray(results.Cast<JsonNode>().ToArray());
        return Results.Json(new JsonObject
        {
            ["TrimType"] = trimType, ["Results"] = array, ["TotalResults"] = total ?? array.Count, ["HasMoreItems"] = hasMore
        });
    }

    private static IResult Error(int status, string code, string message)
        => Results.Json(new JsonObject { ["ResponseStatus"] = new JsonObject { ["ErrorCode"] = code, ["Message"] = message } }, statusCode: status);

    /// <summary>
    /// A property's text, whether sent bare or as {"Value": ...}.
    /// </summary>
    private static string Text(JsonNode node) => node switch
    {
        null => null,
        JsonObject o => Text(o["Value"]),
        JsonValue v when v.TryGetValue<string>(out var s) => s,
        _ => node.ToJsonString(),
    };

    private static double? Number(JsonNode node) => double.TryParse(Text(node), out var n) ? n : null;

    private static T Locked<T>(Func<T> run)
    {
        lock (Gate)
        {
            return run();
        }
    }
}
