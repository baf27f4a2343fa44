/*
 * Drives the Xero connector's settings, sign-in, lookups, searches and invoice uploads through the
 * program's routes, all in the one organisation the shared environment seeded. Each test builds
 * its own ConnectorApi with the environment's tenant and token, and some tests then replace either
 * one. Expected ids are written as {name} placeholders and swapped for the ids the environment
 * recorded at setup. Invoice uploads are checked by reading the invoice back through the
 * environment's API client. Invoice numbers that must not clash get random suffixes.
 */
using System.Text.Json.Nodes;
using BackEnd.Tests.Connectors;
using BackEnd.Tests.FinancialEdgeNxt;

namespace BackEnd.Tests.Xero;

/// <summary>
/// The Xero connector's jobs (035) through the program's routes, against the Xero stand-in
/// (stubs/RemoteApis/Xero.cs) on its fixed hosts.
/// </summary>
public class XeroTests : IClassFixture<XeroEnvironment>
{
    private readonly XeroEnvironment _env;
    private readonly ConnectorApi _api;

    public XeroTests(XeroEnvironment env)
    {
        _env = env;
        _api = env.Api(XeroEnvironment.ConnectorId);
        // The tenant setting pairs a name and an id with " || "; the id is the tenant read at
        // setup.
        _api.ConnectionSettings = Connection("Organisation || " + env.Tenant);
        _api.Authorisation = XeroEnvironment.Authorisation(env.Token);
    }

    private static object Connection(string tenant) => new { XeroEnvironment.RedirectUri, Tenant = tenant };

    /// <summary>
    /// Joins one string property of every entry in the named list with "|"; an empty list gives "".
    /// </summary>
    private static string Names(Answer answer, string list, string property = "name") => string.Join("|", answer[list].Select(n => n.GetProperty(property).GetString()));

    /// <summary>
    /// The filter list is joined with op, e.g. Query("And", ("Name", "Equals", "PO-1")) gives one
    /// filter under operator And.
    /// </summary>
    private static object Query(string op, params (string Field, string Op, string Value)[] filters)
        => new { query = new { @operator = op, filters = filters.Select(f => new { fieldId = f.Field, @operator = f.Op, value = f.Value }) } };

    [Fact]
    public async Task Settings_sign_in_through_oAuthCallback_check_and_heartbeat()
    {
        var settings = await _api.GetAsync("settings");
        // Both the keys and their order must match exactly.
        Assert.Equal(["RedirectUri", "Tenant"], settings.Json.EnumerateArray().Select(s => s.GetProperty("key").GetString()));

        // Signs in afresh through the shared sign-in helper, so the token used below is not the
        // one the environment made.
        var (authorisationUri, token) = await SkyEnvironment.SignInAsync(_api);

        // Only the host of the authorisation URI is checked, not its path or query.
        Assert.Equal("oauth.services.prirator.net", new Uri(authorisationUri).Host);
        _api.Authorisation = XeroEnvironment.Authorisation(token);
        Assert.Equal("Success", (await _api.PostAsync("check")).Status);
        Assert.True((await _api.GetAsync("heartbeat")).Json.GetProperty("alive").GetBoolean());
    }

    [Theory]
    [InlineData("LookupCurrency", "New Zealand Dollar|Australian Dollar", "NZD|AUD")]
    [InlineData("LookupTaxRates", "GST on Expenses|No GST", "INPUT2|NONE")]
    [InlineData("LookupTrackingCategory", "Region|Department", "{Region}|{Department}")]
    [InlineData("LookupTrackingCategoryOptions", "North|South|Sales", "{North}|{South}|{Sales}")]
    public async Task Lookups_list_names_and_ids(string key, string names, string values)
    {
        var answer = await _api.RunAsync("lookup", key, "values");

        Assert.Equal("Success", answer.Status);
        Assert.Equal(names, Names(answer, "values"));
        // Replaces each {key} with its recorded id, so "{North}|{South}|{Sales}" becomes the three
        // tracking-option ids. Currency and tax rows have no braces and compare as written.
        Assert.Equal(_env.Ids.Aggregate(values, (v, id) => v.Replace("{" + id.Key + "}", id.Value)), Names(answer, "values", "value"));
    }

