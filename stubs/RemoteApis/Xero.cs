// Stands in for Xero on its fixed hosts, as connector 035 calls it: login.xero.com (authorise) and
// identity.xero.com (token), an OAuthServer whose access tokens are JWTs that carry the user's
// xero_userid, as Xero's do; api.xero.com: connections and the accounting API (api.xro/2.0), which
// takes only tokens issued here and answers only the tenant connected to the token's user. A user's
// first call connects one organisation (there is no one to ask, as Xero's consent page would).
// State is in memory and made by requests: PUTs create accounts, contacts, items, currencies, tax
// rates, tracking categories (with their options) and purchase orders as an organisation is set up,
// and the invoices, attachments and payments the connector sends. Lists filter by "where" (Xero's
// syntax: field comparisons and the string methods, joined by AND/OR) and page by "page" (100).
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;
using Microsoft.AspNetCore.WebUtilities;

namespace RemoteApis;

/// <summary>
/// Serves the imitation hosts from one static class. On api.xero.com an endpoint filter checks the
/// token and the xero-tenant-id header first. It then awaits the handler, which returns a deferred
/// Func, and runs that Func under the lock on Books with _current set to the tenant's books. Any
/// Fail thrown along the way becomes Xero's error body.
/// </summary>
public static class Xero
{
    private const int PageSize = 100;

    private static readonly Dictionary<string, string> IdNames = new()
    {
        ["Accounts"] = "AccountID", ["Contacts"] = "ContactID", ["Items"] = "ItemID", ["TrackingCategories"] = "TrackingCategoryID",
        ["PurchaseOrders"] = "PurchaseOrderID", ["Invoices"] = "InvoiceID", ["Payments"] = "PaymentID", ["Currencies"] = null, ["TaxRates"] = null,
    };

    private static readonly OAuthServer SignIn = new() { NewAccessToken = Jwt };
    private static readonly JsonSerializerOptions Pascal = new() { Encoder = System.Text.Encodings.Web.JavaScriptEncoder.UnsafeRelaxedJsonEscaping };
    private static readonly Dictionary<string, JsonObject> Connections = new();
    private static readonly Dictionary<string, Dictionary<string, List<JsonObject>>> Books = new();

    /// <summary>
    /// The books of the tenant the current request is for; requests are served one at a time.
    /// </summary>
    private static Dictionary<string, List<JsonObject>> _current;

    private sealed class Fail(int status, string message, params string[] validationErrors) : Exception(message)
    {
        public int Status { get; } = status;

        public string[] ValidationErrors { get; } = validationErrors;
    }

    public static void Map(WebApplication app)
    {
        SignIn.MapAuthorise(app.MapGroup("").RequireHost("login.xero.com"), "identity/connect/authorize");
        SignIn.MapToken(app.MapGroup("").RequireHost("identity.xero.com"), "connect/token");

        var api = app.MapGroup("").RequireHost("api.xero.com").AddEndpointFilter(async (ctx, next) =>
        {
            var request = ctx.HttpContext.Request;
            if (SignIn.UserOf(request) is not { } user)
                return Results.Json(new { Title = "Unauthorized", Status = 401, Detail = "AuthenticationUnsuccessful" }, Pascal, statusCode: 401);
            string tenant;
            lock (Books) tenant = Connect(user)["tenantId"]!.ToString();
            if (request.Path.StartsWithSegments("/api.xro") && request.Headers["xero-tenant-id"] != tenant)
                return Results.Json(new { Title = "Forbidden", Status = 403, Detail = "AuthorizationUnsuccessful" }, Pascal, statusCode: 403);

            try
            {
                var result = await next(ctx);
                lock (Books)
                {
                    _current = Books.TryGetValue(tenant, out var books) ? books : Books[tenant] = new();
                    return result is Func<object> run ? Results.Json(run(), Pascal) : result;
                }
            }
            catch (Fail e)
            {
                return Results.Json(new
                {
                    ErrorNumber = 10, Type = e.ValidationErrors.Length > 0 ? "ValidationException" : e.Status == 404 ? "NotFoundException" : "QueryParseException", e.Message,
                    Elements = new[] { new { ValidationErrors = e.ValidationErrors.Select(m => new { Message = m }) } }
                }, Pascal, statusCode: e.Status);
            }
        });

        api.MapGet("connections", (HttpRequest r) => (Func<object>)(() => new JsonArray(Connect(SignIn.UserOf(r)).DeepClone())));

        var books = api.MapGroup("api.xro/2.0");
        // Xero answers Organisation with many more fields, such as OrganisationID and
        // BaseCurrency; this stub gives only Name.
        books.MapGet("Organisation", (HttpRequest r) => (Func<object>)(() =>
            new { Organisations = new[] { new { Name = Connect(SignIn.UserOf(r))["tenantName"]!.ToString() } } }));
        books.MapGet("{collection}", (string collection, string where, int? page, string status) => (Func<object>)(() =>
        {
            var filter = Where.Parse(where);
            var items = List(collection).Where(i => filter(i) && (status == null || (string)i["Status"] == status));
            return new JsonObject { [collection] = Copy(page == null ? items : items.Skip((page.Value - 1) * PageSize).Take(PageSize)) };
        }));
        books.MapPut("{collection}", (string collection, JsonObject body) => (Func<object>)(() =>
            new JsonObject { [collection] = Copy((body[collection] as JsonArray)?.OfType<JsonObject>().ToList() is { } many ? many.Select(i => Create(collection, i)) : [Create(collection, body)]) }));
        books.MapPut("{collection}/{id:guid}/Attachments/{fileName}", async (string collection, Guid id, string fileName, HttpRequest r) =>
        {
            var content = new MemoryStream();
            await r.Body.CopyToAsync(content);
            return (Func<object>)(() =>
            {
                var record = Find(collection, id.ToString()) ?? throw new Fail(404, $"No {collection} with id {id}");
                var attachment = new JsonObject
                {
                    ["AttachmentID"] = Guid.NewGuid().ToString(), ["FileName"] = fileName, ["MimeType"] = r.ContentType,
                    ["ContentLength"] = content.Length, ["IncludeOnline"] = r.Query["IncludeOnline"] == "true",
                };
                ((record["Attachments"] ??= new JsonArray()) as JsonArray)!.Add(attachment);
                record["HasAttachments"] = true;
                return new { Attachments = new[] { attachment } };
            });
        });
    }

