// Stands in for Blackbaud's SKY API as 012 (Financial Edge NXT) calls it, on the fixed hosts
// api.sky.blackbaud.com (Accounts Payable and General Ledger v1; every call needs a
// Bb-Api-Subscription-Key and a bearer token) and oauth2.sky.blackbaud.com (sign-in, an
// OAuthServer). State is in memory and made by requests: the POSTs to mediatypes, vendors,
// invoices/customfields, transactioncodes, transactioncodes/{id}/values, accounts and projects set
// up what a real environment is configured with; invoices and their attachments are the
// connector's own.
using System.Text.Json.Nodes;

namespace RemoteApis;

public static class SkyApi
{
    public static void Map(WebApplication app) => new Environment().Map(app);

    private sealed class Fail(int status, string error, params string[] details) : Exception(error)
    {
        public int Status { get; } = status;

        public string[] Details { get; } = details;
    }

    private sealed class Environment
    {
        private readonly OAuthServer _oauth = new();
        private readonly object _gate = new();
        private readonly Dictionary<string, List<JsonObject>> _lists = new();
        private int _next = 100;

        public void Map(WebApplication app)
        {
            var signIn = app.MapGroup("").RequireHost("oauth2.sky.blackbaud.com");
            _oauth.MapAuthorise(signIn, "authorization");
            _oauth.MapToken(signIn, "token");

            var api = app.MapGroup("").RequireHost("api.sky.blackbaud.com").AddEndpointFilter(async (ctx, next) =>
            {
                var request = ctx.HttpContext.Request;
                // Only the presence of Bb-Api-Subscription-Key is checked here, so any non-empty
                // value passes. The real API also answers 401 when the key is not a valid
                // subscription key.
                if (string.IsNullOrEmpty(request.Headers["Bb-Api-Subscription-Key"]))
                    return Results.Json(new { statusCode = 401, message = "Access denied due to missing subscription key." }, statusCode: 401);
                if (_oauth.UserOf(request) == null)
                    return Results.Json(new { statusCode = 401, message = "Authorization has been denied for this request." }, statusCode: 401);
                try { return await next(ctx); }
                catch (Fail e) { return Results.Json(new { error = e.Message, details = e.Details }, statusCode: e.Status); }
            });

            var ap = api.MapGroup("accountspayable/v1");
            ap.MapGet("mediatypes", (int? offset, int? limit) => Page("mediatypes", _ => true, offset, limit));
            ap.MapPost("mediatypes", async (HttpRequest r) => Create("mediatypes", await Body(r), "id", "name"));

            ap.MapGet("vendors", (int? offset, int? limit, string vendor_name, string status) => Page("vendors",
                v => Has(v, "vendor_name", vendor_name) && (status == null || Same(v, "status", status)), offset, limit));
            ap.MapPost("vendors", async (HttpRequest r) => Create("vendors", await Body(r), "vendor_id", "vendor_name"));
            ap.MapGet("vendors/{id:int}", (int id) => Locked(() => Find("vendors", "vendor_id", id)));
            ap.MapGet("vendors/{id:int}/1099information", (int id) => Locked(() =>
                new JsonObject { ["vendor_id"] = id, ["default_box_numbers"] = Find("vendors", "vendor_id", id)["default_box_numbers"]?.DeepClone() }));

            ap.MapGet("invoices", (int? offset, int? limit, string vendor_name, string invoice_number) => Page("invoices",
                i => (vendor_name == null || Same(i, "vendor_name", vendor_name)) && (invoice_number == null || Same(i, "invoice_number", invoice_number)), offset, limit));
            ap.MapGet("invoices/{id:int}", (int id) => Locked(() => Find("invoices", "invoice_id", id)));
            ap.MapPost("invoices", async (HttpRequest r) => CreateInvoice(await Body(r)));
            ap.MapGet("invoices/customfields", () => Locked(() => new JsonObject { ["results"] = Array(List("invoicecustomfields")) }));
            ap.MapPost("invoices/customfields", async (HttpRequest r) => Create("invoicecustomfields", await Body(r), null, "name"));
            ap.MapPost("invoices/attachments", async (HttpRequest r) => await CreateAttachmentAsync(r)).DisableAntiforgery();

            ap.MapGet("transactioncodes", () => Locked(() => Array(List("transactioncodes"))));
            ap.MapPost("transactioncodes", async (HttpRequest r) => Create("transactioncodes", await Body(r), "transaction_code_id", "name"));
            ap.MapGet("transactioncodes/{id:int}/values", (int id) => Locked(() =>
            {
                Find("transactioncodes", "transaction_code_id", id);
                return Array(List($"transactioncodes/{id}"));
            }));
            ap.MapPost("transactioncodes/{id:int}/values", async (int id, HttpRequest r) =>
            {
                var body = await Body(r);
                Locked(() => Find("transactioncodes", "transaction_code_id", id));
                return Create($"transactioncodes/{id}", body, "id", "value");
            });

            var gl = api.MapGroup("generalledger/v1");
            gl.MapGet("accounts/search", (int? offset, int? limit, string search_text) => Page("accounts",
                a => Has(a, "account_number", search_text) || Has(a, "description", search_text), offset, limit));
            gl.MapPost("accounts", async (HttpRequest r) => Create("accounts", await Body(r), "account_id", "account_number"));
            gl.MapGet("projects/search", (int? offset, int? limit, string search_text) => Page("projects",
                p => Has(p, "project_id", search_text) || Has(p, "description", search_text), offset, limit));
            gl.MapPost("projects", async (HttpRequest r) => Create("projects", await Body(r), "id", "project_id"));
        }

