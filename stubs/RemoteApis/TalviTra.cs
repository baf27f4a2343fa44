using System.Globalization;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace RemoteApis;

/// <summary>
/// Stand-in for the TalviTra Altitude web API, under /talvitra/ (the connector's ApiBaseUrl): the
/// password-grant token endpoint at the host's /idsrv/core/connect/token, and the accounts payable
/// OCR, name register and CRM endpoints the connector calls, answering in the API's envelope
/// { result, resultCount, totalCount, status (0 ok, 1 error), errors }. Lists honour the OData
/// options $filter, $orderby, $top and $skip. The records are those posted to
/// POST /talvitra/seed/{list} (gstcodes, creditorcategorysites, requisitioners, memotypes,
/// purchaseorders with their lines, nameaddresses, crmcategories with their checklists,
/// moduleparameters) and the held invoices, memos, attachments and CRM requests the API creates.
/// </summary>
public static class TalviTra
{
    private static readonly OAuthServer OAuth = new();
    private static readonly Dictionary<string, List<JsonObject>> Lists = new(StringComparer.OrdinalIgnoreCase);
    private static readonly object Lock = new();
    private static long _lastId;

    public static void Map(WebApplication app)
    {
        OAuth.MapToken(app, "/idsrv/core/connect/token");

        app.MapPost("/talvitra/seed/{list}", (string list, JsonArray records) =>
        {
            lock (Lock)
            {
                All(list).AddRange(records.Select(r => r!.DeepClone().AsObject()));
                return Results.Ok(new { count = All(list).Count });
            }
        });

        var api = app.MapGroup("/talvitra/api/v1").AddEndpointFilter(async (context, next) =>
            OAuth.UserOf(context.HttpContext.Request) == null ? Results.Unauthorized() : await next(context));
        var ocr = api.MapGroup("accountspayable/ocr");

        foreach (var list in new[] { "gstcodes", "creditorcategorysites", "requisitioners", "memotypes" })
        {
            ocr.MapGet(list, (HttpRequest request) => Query(request, Snapshot(list)));
        }

        ocr.MapGet("invoices", (HttpRequest request) => Query(request, Snapshot("invoices").Select(Flat)));
        ocr.MapGet("purchaseorders/lines", (HttpRequest request) => Query(request, OpenLines()));
        ocr.MapGet("purchaseorders/totals", (HttpRequest request) => Query(request, OpenLines()
            .GroupBy(line => Number(line, "orderId"))
            .Select(open =>
            {
                var order = FindOrder(open.Key);
                var all = order["lines"]!.AsArray();
                return new JsonObject
                {
                    ["orderId"] = open.Key, ["creditorId"] = Number(order, "creditorId"), ["description"] = Text(order, "description"),
                    ["orderTotalGstInclusive"] = all.Sum(l => Number(l, "value") + Number(l, "gstValue")),
                    ["orderGst"] = all.Sum(l => Number(l, "gstValue")),
                    ["outstandingValueGstInclusive"] = open.Sum(l => Number(l, "value") + Number(l, "gstValue")),
                    ["outstandingGst"] = open.Sum(l => Number(l, "gstValue"))
                };
            })));
        ocr.MapGet("moduleparameters", () => Snapshot("moduleparameters").LastOrDefault() is { } parameters
            ? Answer(parameters)
            : Answer(null, "No module parameters are set"));

        ocr.MapPost("heldinvoices/noorder", (JsonObject body) =>
        {
            var creditorId = Number(body, "creditorId");
            return Snapshot("creditorcategorysites").Any(c => Number(c, "creditorId") == creditorId)
                ? CreateInvoice(body, creditorId, [])
                : Refuse($"Creditor {creditorId} does not exist");
        });
        ocr.MapPost("heldinvoices/ordertotals", (JsonObject body) =>
        {
            var orderId = Number(body, "purchaseOrderId");
            var lines = OpenLines().Where(l => Number(l, "orderId") == orderId).ToList();
            return lines.Count == 0
                ? Refuse($"Purchase order {orderId} has nothing left to invoice")
                : CreateInvoice(body, Number(lines[0], "creditorId"), lines);
        });
        ocr.MapPost("heldinvoices/orderlines", (JsonObject body) =>
        {
            var open = OpenLines().ToList();
            var lines = new List<JsonObject>();
            foreach (var line in body["invoiceLines"]?.AsArray() ?? [])
            {
                var match = open.FirstOrDefault(l => Number(l, "orderId") == Number(line, "purchaseOrderId") && Number(l, "orderLineId") == Number(line, "purchaseOrderLineId"));
                if (match == null)
                {
                    return Refuse($"Purchase order {Number(line, "purchaseOrderId")} line {Number(line, "purchaseOrderLineId")} is not open for invoicing");
                }

                lines.Add(match);
            }

            return lines.Count == 0 ? Refuse("An invoice needs at least one order line") : CreateInvoice(body, Number(lines[0], "creditorId"), lines);
        });
        ocr.MapPost("heldinvoices/{id:long}/memos", (long id, JsonObject body) =>
        {
            var invoice = FindInvoice(id);
            if (invoice == null)
            {
                return Results.NotFound(Envelope(null, $"Invoice {id} does not exist"));
            }

            if (!Snapshot("memotypes").Any(m => Number(m, "type") == Number(body, "type")))
            {
                return Answer(null, $"Memo type {Number(body, "type")} does not exist");
            }

            lock (Lock)
            {
                invoice["memos"]!.AsArray().Add(body.DeepClone());
            }

            return Answer(new JsonObject { ["message"] = $"Memo added to invoice {id}" });
        });
        ocr.MapPost("heldinvoices/{id:long}/attachments", async (long id, HttpRequest request) =>
        {
            var invoice = FindInvoice(id);
            var form = await request.ReadFormAsync();
            if (invoice == null || form.Files["file"] is not { Length: > 0 } file)
            {
                return invoice == null ? Results.NotFound(Envelope(null, $"Invoice {id} does not exist")) : Refuse("A file is required");
            }

            lock (Lock)
            {
                invoice["attachments"]!.AsArray().Add(new JsonObject
                {
                    ["fileName"] = form["fileName"].ToString(), ["description"] = form["description"].ToString(),
                    ["contentType"] = file.ContentType, ["length"] = file.Length
                });
            }

            return Answer(new JsonObject { ["message"] = $"{file.FileName} attached to invoice {id}" });
        });

        api.MapGet("nameregister/nameaddresses", (HttpRequest request) => Query(request, Snapshot("nameaddresses")));

        api.MapGet("crm/categories", (HttpRequest request) => Query(request, Snapshot("crmcategories")));
        api.MapGet("crm/categories/{id:int}/checklists", (int id) => FindCategory(id) is { } category
            ? Answer(category["checklists"]?.DeepClone() ?? new JsonArray())
            : Answer(null, $"CRM category {id} does not exist"));
        api.MapPost("crm/requests", (JsonObject body) =>
        {
            var category = FindCategory(Number(body, "categoryId"));
            var requestor = Number(body["requestor"], "id");
            var items = category?["checklists"]?.AsArray().SelectMany(c => c!["items"]!.AsArray()).Select(i => Number(i, "itemNumber")).ToHashSet();
            var unknownItem = body["items"]?.AsArray().Select(i => Number(i, "number")).FirstOrDefault(n => items?.Contains(n) == false);
            var error = category == null ? $"CRM category {Number(body, "categoryId")} does not exist"
                : !Snapshot("nameaddresses").Any(n => Number(n, "id") == requestor) ? $"Requestor {requestor} is not in the name register"
                : unknownItem is > 0 ? $"Category {Number(body, "categoryId")} has no checklist item {unknownItem}"
                : null;
            if (error != null)
            {
                return Answer(null, error);
            }

            var id = Interlocked.Increment(ref _lastId);
            var created = body.DeepClone().AsObject();
            created["id"] = id;
            created["moduleReference"] = $"CRM{id:D6}";
            created["formattedAccount"] = $"{Number(body, "categoryId")}/{id}";
            lock (Lock)
            {
                All("crmrequests").Add(created);
            }

            return Answer(new JsonObject { ["id"] = id, ["moduleReference"] = $"CRM{id:D6}", ["formattedAccount"] = $"{Number(body, "categoryId")}/{id}" });
        });
    }