    /// <summary>
    /// Checks an item against the organisation as the API does, then keeps it with a new id.
    /// </summary>
    private static JsonObject Create(string collection, JsonObject item)
    {
        var (list, idName) = (List(collection), IdNames[collection]);
        item = item.DeepClone().AsObject();
        var problems = new List<string>();
        switch (collection)
        {
            case "Invoices": CheckInvoice(item, problems); break;
            case "Payments": CheckPayment(item, problems); break;
            case "PurchaseOrders": CheckContact(item, problems); break;
            case "TrackingCategories":
                foreach (var option in Objects(item["Options"])) option["TrackingOptionID"] = Guid.NewGuid().ToString();
                break;
            case "TaxRates": item["TaxType"] ??= $"TAX{list.Count + 1:000}"; break;
        }

        // Xero also requires Code and Type for a new account; this stub checks only Name.
        var required = collection switch { "Currencies" or "Items" => "Code", "Invoices" or "Payments" or "PurchaseOrders" => null, _ => "Name" };
        if (required != null && string.IsNullOrWhiteSpace((string)item[required])) problems.Add($"{required} is required.");
        if (problems.Count > 0) throw new Fail(400, "A validation exception occurred", problems.ToArray());
        if (idName != null) item[idName] = Guid.NewGuid().ToString();
        list.Add(item);
        return item;
    }

    private static void CheckInvoice(JsonObject invoice, List<string> problems)
    {
        CheckContact(invoice, problems);
        // An invoice sent without Status keeps none here, whereas Xero sets DRAFT.
        if ((string)invoice["Status"] is { } status and not ("DRAFT" or "SUBMITTED" or "AUTHORISED")) problems.Add($"Invoice not of valid status for creation: {status}");
        decimal total = 0;
        foreach (var line in Objects(invoice["LineItems"]))
        {
            if ((string)line["AccountCode"] is { } code && !List("Accounts").Any(a => (string)a["Code"] == code))
                problems.Add($"Account code '{code}' is not a valid code for this document.");
            if ((string)line["TaxType"] is { } taxType && !List("TaxRates").Any(t => (string)t["TaxType"] == taxType))
                problems.Add($"The TaxType code '{taxType}' does not exist or cannot be used for this type of transaction.");
            if ((string)line["ItemCode"] is { } itemCode && !List("Items").Any(i => (string)i["Code"] == itemCode))
                problems.Add($"Item code '{itemCode}' is not valid.");
            foreach (var tracking in Objects(line["Tracking"]))
            {
                var category = List("TrackingCategories").FirstOrDefault(c => (string)c["Name"] == (string)tracking["Name"]);
                if (category == null || !Objects(category["Options"]).Any(o => (string)o["Name"] == (string)tracking["Option"]))
                    problems.Add($"The tracking option '{tracking["Option"]}' of category '{tracking["Name"]}' does not exist.");
            }

            // Xero works out tax from each line's TaxType and also returns SubTotal and TotalTax.
            // This stub computes none of that. It adds only a TaxAmount that the line itself
            // carries, and only when LineAmountTypes is Exclusive.
            total += (decimal?)line["LineAmount"] ?? ((decimal?)line["Quantity"] ?? 1) * ((decimal?)line["UnitAmount"] ?? 0);
            if ((string)invoice["LineAmountTypes"] == "Exclusive") total += (decimal?)line["TaxAmount"] ?? 0;
        }

        (invoice["Total"], invoice["AmountDue"], invoice["AmountPaid"], invoice["Payments"]) = (total, total, 0m, new JsonArray());
    }