        /// <summary>
        /// Checks the invoice against the environment as the API does, then keeps it.
        /// </summary>
        private IResult CreateInvoice(JsonObject invoice) => Locked(() =>
        {
            var problems = new List<string>();
            var vendor = List("vendors").FirstOrDefault(v => (int?)v["vendor_id"] == (int?)invoice["vendor_id"]);
            if (vendor == null) problems.Add($"Vendor {invoice["vendor_id"]} does not exist.");
            if (string.IsNullOrWhiteSpace((string)invoice["invoice_number"])) problems.Add("An invoice number is required.");

            var distributions = Items(invoice, "distributions");
            foreach (var distribution in distributions)
            {
                if (!List("accounts").Any(a => Same(a, "account_number", (string)distribution["account_number"])))
                    problems.Add($"Account '{distribution["account_number"]}' does not exist.");
                foreach (var split in Items(distribution, "distribution_splits"))
                {
                    if (split["ui_project_id"] != null && !List("projects").Any(p => Same(p, "project_id", (string)split["ui_project_id"])))
                        problems.Add($"Project '{split["ui_project_id"]}' does not exist.");
                    foreach (var code in Items(split, "transaction_code_values"))
                    {
                        if (!List($"transactioncodes/{(int?)code["id"]}").Any(v => Same(v, "value", (string)code["value"])))
                            problems.Add($"'{code["value"]}' is not a value of transaction code {code["id"]} ('{code["name"]}').");
                    }
                }
            }

            var total = distributions.Sum(d => (decimal?)d["amount"] ?? 0);
            if (distributions.Count > 0 && total != ((decimal?)invoice["amount"] ?? 0))
                problems.Add($"The distributions total {total}, not the invoice amount {invoice["amount"]}.");
            if (problems.Count > 0) throw new Fail(400, "The invoice is not valid.", problems.ToArray());

            invoice["vendor_name"] = vendor!["vendor_name"]?.DeepClone();
            invoice["attachments"] = new JsonArray();
            Keep("invoices", invoice, "invoice_id");
            return Results.Json(new { record_id = (int)invoice["invoice_id"] });
        });