    private static IResult CreateInvoice(JsonObject body, decimal creditorId, List<JsonObject> lines)
    {
        if (string.IsNullOrWhiteSpace(Text(body, "invoiceReference")))
        {
            return Refuse("The invoice reference is required");
        }

        var id = Interlocked.Increment(ref _lastId);
        var invoice = body.DeepClone().AsObject();
        invoice["id"] = id;
        invoice["creditorId"] = creditorId;
        invoice["siteNumber"] = body["paymentSite"]?.DeepClone();
        invoice["orderLines"] = new JsonArray(lines.Select(l => (JsonNode)new JsonObject { ["orderId"] = Number(l, "orderId"), ["orderLineId"] = Number(l, "orderLineId") }).ToArray());
        invoice["memos"] = new JsonArray();
        invoice["attachments"] = new JsonArray();
        lock (Lock)
        {
            All("invoices").Add(invoice);
        }

        return Answer(new JsonObject { ["id"] = id });
    }

    /// <summary>
    /// An invoice as the list shows it: its own values, without the lines, memos and attachments
    /// (counted instead).
    /// </summary>
    private static JsonObject Flat(JsonObject invoice)
    {
        var flat = new JsonObject();
        foreach (var name in new[] { "id", "creditorId", "categoryCode", "siteNumber", "invoiceReference", "invoiceDate", "invoiceDescription", "invoiceValue", "gstValue", "purchaseOrderId", "heldStatusCode", "requisitionerId" })
        {
            flat[name] = invoice[name]?.DeepClone();
        }

        flat["memoCount"] = invoice["memos"]!.AsArray().Count;
        flat["attachmentCount"] = invoice["attachments"]!.AsArray().Count;
        return flat;
    }