    private static void CheckPayment(JsonObject payment, List<string> problems)
    {
        var invoice = Find("Invoices", (string)payment["Invoice"]?["InvoiceID"]);
        var account = payment["Account"];
        var amount = (decimal?)payment["Amount"] ?? 0;
        if (invoice == null) problems.Add("Invoice could not be found.");
        else if ((string)invoice["Status"] != "AUTHORISED") problems.Add("Payment can only be made against an authorised invoice.");
        else if (amount <= 0 || amount > (decimal)invoice["AmountDue"]!) problems.Add($"Payment amount {amount} must be more than 0 and not exceed the amount outstanding on this document.");
        if (account == null || !List("Accounts").Any(a => (string)a["AccountID"] == (string)account["AccountID"] || (string)a["Code"] == (string)account["Code"]))
            problems.Add("Account could not be found.");
        if (problems.Count > 0) return;

        invoice["AmountDue"] = (decimal)invoice["AmountDue"]! - amount;
        invoice["AmountPaid"] = (decimal)invoice["AmountPaid"]! + amount;
        if ((decimal)invoice["AmountDue"] == 0) invoice["Status"] = "PAID";
        invoice["Payments"]!.AsArray().Add(new JsonObject { ["Amount"] = amount, ["Date"] = payment["Date"]?.DeepClone(), ["Reference"] = payment["Reference"]?.DeepClone() });
    }

    private static void CheckContact(JsonObject document, List<string> problems)
    {
        var id = (string)document["Contact"]?["ContactID"];
        if (id == null) problems.Add("A Contact must be specified for this type of transaction.");
        else if (Find("Contacts", id) == null) problems.Add($"The contact with ContactID {id} does not exist.");
    }

    /// <summary>
    /// The user's organisation, connected at their first call.
    /// </summary>
    private static JsonObject Connect(string user)
    {
        if (!Connections.TryGetValue(user, out var connection))
        {
            var now = DateTime.UtcNow;
            Connections[user] = connection = new JsonObject
            {
                ["id"] = Guid.NewGuid().ToString(), ["tenantId"] = Guid.NewGuid().ToString(), ["tenantType"] = "ORGANISATION",
                ["tenantName"] = $"Organisation of {user}", ["createdDateUtc"] = now, ["updatedDateUtc"] = now,
            };
        }

        return connection;
    }

    private static List<JsonObject> List(string collection) => !IdNames.ContainsKey(collection) ? throw new Fail(404, $"No resource '{collection}'")
        : _current.TryGetValue(collection, out var list) ? list : _current[collection] = new();

    private static JsonObject Find(string collection, string id) => id == null || List(collection) is var list && IdNames[collection] is not { } idName ? null
        : list.FirstOrDefault(i => string.Equals((string)i[idName], id, StringComparison.OrdinalIgnoreCase));

    private static IEnumerable<JsonObject> Objects(JsonNode node) => (node as JsonArray)?.OfType<JsonObject>() ?? [];

    private static JsonArray Copy(IEnumerable<JsonObject> items) => new(items.Select(i => (JsonNode)i.DeepClone()).ToArray());

    /// <summary>
    /// An unsigned JWT naming the user, as Xero's access tokens do.
    /// </summary>
    private static string Jwt(string user)
    {
        // Xero signs its access tokens with RS256; these are unsigned, with alg none. Here
        // xero_userid is an MD5 of the user name, so one user keeps the same id across tokens.
        var userId = new Guid(MD5.HashData(Encoding.UTF8.GetBytes(user)));
        string Part(object value) => WebEncoders.Base64UrlEncode(JsonSerializer.SerializeToUtf8Bytes(value));
        return $"{Part(new { alg = "none", typ = "JWT" })}.{Part(new { xero_userid = userId, sub = user, jti = Guid.NewGuid() })}.";
    }