    [Fact]
    public async Task A_lookup_fills_its_display_and_output_formats()
    {
        // Placeholders take record fields; {Missing} names none and comes out empty, which gives
        // "INPUT2-".
        var answer = await _api.RunAsync("lookup", "LookupTaxRates", "values", new { DisplayFormat = "{Name} ({EffectiveRate}%)", OutputFormat = "{TaxType}-{Missing}" });

        Assert.Equal("GST on Expenses (15%)|No GST (0%)", Names(answer, "values"));
        Assert.Equal("INPUT2-|NONE-", Names(answer, "values", "value"));
    }

    [Theory]
    [InlineData("{tenant}", "forged", "Unauthorised", "OAuth sign-in required after invalidating current token")]
    [InlineData("{tenant}", null, "Unauthorised", "OAuth sign-in required")]
    [InlineData("00000000-1111-2222-3333-444444444444", "", "Unauthorised", "AuthorizationUnsuccessful")]
    [InlineData("Organisation || not-a-guid", "", "Error", "Invalid tenant name and id defined in connection settings")]
    public async Task A_refused_token_a_missing_sign_in_or_another_tenant_is_reported(string tenant, string token, string status, string error)
    {
        // The first two rows set the bare tenant id, without the "Organisation || " name part the
        // constructor uses.
        _api.ConnectionSettings = Connection(tenant.Replace("{tenant}", _env.Tenant));
        // An empty token keeps the constructor's valid authorisation, null removes it, and
        // "forged" replaces it with a token Xero never issued.
        if (token != "") _api.Authorisation = token == null ? null : XeroEnvironment.Authorisation(Forged());

        var answer = await _api.RunAsync("lookup", "LookupCurrency", "values");

        Assert.Equal(status, answer.Status);
        Assert.Contains(error, Assert.Single(answer.Errors));
        // After the forged token is refused, a later check on the same settings also reports
        // Unauthorised.
        if (token == "forged") Assert.Equal("Unauthorised", (await _api.PostAsync("check")).Status);
    }