        /// <summary>
        /// Multipart form data: the attachment as JSON in "attachment", a physical one's file in
        /// "file".
        /// </summary>
        private async Task<IResult> CreateAttachmentAsync(HttpRequest r)
        {
            var form = await r.ReadFormAsync();
            var attachment = JsonNode.Parse(form["attachment"].ToString() is { Length: > 0 } text ? text : "{}")!.AsObject();
            var file = form.Files["file"];
            byte[] content = null;
            if (file != null)
            {
                using var copy = new MemoryStream();
                await file.CopyToAsync(copy);
                content = copy.ToArray();
            }

            return Locked(() =>
            {
                var invoice = List("invoices").FirstOrDefault(i => (int?)i["invoice_id"] == (int?)attachment["parent_id"])
                    ?? throw new Fail(400, "The attachment is not valid.", $"Invoice {attachment["parent_id"]} does not exist.");
                switch ((string)attachment["type"])
                {
                    case "Link" when string.IsNullOrWhiteSpace((string)attachment["url"]):
                        throw new Fail(400, "The attachment is not valid.", "A link attachment needs a URL.");
                    case "Link":
                        break;
                    case "Physical" when content == null:
                        throw new Fail(400, "The attachment is not valid.", "A physical attachment needs its file.");
                    case "Physical":
                        attachment["size"] = content.Length;
                        attachment["content"] = Convert.ToBase64String(content);
                        break;
                    default:
                        throw new Fail(400, "The attachment is not valid.", $"Unknown attachment type '{attachment["type"]}'.");
                }

                attachment["attachment_id"] = ++_next;
                invoice["attachments"]!.AsArray().Add(attachment);
                return Results.Json(new { record_id = (int)attachment["attachment_id"] });
            });
        }

        private IResult Create(string list, JsonObject item, string idName, string required) => Locked(() =>
        {
            if (string.IsNullOrWhiteSpace(item[required]?.ToString())) throw new Fail(400, $"'{required}' is required.");
            Keep(list, item, idName);
            return Results.Json(item);
        });

        private void Keep(string list, JsonObject item, string idName)
        {
            if (idName != null) item[idName] = ++_next;
            List(list).Add(item);
        }

        private IResult Page(string list, Func<JsonObject, bool> filter, int? offset, int? limit) => Locked(() =>
        {
            var matches = List(list).Where(filter).ToList();
            return new JsonObject { ["count"] = matches.Count, ["value"] = Array(matches.Skip(offset ?? 0).Take(limit ?? 500)) };
        });

        private JsonObject Find(string list, string idName, int id)
            => List(list).FirstOrDefault(i => (int?)i[idName] == id) ?? throw new Fail(404, $"No {list.TrimEnd('s')} with {idName} {id}.");

        private List<JsonObject> List(string name) => _lists.TryGetValue(name, out var list) ? list : _lists[name] = new();

        private static List<JsonObject> Items(JsonObject item, string name) => (item[name] as JsonArray ?? new JsonArray()).OfType<JsonObject>().ToList();

        private static JsonArray Array(IEnumerable<JsonObject> items) => new(items.Select(i => (JsonNode)i.DeepClone()).ToArray());

        private static bool Has(JsonObject item, string name, string text)
            => text == null || ((string)item[name] ?? "").Contains(text, StringComparison.OrdinalIgnoreCase);

        private static bool Same(JsonObject item, string name, string value) => string.Equals((string)item[name], value, StringComparison.OrdinalIgnoreCase);

        private static async Task<JsonObject> Body(HttpRequest r)
            => (await JsonNode.ParseAsync(r.Body))?.AsObject() ?? throw new Fail(400, "A JSON body is required.");

        private IResult Locked(Func<IResult> run)
        {
            lock (_gate) return run();
        }

        private IResult Locked(Func<JsonNode> run)
        {
            lock (_gate) return Results.Json(run());
        }
    }
}