    /// <summary>
    /// The purchase order lines no held invoice has taken yet, each with its order's id and creditor.
    /// </summary>
    private static IEnumerable<JsonObject> OpenLines()
    {
        var invoiced = Snapshot("invoices").SelectMany(i => i["orderLines"]!.AsArray())
            .Select(l => (Number(l, "orderId"), Number(l, "orderLineId"))).ToHashSet();
        return Snapshot("purchaseorders").SelectMany(order => (order["lines"]?.AsArray() ?? []).Select(line =>
        {
            var open = line!.DeepClone().AsObject();
            open["orderId"] = Number(order, "orderId");
            open["creditorId"] = Number(order, "creditorId");
            return open;
        })).Where(l => !invoiced.Contains((Number(l, "orderId"), Number(l, "orderLineId"))));
    }

    private static JsonObject FindOrder(decimal orderId) => Snapshot("purchaseorders").FirstOrDefault(o => Number(o, "orderId") == orderId);

    private static JsonObject FindInvoice(long id) => Snapshot("invoices").FirstOrDefault(i => Number(i, "id") == id);

    private static JsonObject FindCategory(decimal id) => Snapshot("crmcategories").FirstOrDefault(c => Number(c, "id") == id);

    private static List<JsonObject> All(string list) => Lists.TryGetValue(list, out var records) ? records : Lists[list] = new List<JsonObject>();

    private static List<JsonObject> Snapshot(string list)
    {
        lock (Lock)
        {
            return All(list).ToList();
        }
    }

    private static IResult Query(HttpRequest request, IEnumerable<JsonObject> records)
    {
        try
        {
            var query = request.Query;
            var matched = ODataFilter.Apply(records, query["$filter"], query["$orderby"]).ToList();
            var skip = int.TryParse(query["$skip"], out var s) ? s : 0;
            var top = int.TryParse(query["$top"], out var t) ? t : int.MaxValue;
            var page = matched.Skip(skip).Take(top).Select(r => (JsonNode)r.DeepClone()).ToArray();
            var envelope = Envelope(new JsonArray(page));
            envelope["resultCount"] = page.Length;
            envelope["totalCount"] = matched.Count;
            return Results.Json(envelope);
        }
        catch (FormatException ex)
        {
            return Refuse(ex.Message);
        }
    }

    private static JsonObject Envelope(JsonNode result, string error = null) => new()
    {
        ["result"] = result, ["status"] = error == null ? 0 : 1, ["errors"] = error == null ? new JsonArray() : new JsonArray(error)
    };

    /// <summary>
    /// A 200 answer: the result, or the error with status 1.
    /// </summary>
    private static IResult Answer(JsonNode result, string error = null) => Results.Json(Envelope(result?.DeepClone(), error));

    private static IResult Refuse(string error) => Results.Json(Envelope(null, error), statusCode: 400);

    private static decimal Number(JsonNode node, string name)
        => decimal.TryParse(ODataFilter.Read(node, name)?.ToString(), NumberStyles.Float, CultureInfo.InvariantCulture, out var value) ? value : 0;

    private static string Text(JsonNode node, string name) => ODataFilter.Read(node, name)?.ToString();
}