    /// <summary>
    /// Xero's where filter, as far as the connector writes it: ==, != of fields (dotted paths),
    /// strings, numbers, true, false and null; the string methods ToLower, ToUpper, StartsWith,
    /// EndsWith and Contains; AND, OR (also &amp;&amp;, ||) and brackets.
    /// </summary>
    private sealed class Where
    {
        private readonly List<string> _tokens;
        private int _at;

        private Where(string text)
        {
            _tokens = Regex.Matches(text, @"""(?:\\.|[^""\\])*""|&&|\|\||[=!]=|[().,]|\d+(?:\.\d+)?|\w+|\S").Select(m => m.Value).ToList();
        }

        public static Func<JsonObject, bool> Parse(string text)
        {
            if (string.IsNullOrWhiteSpace(text)) return _ => true;
            var parser = new Where(text);
            var expression = parser.Or();
            if (parser._at < parser._tokens.Count) throw new Fail(400, $"Unexpected '{parser._tokens[parser._at]}' in the where clause");
            return item => expression(item) is true;
        }

        private Func<JsonObject, object> Or() => Joined(And, "OR", "||", (a, b) => a || b);

        private Func<JsonObject, object> And() => Joined(Comparison, "AND", "&&", (a, b) => a && b);

        private Func<JsonObject, object> Joined(Func<Func<JsonObject, object>> operand, string word, string symbol, Func<bool, bool, bool> join)
        {
            var left = operand();
            while (Take(word) || Take(symbol))
            {
                var (l, r) = (left, operand());
                left = i => join(l(i) is true, r(i) is true);
            }

            return left;
        }

        private Func<JsonObject, object> Comparison()
        {
            var left = Chain();
            if (!Take("==") && !Take("!=")) return left;
            var equal = _tokens[_at - 1] == "==";
            var right = Chain();
            return i => Equals(left(i), right(i)) == equal;
        }

        private Func<JsonObject, object> Chain()
        {
            var value = Atom();
            while (Take("."))
            {
                var (target, method) = (value, Next());
                Expect("(");
                var argument = Take(")") ? null : Or();
                if (argument != null) Expect(")");
                value = i => (target(i) as string, method, argument?.Invoke(i) as string) switch
                {
                    (null, _, _) => null,
                    (var s, "ToLower", _) => s.ToLowerInvariant(),
                    (var s, "ToUpper", _) => s.ToUpperInvariant(),
                    (var s, "StartsWith", { } a) => s.StartsWith(a, StringComparison.Ordinal),
                    (var s, "EndsWith", { } a) => s.EndsWith(a, StringComparison.Ordinal),
                    (var s, "Contains", { } a) => s.Contains(a, StringComparison.Ordinal),
                    _ => throw new Fail(400, $"'{method}' is not supported in the where clause"),
                };
            }

            return value;
        }

        private Func<JsonObject, object> Atom()
        {
            var token = Next();
            if (token == "(")
            {
                var inner = Or();
                Expect(")");
                return inner;
            }

            if (token.StartsWith('"')) return _ => Regex.Unescape(token[1..^1]);
            if (decimal.TryParse(token, System.Globalization.CultureInfo.InvariantCulture, out var number)) return _ => number;
            if (token.ToLowerInvariant() is "true" or "false" or "null") return _ => token.ToLowerInvariant() == "null" ? null : bool.Parse(token);
            if (!Regex.IsMatch(token, @"^[A-Za-z_]\w*$")) throw new Fail(400, $"Unexpected '{token}' in the where clause");
            var path = new List<string> { token };
            while (_at + 2 < _tokens.Count && _tokens[_at] == "." && _tokens[_at + 2] != "(")
            {
                _at++;
                path.Add(Next());
            }

            return item => Value(path.Aggregate((JsonNode)item, (node, name) => (node as JsonObject)?[name]));
        }

        private static object Value(JsonNode node) => node is JsonValue value
            ? value.TryGetValue(out bool flag) ? flag : value.TryGetValue(out decimal number) ? number : value.ToString()
            : node?.ToJsonString();

        private string Next() => _at < _tokens.Count ? _tokens[_at++] : throw new Fail(400, "The where clause ends too early");

        private bool Take(string token)
        {
            if (_at >= _tokens.Count || !string.Equals(_tokens[_at], token, StringComparison.OrdinalIgnoreCase)) return false;
            _at++;
            return true;
        }

        private void Expect(string token)
        {
            if (!Take(token)) throw new Fail(400, $"'{token}' expected in the where clause");
        }
    }
}
