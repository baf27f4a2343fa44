// Stands in for the VelviNix Financials server that connector 032 calls through its client 033,
// under /financials/{site}/ (the connector's ServiceUrl is http://host:port/financials/{site}/).
// Each site is a server of its own, so one can hold Business View lists and another Data Model
// ones (both answer at Api/RaaS/v1/{X}_List). Sign-in: HTTP Basic as a login of the site, or a
// bearer token from the client-credentials grant at oauth2/access_token (OAuthServer). Lists page
// by "page" and "pageSize" (2 a page unless asked), filter Data Model style by "q"
// (FIELD is equal to "v" and (...) or ..., see Matcher) or Business View style by the view's own
// "p.*" parameters. State is in memory: the records a list holds, the logins, the ledgers and
// their charts are POSTed to the site (see Map); imports and saved invoice lines are kept.
using System.Collections.Concurrent;
using System.Text;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;

namespace RemoteApis;

public static class Financials
{
    private const int PageSize = 2;

    private static readonly OAuthServer SignIn = new();
    private static readonly ConcurrentDictionary<string, Site> Sites = new(StringComparer.OrdinalIgnoreCase);

    /// <summary>
    /// The Business View parameters of the views the connector asks: the column each one filters
    /// and whether it matches part of the value (the others match it whole); case is ignored.
    /// </summary>
    private static readonly Dictionary<string, Dictionary<string, (string Column, bool Part)>> ViewParameters = new()
    {
        ["Supplier_List"] = new()
        {
            ["p.SupplierAccountNumberInternal"] = ("CHARTACCOUNT_AccountNumberInternal", false), ["p.BankAccountNumber"] = ("CHARTACCOUNT_BankAccount", false),
            ["p.ABN"] = ("CHARTACCOUNT_BusinessRegisterNumber", false), ["p.ChartName"] = ("ChartName", false),
            ["p.ChartType"] = ("ChartType", false), ["p.SupplierName"] = ("CHARTACCOUNT_Description", true), ["p.Status"] = ("CHARTACCOUNT_SC_Status", false)
        },
        ["APInvoice_List"] = new()
        {
            ["p.DocumentRegister"] = ("DOCUMENTREGISTERITEMANALYSERITEM_DIDocumentRegisterName", false),
            ["p.DocumentReference"] = ("DOCUMENTREGISTERITEMANALYSERITEM_DIDocumentReference2", false),
            ["p.SupplierAccountNumber"] = ("DOCUMENTREGISTERITEMANALYSERITEM_DIAccountNumberInternal", false),
            ["p.SupplierLedgerName"] = ("DOCUMENTREGISTERITEMANALYSERITEM_DILedgerName", false), ["p.DIAmount1"] = ("DOCUMENTREGISTERITEMANALYSERITEM_DIAmount1", false)
        },
        ["PurchaseOrder_List"] = new()
        {
            ["p.PurchasingSystem"] = ("PURCHASEORDERLIST_APOPurchasingSystemCode", false), ["p.PONumber"] = ("PURCHASEORDERLIST_APOOrderNumber", true),
            ["p.POStatus"] = ("PURCHASEORDERLIST_SC_APOOrderStatus", false), ["p.SupplierAccountNumber"] = ("PURCHASEORDERLIST_APOSupplierAccountNumberInternal", false),
            ["p.Reference1"] = ("PURCHASEORDERLIST_APOOrderReference1", false)
        }
    };