/// <summary>
/// The OData query options over JSON records: $filter with eq, ne, gt, ge, lt, le, and, or, not,
/// brackets, contains, startswith, endswith, substringof, tolower and toupper, over string, number
/// (with or without an M, d or L suffix), true, false, null, datetime'...' and guid'...' literals;
/// $orderby with asc and desc. Property names match without regard to case, and a/b reads b inside
/// a. Strings compare without regard to case. A filter that can't be read throws FormatException.
/// </summary>
public static class ODataFilter
{
    public static IEnumerable<JsonObject> Apply(IEnumerable<JsonObject> records, string filter, string orderBy)
    {
        if (!string.IsNullOrWhiteSpace(filter))
        {
            var parser = new Parser(filter);
            var predicate = parser.ParseOr();
            parser.End();
            records = records.Where(r => predicate(r) is true);
        }

        IOrderedEnumerable<JsonObject> ordered = null;
        foreach (var clause in (orderBy ?? "").Split(',', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries))
        {
            var parts = clause.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            var descending = parts.Length > 1 && parts[1].Equals("desc", StringComparison.OrdinalIgnoreCase);
            Func<JsonObject, object> key = r => Value(Read(r, parts[0]));
            ordered = ordered == null
                ? descending ? records.OrderByDescending(key, Comparer) : records.OrderBy(key, Comparer)
                : descending ? ordered.ThenByDescending(key, Comparer) : ordered.ThenBy(key, Comparer);
        }

        return ordered ?? records;
    }

    /// <summary>
    /// The value at a property path (a/b), or null.
    /// </summary>
    public static JsonNode Read(JsonNode node, string path)
    {
        foreach (var name in path.Split('/'))
        {
            node = node is JsonObject o ? o.FirstOrDefault(p => string.Equals(p.Key, name, StringComparison.OrdinalIgnoreCase)).Value : null;
        }

        return node;
    }

    private static readonly Comparer<object> Comparer = Comparer<object>.Create((a, b) => Compare(a, b) ?? 0);

    private static object Value(JsonNode node) => node?.GetValueKind() switch
    {
        null or JsonValueKind.Null => null,
        JsonValueKind.Number => decimal.Parse(node.ToJsonString(), NumberStyles.Float, CultureInfo.InvariantCulture),
        JsonValueKind.True => true,
        JsonValueKind.False => false,
        JsonValueKind.String => node.GetValue<string>(),
        _ => node.ToJsonString()
    };

    private static DateTime? AsDate(object value)
        => value as DateTime? ?? (DateTime.TryParse(value.ToString(), CultureInfo.InvariantCulture, DateTimeStyles.None, out var date) ? date : null);

    private static int? Compare(object a, object b)
    {
        if (a == null || b == null)
        {
            return a == null && b == null ? 0 : a == null ? -1 : 1;
        }

        if (a is DateTime || b is DateTime)
        {
            return AsDate(a) is { } x && AsDate(b) is { } y ? x.CompareTo(y) : null;
        }

        return (a, b) switch
        {
            (decimal x, decimal y) => x.CompareTo(y),
            (bool x, bool y) => x.CompareTo(y),
            (string x, string y) => string.Compare(x, y, StringComparison.OrdinalIgnoreCase),
            _ => null
        };
    }

    private sealed class Parser(string text)
    {
        private int _at;

        public void End()
        {
            if (Peek() != null)
            {
                throw new FormatException($"Invalid $filter: unexpected '{Peek()}' at {_at}");
            }
        }

        public Func<JsonObject, object> ParseOr()
        {
            var left = ParseAnd();
            while (Accept("or"))
            {
                var (l, r) = (left, ParseAnd());
                left = o => l(o) is true || r(o) is true;
            }

            return left;
        }

        private Func<JsonObject, object> ParseAnd()
        {
            var left = ParseUnary();
            while (Accept("and"))
            {
                var (l, r) = (left, ParseUnary());
                left = o => l(o) is true && r(o) is true;
            }

            return left;
        }

        private Func<JsonObject, object> ParseUnary()
        {
            if (Accept("not"))
            {
                var operand = ParseUnary();
                return o => operand(o) is not true;
            }

            var left = ParsePrimary();
            var op = Peek()?.ToLowerInvariant();
            if (op is not ("eq" or "ne" or "gt" or "ge" or "lt" or "le"))
            {
                return left;
            }

            Next();
            var right = ParsePrimary();
            return o =>
            {
                var c = Compare(left(o), right(o));
                return op switch
                {
                    "eq" => c == 0,
                    "ne" => c != 0,
                    "gt" => c > 0,
                    "ge" => c >= 0,
                    "lt" => c < 0,
                    _ => c <= 0
                };
            };
        }