    /// <summary>
    /// A token in Xero's form that Xero never issued.
    /// </summary>
    private static string Forged()
    {
        // Base64url without padding: "=" is trimmed, "+" becomes "-" and "/" becomes "_".
        static string Part(string json) => Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(json)).TrimEnd('=').Replace('+', '-').Replace('/', '_');
        // The header names no signature algorithm, the payload carries a random user id, and
        // nothing follows the final dot.
        return $"{Part("""{"alg":"none"}""")}.{Part($$"""{"xero_userid":"{{Guid.NewGuid()}}"}""")}.";
    }

    [Theory]
    [InlineData("SearchAccounts", "Name", "Contains", "ad", "Advertising")]
    [InlineData("SearchContacts", "Name", "StartsWith", "acme", "Acme Supplies|Acme Logistics")]
    [InlineData("SearchInventoryItems", "Name", "EndsWith", "CARTRIDGE", "Toner cartridge")]
    [InlineData("SearchPurchaseOrders", "Reference", "Contains", "ton", "PO-2")]
    [InlineData("SearchPurchaseOrders", "PurchaseOrderNumber", "Equals", "PO-1", "PO-1")]
    [InlineData("SearchContacts", "Name", "Equals", "Nobody", "")]
    public async Task Searches_filter_on_a_field(string key, string field, string op, string value, string names)
    {
        // A single filter is joined with And; the inline rows show that the matching ignores case,
        // since "acme" finds both Acme contacts.
        var answer = await _api.RunAsync("search", key, "search", arguments: Query("And", (field, op, value)));

        Assert.Equal("Success", answer.Status);
        Assert.Equal(names, Names(answer, "nodes"));
        // Each node's id must be the one recorded at setup under its name, e.g. "PO-2" by
        // purchase-order number.
        Assert.All(answer["nodes"], n => Assert.Equal(_env.Ids[n.GetProperty("name").GetString()!], n.GetProperty("id").GetString()));
    }

    [Fact]
    public async Task A_search_joins_filters_with_or_and_stops_at_the_results_limit()
    {
        // The Colour filter names no account field; with Or, the other two filters still find
        // their accounts.
        var query = Query("Or", ("Code", "Equals", "429"), ("Name", "Contains", "bank"), ("Colour", "Equals", "red"));

        Assert.Equal("General Expenses|Business Bank", Names(await _api.RunAsync("search", "SearchAccounts", "search", arguments: query), "nodes"));
        // With a limit of 1, only the first of the two matches comes back.
        Assert.Equal("General Expenses", Names(await _api.RunAsync("search", "SearchAccounts", "search", new { ResultsLimit = "1" }, query), "nodes"));
    }

    /// <summary>
    /// Two payments add up to 103.25. The first selects its bank account by code and the second by
    /// id, and "{Business Bank}" is replaced once the invoice is built.
    /// </summary>
    private const string TwoPayments = """
        { "Payment 1": { "template": "Payment", "fields": { "Account Code": "090", "Amount": "50", "Date": "2024-03-06", "Reference": "First" } },
          "Payment 2": { "template": "Payment", "fields": { "Account Id": "{Business Bank}", "Amount": "53.25", "Status": "Authorised" } } }
        """;

    private JsonNode Invoice(string number, string status = "AUTHORISED", string contact = "{Acme Supplies}", string account = "429", string payments = null) => JsonNode.Parse($$"""
        { "fields": { "Invoice Type": "ACCPAY", "Status Code": "{{status}}", "Contact ID": "{{contact}}", "Currency Code": "NZD", "Invoice Number": "{{number}}",
                      "Invoice Date": "2024-03-05", "Due Date": "2024-04-05", "Is Tax Inclusive": "false", "Attach Document": "Yes" },
          "fieldSets": {
            "Line Items": { "fieldSets": {
              "Line Item 1": { "template": "Line Item", "fields": { "Account Code": "{{account}}", "Description": "Copy paper", "Item Code": "PAPER", "Quantity": "10", "Unit Amount": "5.50", "Tax Rate": "INPUT2", "Tax Amount": "8.25" },
                               "fieldSets": { "Tracking Categories": { "fields": { "Region": "North", "Department": "Sales" } } } },
              "Line Item 2": { "template": "Line Item", "fields": { "Account Code": "400", "Description": "Flyers", "Total": "40", "Tax Rate": "NONE" } } } },
            "Payments": { "fieldSets": {{payments ?? TwoPayments}} } } }
        """.Replace("{Acme Supplies}", _env.Ids["Acme Supplies"]).Replace("{Business Bank}", _env.Ids["Business Bank"]));

    [Fact]
    public async Task Invoice_upload_creates_the_invoice_with_its_lines_attaches_the_file_and_pays_it()
    {
        // The upload carries a UnitDecimalPlaces run setting of 4.
        var answer = await _api.UploadAsync("Invoice", "scanned bill"u8.ToArray(), "bill.pdf", Invoice("INV-1"), new { UnitDecimalPlaces = "4" });

        Assert.Equal("Success", answer.Status);
        var invoice = await _env.InvoiceAsync("INV-1");
        Assert.Equal(("ACCPAY", "PAID", "Exclusive", "NZD"), ((string)invoice["Type"], (string)invoice["Status"], (string)invoice["LineAmountTypes"], (string)invoice["CurrencyCode"]));
        Assert.Equal(["Copy paper", "Flyers"], invoice["LineItems"]!.AsArray().Select(l => (string)l!["Description"]));
        Assert.Equal("Region=North Department=Sales", string.Join(" ", invoice["LineItems"]![0]!["Tracking"]!.AsArray().Select(t => $"{t!["Name"]}={t["Option"]}")));
        Assert.Equal([50m, 53.25m], invoice["Payments"]!.AsArray().Select(p => (decimal)p!["Amount"]!));
        // The length is the byte count of "scanned bill": 12 ASCII characters.
        Assert.Equal(("bill.pdf", 12), ((string)invoice["Attachments"]![0]!["FileName"], (int)invoice["Attachments"]![0]!["ContentLength"]!));
    }

    [Fact]
    public async Task Invoice_upload_attaches_a_file_to_an_existing_invoice_on_its_own()
    {
        // An empty Payments set leaves this invoice unpaid, so only its creation and attachment
        // happen here.
        await _api.UploadAsync("Invoice", "x"u8.ToArray(), "bill.pdf", Invoice("INV-2", payments: "{}"));
        var id = (string)(await _env.InvoiceAsync("INV-2"))["InvoiceID"];

        // These fields hold only the target invoice id, so the upload adds a file to INV-2 and
        // creates no invoice.
        var answer = await _api.UploadAsync("Invoice", "page two"u8.ToArray(), "page2.png", JsonNode.Parse($$"""{ "fields": { "Attach Document To Invoice": "{{id}}" } }"""));

        Assert.Equal("Success", answer.Status);
        // The first file stays and the second is added after it.
        Assert.Equal(["bill.pdf", "page2.png"], (await _env.InvoiceAsync("INV-2"))["Attachments"]!.AsArray().Select(a => (string)a!["FileName"]));
    }

    [Theory]
    [InlineData("SUBMITTED", "{Acme Supplies}", "999", null, "Account code '999' is not a valid code for this document.")]
    [InlineData("SUBMITTED", "7d0f3c2e-0000-4000-8000-000000000001", "429", null, "The contact with ContactID 7d0f3c2e-0000-4000-8000-000000000001 does not exist.")]
    [InlineData("SUBMITTED", "{Acme Supplies}", "429", null, "Payment can only be made against an authorised invoice.")]
    [InlineData("AUTHORISED", "{Acme Supplies}", "429", """{ "P1": { "template": "Payment", "fields": { "Account Code": "090", "Amount": "500" } } }""", "not exceed the amount outstanding")]
    [InlineData("AUTHORISED", "{Acme Supplies}", "429", """{ "P1": { "template": "Payment", "fields": { "Account Code": "777", "Amount": "5" } } }""", "Account could not be found.")]
    [InlineData("AUTHORISED", "{Acme Supplies}", "429", """{ "P1": { "template": "Payment", "fields": { "Amount": "5", "Status": "Pending" } } }""", "Payment status 'Pending' is not supported")]
    public async Task Invoice_upload_reports_what_Xero_refuses(string status, string contact, string account, string payments, string error)
    {
        // A random number keeps each row's invoice apart from the others and from INV-1 and INV-2.
        var answer = await _api.UploadAsync("Invoice", "x"u8.ToArray(), "x.pdf", Invoice("E-" + Guid.NewGuid().ToString("N")[..6], status, contact, account, payments));

        Assert.Equal("Error", answer.Status);
        Assert.Contains(error, Assert.Single(answer.Errors));
    }

    [Theory]
    [InlineData("{Birch Office}", "AUD", null, "Success")]
    [InlineData("", "AUD", "A Contact must be specified for this type of transaction.", "ConnectionError")]
    [InlineData("{Birch Office}", "XYZ", "Requested value 'XYZ' was not found.", "ConnectionError")]
    public async Task UploadInvoiceHeader_creates_a_one_line_invoice_or_reports_what_is_wrong(string contact, string currency, string error, string status)
    {
        // The number is random so the readback at the end finds only this row's invoice.
        var number = "H-" + Guid.NewGuid().ToString("N")[..6];
        var fields = JsonNode.Parse($$"""
            { "fields": { "Invoice Type": "ACCREC", "Status Code": "DRAFT", "Contact ID": "{{contact.Replace("{Birch Office}", _env.Ids["Birch Office"])}}", "Invoice Number": "{{number}}",
                          "Currency Code": "{{currency}}", "Account Code": "400", "Description": "Consulting", "Total": "115", "Tax Amount": "15", "Tax Rate": "INPUT2" } }
            """);

        var answer = await _api.UploadAsync("UploadInvoiceHeader", "scan"u8.ToArray(), "scan.pdf", fields);

        Assert.Equal(status, answer.Status);
        // Error rows stop after checking the single message; no invoice is read back for them.
        if (error != null)
        {
            Assert.Contains(error, Assert.Single(answer.Errors));
            return;
        }

        var invoice = await _env.InvoiceAsync(number);
        // The fields set no tax-inclusive flag, yet the test expects Inclusive; the 115 total
        // already includes the 15 of tax.
        Assert.Equal(("ACCREC", "DRAFT", "Inclusive", "AUD"), ((string)invoice["Type"], (string)invoice["Status"], (string)invoice["LineAmountTypes"], (string)invoice["CurrencyCode"]));
        var line = invoice["LineItems"]![0]!;
        Assert.Equal(("400", "Consulting", 115m, "INPUT2"), ((string)line["AccountCode"], (string)line["Description"], (decimal)line["LineAmount"]!, (string)line["TaxType"]));
        Assert.Equal("scan.pdf", (string)invoice["Attachments"]![0]!["FileName"]);
    }
}