    private static readonly Regex Condition = new(
        @"\G\s*(?<f>[A-Za-z_][\w. ]*?)\s+(?<op>is not equal to|is equal to|is not one of|is one of|contains|starts with|ends with)\s+(?:""(?<v>(?:[^""]|"""")*)""|(?<l>.*?)(?=\s+(?:and|or)\s|\s*\)|\s*$))",
        RegexOptions.IgnoreCase);

    private sealed class Site
    {
        public readonly Dictionary<string, List<JsonObject>> Lists = new(StringComparer.OrdinalIgnoreCase);
        public readonly Dictionary<string, string> Logins = new(StringComparer.OrdinalIgnoreCase);
        public readonly Dictionary<string, string> LedgerCharts = new(StringComparer.OrdinalIgnoreCase);
        public readonly List<JsonObject> Imports = [];
        public readonly List<JsonObject> InvoiceLines = [];
    }

    private sealed class Fail(int status, string message) : Exception(message)
    {
        public int Status { get; } = status;
    }

    public static void Map(IEndpointRouteBuilder app)
    {
        var g = app.MapGroup("/financials/{site}");
        SignIn.MapToken(g, "oauth2/access_token");

        // What the server holds before the connector comes: list records, logins, ledgers' charts.
        g.MapPost("Api/RaaS/v1/{list}", (string site, string list, JsonArray records) => Locked(site, s => Seed(s, list, records)));
        g.MapPost("logins", (string site, JsonObject login) => Locked(site, s => s.Logins[Text(login["UserId"])] = Text(login["Password"])));
        g.MapPost("ledgers", (string site, JsonObject ledger) => Locked(site, s => s.LedgerCharts[Text(ledger["LedgerName"])] = Text(ledger["ChartName"])));

        var api = g.MapGroup("Api").AddEndpointFilter((ctx, next) => Guard(ctx, next));
        api.MapGet("RaaS/v1/{list}", (string site, string list, HttpRequest r) => Locked(site, s => List(s, list, r.Query)));
        api.MapPost("WS/v1/ImportedDocumentTr/LoadDocumentFile", (string site, JsonObject body) => Locked(site, s => Import(s, body)));
        api.MapPost("WS/v1/InvoiceImport/Save", (string site, JsonObject body) => Locked(site, s => Save(s, body)));
        api.MapPost("T1/WS/v1/Ledger/ValidateAccountNumberBy{kind}", (string site, string kind, JsonObject body) => Locked(site, s => Validate(s, kind, body)));
    }

    /// <summary>
    /// A bearer token this server issued, or Basic as a login of the site.
    /// </summary>
    private static async ValueTask<object> Guard(EndpointFilterInvocationContext ctx, EndpointFilterDelegate next)
    {
        var request = ctx.HttpContext.Request;
        var header = request.Headers.Authorization.ToString();
        var site = Sites.GetOrAdd((string)request.RouteValues["site"], _ => new Site());
        var known = SignIn.UserOf(request) != null;
        if (header.StartsWith("Basic ", StringComparison.OrdinalIgnoreCase))
        {
            var pair = Encoding.UTF8.GetString(Convert.FromBase64String(header[6..].Trim())).Split(':', 2);
            lock (site) known = site.Logins.TryGetValue(pair[0], out var password) && password == pair.ElementAtOrDefault(1);
        }

        return known ? await next(ctx) : Error(401, "Unauthorised", "The user name, password or token is not valid");
    }

    private static IResult Locked(string siteName, Func<Site, object> action)
    {
        var site = Sites.GetOrAdd(siteName, _ => new Site());
        try
        {
            lock (site) return action(site) as IResult ?? Results.NoContent();
        }
        catch (Fail e) { return Error(e.Status, "Invalid", e.Message); }
    }

    private static object Seed(Site site, string list, JsonArray records)
    {
        Records(site, list).AddRange(records.OfType<JsonObject>().Select(r => (JsonObject)r.DeepClone()));
        return null;
    }

    private static List<JsonObject> Records(Site site, string list)
        => site.Lists.TryGetValue(list, out var records) ? records : site.Lists[list] = [];

    private static IResult List(Site site, string list, IQueryCollection query)
    {
        if (!list.EndsWith("_List")) throw new Fail(404, $"No list '{list}'");
        IEnumerable<JsonObject> hits = Records(site, list);
        if (!string.IsNullOrEmpty(query["q"])) hits = hits.Where(Matcher(query["q"]));
        foreach (var (name, value) in query.Where(p => p.Key.StartsWith("p.")))
        {
            if (!ViewParameters.TryGetValue(list, out var parameters) || !parameters.TryGetValue(name, out var p))
                throw new Fail(400, $"The view {list} has no parameter {name}");
            hits = hits.Where(r => Compare(Text(r[p.Column]), p.Part ? "contains" : "is equal to", value));
        }

        var all = hits.ToList();
        var size = int.TryParse(query["pageSize"], out var s) && s > 0 ? s : PageSize;
        var page = int.TryParse(query["page"], out var n) && n > 0 ? n : 1;
        var data = new JsonArray(all.Skip((page - 1) * size).Take(size).Select(r => (JsonNode)r.DeepClone()).ToArray());
        return Json(new JsonObject { ["DataSet"] = data, ["TotalRecordCount"] = all.Count, ["Key"] = null, ["Messages"] = new JsonArray() });
    }

    /// <summary>
    /// The Data Model query: conditions FIELD op "value" ("" in it is one quote; op: is equal to,
    /// is not equal to, contains, starts with, ends with) or FIELD is [not] one of a,b; joined by
    /// and / or (and first), grouped by parentheses. Fields name the record's columns; text compares ignoring case.
    /// </summary>
    private static Func<JsonObject, bool> Matcher(string q)
    {
        var at = 0;
        var matcher = Expression(q, ref at);
        return at < q.Length && q[at..].Trim().Length > 0 ? throw new Fail(400, $"Invalid query at '{q[at..]}'") : matcher;
    }

    private static Func<JsonObject, bool> Expression(string q, ref int at)
    {
        var any = new List<List<Func<JsonObject, bool>>> { new() };
        while (true)
        {
            any[^1].Add(Term(q, ref at));
            var join = Regex.Match(q[at..], @"^\s+(and|or)\s", RegexOptions.IgnoreCase);
            if (!join.Success) break;
            if (join.Groups[1].Value.Equals("or", StringComparison.OrdinalIgnoreCase)) any.Add(new());
            at += join.Length;
        }

        return r => any.Any(all => all.All(c => c(r)));
    }

    private static Func<JsonObject, bool> Term(string q, ref int at)
    {
        var open = Regex.Match(q[at..], @"^\s*\(");
        if (open.Success)
        {
            at += open.Length;
            var inner = Expression(q, ref at);
            var close = Regex.Match(q[at..], @"^\s*\)");
            if (!close.Success) throw new Fail(400, $"Invalid query: ')' expected at '{q[at..]}'");
            at += close.Length;
            return inner;
        }

        var m = Condition.Match(q, at);
        if (!m.Success) throw new Fail(400, $"Invalid query at '{q[at..]}'");
        at = m.Index + m.Length;
        var (field, op) = (m.Groups["f"].Value, m.Groups["op"].Value.ToLowerInvariant());
        var value = m.Groups["v"].Success ? m.Groups["v"].Value.Replace("\"\"", "\"") : m.Groups["l"].Value;
        return r => Compare(Text(Column(r, field)), op, value);
    }

    /// <summary>
    /// A column is named ignoring case, spaces and underscores ("Chart Name" is CHARTNAME).
    /// </summary>
    private static JsonNode Column(JsonObject record, string field)
    {
        static string Plain(string name) => name.Replace(" ", "").Replace("_", "").ToUpperInvariant();
        return record.FirstOrDefault(p => Plain(p.Key) == Plain(field)) is { Key: not null } p
            ? p.Value
            : throw new Fail(400, $"Unknown field '{field}'");
    }

    private static bool Compare(string text, string op, string value)
    {
        text ??= "";
        var c = StringComparison.OrdinalIgnoreCase;
        var inList = value.Split(',').Any(v => text.Equals(v.Trim(), c));
        return op switch
        {
            "is equal to" => text.Equals(value, c),
            "is not equal to" => !text.Equals(value, c),
            "contains" => text.Contains(value, c),
            "starts with" => text.StartsWith(value, c),
            "ends with" => text.EndsWith(value, c),
            "is one of" => inList,
            _ => !inList
        };
    }

    /// <summary>
    /// Imports documents: each needs a DocumentReference1 unique for its source, and attachments
    /// need data. One transaction a document, numbered in the site.
    /// </summary>
    private static IResult Import(Site site, JsonObject body)
    {
        var source = Text(body["SourceIdentifier"]);
        var documents = body["Documents"] as JsonArray ?? [];
        var messages = new List<(string, string)>();
        if (string.IsNullOrEmpty(source)) messages.Add(("SourceIdentifier", "A source identifier is required"));
        if (documents.Count == 0) messages.Add(("Documents", "At least one document is required"));
        foreach (var document in documents.OfType<JsonObject>())
        {
            var reference = Text(document["DocumentReference1"]);
            if (string.IsNullOrEmpty(reference)) messages.Add(("DocumentReference1", "Document reference 1 is required"));
            else if (site.Imports.Any(i => Text(i["SourceIdentifier"]) == source && Text(i["DocumentReference1"]) == reference))
                messages.Add(("DocumentReference1", $"Document '{reference}' has already been imported from {source}"));
            if ((document["EncodedAttachmentItems"] as JsonArray ?? []).Any(a => string.IsNullOrEmpty(Text(a?["AttachmentData"]))))
                messages.Add(("EncodedAttachmentItems", "An attachment has no data"));
        }

        if (messages.Count > 0) return Json(new JsonObject { ["Key"] = null, ["Transactions"] = new JsonArray(), ["Messages"] = Messages(messages) });

        var transactions = new JsonArray();
        foreach (var document in documents.OfType<JsonObject>())
        {
            var imported = (JsonObject)document.DeepClone();
            imported["SourceIdentifier"] = source;
            site.Imports.Add(imported);
            var system = Text(document["DocumentType"]) ?? "AP";
            transactions.Add(new JsonObject
            {
                ["SystemCode"] = system, ["SourceInstanceIdentifier"] = source, ["TransactionIdentifier"] = site.Imports.Count,
                ["CombinedTransactionIdentifier"] = $"{system}-{source}-{site.Imports.Count}-{Text(document["DocumentReference1"])}"
            });
        }

        return Json(new JsonObject { ["Key"] = Guid.NewGuid().ToString("N"), ["Transactions"] = transactions, ["Messages"] = new JsonArray() });
    }

    /// <summary>
    /// Saves invoice lines into their import table: each needs TableName and DOC_ID, and a line
    /// (TableName, DOC_ID, LNE_ID) is saved once. Answers each item with its row number or messages.
    /// </summary>
    private static IResult Save(Site site, JsonObject body)
    {
        var items = new JsonArray();
        foreach (var item in (body["Items"] as JsonArray ?? []).OfType<JsonObject>())
        {
            string Key(JsonObject line) => string.Join("|", new[] { "TableName", "DOC_ID", "LNE_ID" }.Select(k => Text(line[k])));
            var messages = new List<(string, string)>();
            foreach (var required in new[] { "TableName", "DOC_ID" }.Where(k => string.IsNullOrEmpty(Text(item[k]))))
                messages.Add((required, $"{required} is required"));
            if (messages.Count == 0 && site.InvoiceLines.Any(l => Key(l) == Key(item)))
                messages.Add(("LNE_ID", $"Line {Text(item["LNE_ID"])} of document {Text(item["DOC_ID"])} has already been saved"));
            var answer = (JsonObject)item.DeepClone();
            if (messages.Count == 0)
            {
                site.InvoiceLines.Add((JsonObject)item.DeepClone());
                answer["ROW_ID"] = site.InvoiceLines.Count;
            }
            else answer["Messages"] = Messages(messages);

            items.Add(answer);
        }

        return Json(new JsonObject { ["Items"] = items });
    }

    /// <summary>
    /// An account number is valid for a chart holding it (ComponentChart_List records: CHARTNAME,
    /// ACCOUNT), or for a ledger whose chart holds it.
    /// </summary>
    private static IResult Validate(Site site, string kind, JsonObject body)
    {
        if (kind is not ("ChartName" or "LedgerName")) throw new Fail(404, $"No validation by {kind}");
        var items = new JsonArray();
        foreach (var item in (body["Items"] as JsonArray ?? []).OfType<JsonObject>())
        {
            var (account, name) = (Text(item["AccountNumber"]), Text(item[kind]));
            var chart = kind == "ChartName" ? name : site.LedgerCharts.GetValueOrDefault(name ?? "");
            var messages = new List<(string, string)>();
            if (chart == null) messages.Add(("LedgerName", $"Ledger '{name}' does not exist"));
            else if (!Records(site, "ComponentChart_List").Any(r => Compare(Text(r["CHARTNAME"]), "is equal to", chart) && Compare(Text(r["ACCOUNT"]), "is equal to", account ?? "")))
                messages.Add(("AccountNumber", $"Account '{account}' is not in chart '{chart}'"));
            items.Add(new JsonObject { ["Messages"] = Messages(messages) });
        }

        return Json(new JsonObject { ["Items"] = items });
    }

    private static JsonArray Messages(IEnumerable<(string Code, string Message)> messages)
        => new(messages.Select(m => (JsonNode)new JsonObject { ["code"] = m.Code, ["Message"] = m.Message, ["NotificationType"] = "Error" }).ToArray());

    private static string Text(JsonNode node) => node is JsonValue v ? v.ToString() : null;

    private static IResult Json(JsonNode node, int status = 200) => Results.Content(node.ToJsonString(), "application/json", null, status);

    private static IResult Error(int status, string code, string message)
        => Json(new JsonObject { ["Messages"] = Messages([(code, message)]) }, status);
}