        private Func<JsonObject, object> ParsePrimary()
        {
            var token = Next() ?? throw new FormatException("Invalid $filter: it ends too soon");
            if (token == "(")
            {
                var inner = ParseOr();
                Expect(")");
                return inner;
            }

            if (token.StartsWith('\''))
            {
                var literal = token[1..^1].Replace("''", "'");
                return _ => literal;
            }

            if (token.EndsWith('\''))
            {
                var literal = token[(token.IndexOf('\'') + 1)..^1];
                object value = token.StartsWith("datetime", StringComparison.OrdinalIgnoreCase)
                    ? DateTime.Parse(literal, CultureInfo.InvariantCulture) : literal;
                return _ => value;
            }

            if (char.IsDigit(token[0]) || token[0] == '-')
            {
                // Only the M, D and L suffixes are trimmed, so a Single literal with OData's f
                // suffix, such as 2.0f, fails to parse and the request gets a 400.
                var number = decimal.Parse(token.TrimEnd('M', 'm', 'D', 'd', 'L', 'l'), NumberStyles.Float, CultureInfo.InvariantCulture);
                return _ => number;
            }

            switch (token.ToLowerInvariant())
            {
                case "true" or "false":
                    var flag = bool.Parse(token);
                    return _ => flag;
                case "null":
                    return _ => null;
            }

            if (!Accept("("))
            {
                return o => Value(Read(o, token));
            }

            var args = new List<Func<JsonObject, object>> { ParseOr() };
            while (Accept(","))
            {
                args.Add(ParseOr());
            }

            Expect(")");
            string Arg(JsonObject o, int i) => args.Count > i ? args[i](o)?.ToString() : null;
            // contains, startswith, endswith and substringof ignore case in this stub, while
            // standard OData compares strings with their case.
            return token.ToLowerInvariant() switch
            {
                "contains" => o => Arg(o, 0)?.Contains(Arg(o, 1) ?? "", StringComparison.OrdinalIgnoreCase) == true,
                "startswith" => o => Arg(o, 0)?.StartsWith(Arg(o, 1) ?? "", StringComparison.OrdinalIgnoreCase) == true,
                "endswith" => o => Arg(o, 0)?.EndsWith(Arg(o, 1) ?? "", StringComparison.OrdinalIgnoreCase) == true,
                "substringof" => o => Arg(o, 1)?.Contains(Arg(o, 0) ?? "", StringComparison.OrdinalIgnoreCase) == true,
                "tolower" => o => Arg(o, 0)?.ToLowerInvariant(),
                "toupper" => o => Arg(o, 0)?.ToUpperInvariant(),
                _ => throw new FormatException($"Invalid $filter: unknown function '{token}'")
            };
        }

        private void Expect(string token)
        {
            if (!Accept(token))
            {
                throw new FormatException($"Invalid $filter: '{token}' expected at {_at}");
            }
        }

        private bool Accept(string token)
        {
            if (!string.Equals(Peek(), token, StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }

            Next();
            return true;
        }

        private string Peek()
        {
            var at = _at;
            var token = Next();
            _at = at;
            return token;
        }

        /// <summary>
        /// The next token: a bracket, a comma, a quoted string, a prefixed literal (datetime'...'),
        /// or a word, number or property path.
        /// </summary>
        private string Next()
        {
            while (_at < text.Length && char.IsWhiteSpace(text[_at]))
            {
                _at++;
            }

            if (_at >= text.Length)
            {
                return null;
            }

            var start = _at;
            if (text[_at] is '(' or ')' or ',')
            {
                return text[_at++].ToString();
            }

            while (_at < text.Length && (char.IsLetterOrDigit(text[_at]) || text[_at] is '_' or '/' or '.' or '-' or ':'))
            {
                _at++;
            }

            if (_at < text.Length && text[_at] == '\'')
            {
                _at++;
                while (_at < text.Length && (text[_at] != '\'' || (_at + 1 < text.Length && text[_at + 1] == '\'' && ++_at > 0)))
                {
                    _at++;
                }

                if (_at++ >= text.Length)
                {
                    throw new FormatException("Invalid $filter: a quoted value is not closed");
                }
            }

            return start == _at ? throw new FormatException($"Invalid $filter: unexpected '{text[_at]}' at {_at}") : text[start.._at];
        }
    }
}
