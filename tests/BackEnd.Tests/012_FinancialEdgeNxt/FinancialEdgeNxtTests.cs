using System.Text.Json.Nodes;
using BackEnd.Tests.Connectors;

namespace BackEnd.Tests.FinancialEdgeNxt;

/// <summary>
/// The Financial Edge NXT connector's jobs, run through the program's connector routes against the
/// SKY API stand-in.
/// </summary>
public class FinancialEdgeNxtTests : IClassFixture<SkyEnvironment>
{
    private readonly SkyEnvironment _env;
    private readonly ConnectorApi _api;

    public FinancialEdgeNxtTests(SkyEnvironment env)
    {
        _env = env;
        // Binds the client to this connector, gives it the fixture's Custom settings and
        // authorises it with the token the fixture issued.
        _api = env.Api(SkyEnvironment.ConnectorId);
        _api.ConnectionSettings = SkyEnvironment.Custom;
        _api.Authorisation = SkyEnvironment.Authorisation(env.Token);
    }

    [Fact]
    public async Task Connection_settings_check_and_heartbeat()
    {
        // The settings route answers with an array of key and defaultValue pairs. The next
        // assertion compares the keys in order, so it also fixes the order in which the route
        // lists them.
        var settings = (await _api.GetAsync("settings")).Json.EnumerateArray().ToDictionary(s => s.GetProperty("key").GetString(), s => s.GetProperty("defaultValue").GetString());
        Assert.Equal(["OAuthRegistration", "AuthorisationType", "ClientId", "ClientSecret", "RedirectUri"], settings.Keys);
        Assert.Equal("Implicit", settings["AuthorisationType"]);
        Assert.True((await _api.GetAsync("heartbeat")).Json.GetProperty("alive").GetBoolean());

        Assert.Equal("Success", (await _api.PostAsync("check")).Status);
        _api.Authorisation = SkyEnvironment.Authorisation("nonsense");
        Assert.Equal("Unauthorised", (await _api.PostAsync("check")).Status);
    }

    [Theory]
    [InlineData("Custom", "Authorization Code", "oauth2.sky.blackbaud.com")]
    [InlineData("Custom", "Implicit", "oauth2.sky.blackbaud.com")]
    [InlineData("Inbuilt", "Authorization Code", "oauth.services.prirator.net")]
    [InlineData("Inbuilt", "Implicit", "oauth.services.prirator.net")]
    public async Task Interactive_sign_in_completes_through_oAuthCallback(string registration, string grant, string host)
    {
        // Replaces the fixture's settings wholesale. Custom registrations must send the user to
        // SKY's own OAuth host and Inbuilt ones to the program's host, whatever the grant type.
        _api.ConnectionSettings = new { OAuthRegistration = registration, AuthorisationType = grant, ClientId = "fe-client", ClientSecret = "secret" };

        // Returns the authorisation URI the connector produced together with the token gained
        // through the oAuthCallback route.
        var (authorisationUri, token) = await SkyEnvironment.SignInAsync(_api);

        Assert.Equal(host, new Uri(authorisationUri).Host);
        _api.Authorisation = SkyEnvironment.Authorisation(token);
        Assert.Equal("Success", (await _api.PostAsync("check")).Status);
    }

    /// <summary>
    /// Lookup names take a different shape per key: an account number before its description, a
    /// vendor name before its code, and box numbers as number, state and percentage. "East 9" is
    /// listed before "East 10", so these values are not in ordinal string order, and "department"
    /// finds the Department field regardless of case.
    /// </summary>
    [Theory]
    [InlineData("Account", "", "01-2000-00 - Accounts payable|01-5000-00 - Office supplies|01-5100-00 - Postage")]
    [InlineData("Project", "", "P-ALPHA - Alpha outreach|P-BETA - Beta building")]
    [InlineData("Vendor", "", "Acme Logistics - C-300|Acme Supplies - C-100|Birch Office - C-200")]
    [InlineData("InvoiceCustomFields", "", "Approver|Department")]
    [InlineData("InvoiceCustomFieldValues", "CustomField=department", "Finance|Facilities|IT")]
    [InlineData("TransactionCodes", "", "Grant|Region")]
    [InlineData("TransactionCodeValues", "TransactionCode=region", "East 9|East 10|North|South")]
    [InlineData("VendorDefaultBoxNumbersLookup", "VendorId={Acme}", "1 | NY | 33.33|3 | CA | 33.34|7 | NY | 33.33")]
    public async Task Lookups_list_the_environments_values_by_name(string key, string setting, string names)
    {
        // Settings turns "Key=value" into a one-entry dictionary, with the value filled, and turns
        // an empty string into null so that no settings are sent.
        var answer = await _api.RunAsync("lookup", key, "values", Settings(setting));

        Assert.Equal("Success", answer.Status);
        Assert.Equal(names, string.Join("|", answer["values"].Select(v => v.GetProperty("name").GetString())));
    }

    [Fact]
    public async Task A_lookup_stops_at_MaxResults_and_gives_the_output_format()
    {
        // Only two vendors come back, and they are {Acme} and {Birch}. The Vendor lookup above
        // lists Acme Logistics first by name, so the cap is not simply the first two of that
        // name-sorted list. Each value carries a vendor id, while the name holds the display text.
        var answer = await _api.RunAsync("lookup", "Vendor", "values", new { MaxResults = "2" });

        Assert.Equal(_env.Fill("{Acme} {Birch}"), string.Join(" ", answer["values"].Select(v => v.GetProperty("value").GetString())));
    }

    [Theory]
    [InlineData("InvoiceCustomFieldValues", "CustomField=", "Custom Field name is required to lookup values.")]
    [InlineData("InvoiceCustomFieldValues", "CustomField=Colour", "Could not find Custom Field 'Colour'.")]
    [InlineData("TransactionCodeValues", "TransactionCode=Nope", "Could not find Transaction Code 'Nope'.")]
    [InlineData("VendorDefaultBoxNumbersLookup", "VendorId=abc", "A valid Vendor ID is required to lookup default box numbers")]
    [InlineData("VendorDefaultBoxNumbersLookup", "VendorId=999", "No vendor with vendor_id 999.")]
    public async Task Lookups_refuse_a_missing_or_unknown_name_or_id(string key, string setting, string error)
    {
        var answer = await _api.RunAsync("lookup", key, "values", Settings(setting));

        Assert.Equal("Error", answer.Status);
        Assert.Contains(error, Assert.Single(answer.Errors));
    }

    [Theory]
    [InlineData("Account", "01-5", "01-5000-00|01-5100-00", "{Supplies}|{Postage}")]
    [InlineData("Project", "beta", "P-BETA", "P-BETA")]
    [InlineData("Vendor", "acme", "Acme Logistics|Acme Supplies", "{Logistics}|{Acme}")]
    public async Task Searches_find_by_name(string key, string text, string names, string ids)
    {
        // The search types route offers exactly one type for each key, and its id is the key
        // itself.
        Assert.Equal(key, Assert.Single((await _api.RunAsync("search", key, "types"))["types"]).GetProperty("id").GetString());

        // A Name filter with the Contains operator. "acme" matches "Acme ...", so the match
        // ignores case, and "01-5" matches account numbers.
        var answer = await _api.RunAsync("search", key, "search", arguments: new { query = new { filters = new[] { new { fieldId = "Name", @operator = "Contains", value = text } } } });

        // Search nodes are named by account number, project code or vendor name alone, without the
        // descriptions and codes that lookups append.
        Assert.Equal(names, string.Join("|", answer["nodes"].Select(n => n.GetProperty("name").GetString())));
        Assert.Equal(_env.Fill(ids), string.Join("|", answer["nodes"].Select(n => n.GetProperty("id").GetString())));
    }

    [Theory]
    [InlineData("lookup", "Account", "values")]
    [InlineData("search", "Vendor", "search")]
    public async Task A_token_the_SKY_API_refuses_answers_Unauthorised(string type, string key, string operation)
    {
        // Lookups and searches also answer Unauthorised, not Error, when the SKY API rejects the
        // token.
        _api.Authorisation = SkyEnvironment.Authorisation("nonsense");

        Assert.Equal("Unauthorised", (await _api.RunAsync(type, key, operation)).Status);
    }

    [Fact]
    public async Task PurchaseInvoiceUpload_creates_the_invoice_with_its_parts_and_attaches_the_file()
    {
        var file = "scanned invoice"u8.ToArray();
        // FailOnDuplicate is set, but INV-1 is new for {Acme}, so the upload has to succeed. The
        // attachment's lower-case "physical" type has to be accepted.
        var answer = await _api.UploadAsync("PurchaseInvoiceUpload", file, "invoice.pdf", Invoice("{Acme}", "INV-1", """{ "fields": { "Name": "Scan", "Type": "physical", "Media Type": "{Scan}" } }"""), new { FailOnDuplicate = "true" });

        Assert.Equal("Success", answer.Status);
        var invoice = await _env.GetAsync($"accountspayable/v1/invoices/{Assert.Single(answer["documentReferences"]).GetProperty("internalValue").GetString()}");
        var distribution = invoice["distributions"]![0]!;
        // "01-5000-00 | Office supplies" is stored as just the part before " | ", and "P-ALPHA |
        // Alpha outreach" likewise becomes P-ALPHA.
        Assert.Equal("01-5000-00", (string)distribution["account_number"]);
        Assert.Equal(["P-ALPHA", "P-BETA"], distribution["distribution_splits"]!.AsArray().Select(s => (string)s!["ui_project_id"]));
        // The split's two transaction code values resolve to the ids filled for {Region} and
        // {Grant}, in the order given. The name "grant" matches despite its lower case.
        Assert.Equal(_env.Fill("{Region} {Grant}"), string.Join(" ", distribution["distribution_splits"]![0]!["transaction_code_values"]!.AsArray().Select(v => v!["id"]!.ToString())));
        Assert.Equal("Finance", (string)distribution["custom_fields"]![0]!["value"]);
        Assert.Equal("Freight", (string)invoice["distributions"]![1]!["type_code"]);
        Assert.Equal("J. Smith", (string)invoice["custom_fields"]![0]!["value"]);
        // The Payment fieldSet's "Remit To" text "7" arrives as a numeric address id.
        Assert.Equal(7, (int)invoice["payment_details"]!["remit_to"]!["address_id"]!);
        // Use Default Box Numbers applies Acme's 33.33, 33.34 and 33.33 percent boxes to the
        // 1000.01 total. 1000.01 × 33.33% = 333.303, stored as 333.30 twice, and the third box
        // gets 333.41, so the three add up to 1000.01 exactly. The explicit box 14 row for 12.50
        // comes after them.
        Assert.Equal([333.3, 333.3, 333.41, 12.5], invoice["form1099_box_numbers"]!.AsArray().Select(b => (double)b!["amount"]!));
        var attachment = invoice["attachments"]![0]!;
        // The type comes back capitalised as Physical, and the content type follows the .pdf file
        // name.
        Assert.Equal(("Physical", "application/pdf"), ((string)attachment["type"], (string)attachment["file"]!["content_type"]));
        Assert.Equal(Convert.ToBase64String(file), (string)attachment["content"]);
    }

    [Fact]
    public async Task The_duplicate_check_refuses_a_second_invoice_only_when_asked()
    {
        var link = """{ "fields": { "Name": "Portal copy", "Type": "Link", "Link URL": "https://vendor.example/dup-1" } }""";
        // Neither of these two uploads asks for the duplicate check, so the second identical
        // invoice is accepted too.
        var first = await _api.UploadAsync("PurchaseInvoiceUpload", "x"u8.ToArray(), "x.pdf", Invoice("{Birch}", "DUP-1", link));
        Assert.Equal("Success", (await _api.UploadAsync("PurchaseInvoiceUpload", "x"u8.ToArray(), "x.pdf", Invoice("{Birch}", "DUP-1", link))).Status);

        // The same vendor and number with FailOnDuplicate set is refused with a single error.
        var refused = await _api.UploadAsync("PurchaseInvoiceUpload", "x"u8.ToArray(), "x.pdf", Invoice("{Birch}", "DUP-1", link), new { FailOnDuplicate = "true" });

        Assert.Equal("Error", refused.Status);
        Assert.Contains("duplicate Invoice was found", Assert.Single(refused.Errors));
        // The first invoice is still there with its link attachment, and the link URL is stored as
        // given.
        var invoice = await _env.GetAsync($"accountspayable/v1/invoices/{first["documentReferences"].Single().GetProperty("internalValue").GetString()}");
        Assert.Equal("https://vendor.example/dup-1", (string)invoice["attachments"]![0]!["url"]);
    }

    [Theory]
    [InlineData("999", "E-1", "Region", "No vendor with vendor_id 999.")]
    [InlineData("{Acme}", "", "Region", "Error: The invoice is not valid.\nDetails: An invoice number is required.")]
    [InlineData("{Acme}", "E-2", "Colour", "Could not find transaction code 'Colour'")]
    public async Task PurchaseInvoiceUpload_reports_what_the_invoice_lacks(string vendor, string number, string code, string error)
    {
        // The attachment has no fields, yet only the one expected error is reported. The vendor,
        // number and transaction code problems below are the ones the route must report.
        var answer = await _api.UploadAsync("PurchaseInvoiceUpload", "x"u8.ToArray(), "x.pdf", Invoice(vendor, number, """{ "ignored": true }""", code));

        Assert.Equal("Error", answer.Status);
        Assert.Contains(error, Assert.Single(answer.Errors));
    }

    [Theory]
    [InlineData(new[] { "Distributions" }, "Distribution[2]")]
    [InlineData(new[] { "Distributions", "Distribution[1]", "Splits" }, "Split[2]")]
    public async Task Designing_an_upload_adds_a_distribution_or_a_split(string[] path, string added)
    {
        // A design with one distribution holding one split. The path names either the
        // Distributions collection or the Splits of Distribution[1].
        var fieldSet = JsonNode.Parse("""{ "fieldSets": { "Distributions": { "fieldSets": { "Distribution[1]": { "template": "Distribution", "fieldSets": { "Splits": { "fieldSets": { "Split[1]": { "template": "Split" } } } } } } } } }""");

        // The customfields operation answers with exactly one new fieldSet, numbered one past the
        // last one in the given collection.
        var answer = await _api.RunAsync("upload", "PurchaseInvoiceUpload", "customfields", arguments: new { fieldSet, path });

        Assert.Equal(added, Assert.Single(answer.Json.GetProperty("customFields").GetProperty("fieldSets").EnumerateArray()).GetProperty("name").GetString());
    }

    [Fact]
    public async Task PurchaseInvoiceAttachmentUpload_adds_a_file_and_a_link_to_an_invoice()
    {
        // Both uploads go to the fixture's {Invoice}. page2.png must be stored as image/png, and
        // the link upload's own file is not what the link test reads back.
        var file = await _api.UploadAsync("PurchaseInvoiceAttachmentUpload", "page two"u8.ToArray(), "page2.png", Attachment("{Invoice}", """{ "fields": { "Name": "Page 2", "Type": "Physical" } }"""));
        var link = await _api.UploadAsync("PurchaseInvoiceAttachmentUpload", "x"u8.ToArray(), "x.png", Attachment("{Invoice}", """{ "fields": { "Name": "Statement", "Type": "Link", "Link URL": "https://vendor.example/s" } }"""));

        Assert.Equal(("Success", "Success"), (file.Status, link.Status));
        // Indexes 0 and 1 hold these two attachments only if {Invoice} had none before this test.
        var attachments = (await _env.GetAsync("accountspayable/v1/invoices/{Invoice}"))["attachments"]!.AsArray();
        Assert.Equal(("Physical", "image/png"), ((string)attachments[0]!["type"], (string)attachments[0]!["file"]!["content_type"]));
        Assert.Equal(("Link", "https://vendor.example/s"), ((string)attachments[1]!["type"], (string)attachments[1]!["url"]));
    }

    [Theory]
    [InlineData("abc", """{ "fields": { "Type": "Link", "Link URL": "https://x.example" } }""", "Invoice record id is not a valid integer: Value=abc")]
    [InlineData("5000", """{ "fields": { "Type": "Link", "Link URL": "https://x.example" } }""", "Invoice 5000 does not exist.")]
    [InlineData("{Invoice}", """{ "fields": { "Type": "Link" } }""", "A link attachment needs a URL.")]
    [InlineData("{Invoice}", """{ "fields": { "Type": "Shortcut" } }""", "Attachment type 'Shortcut' is not valid.")]
    [InlineData("{Invoice}", """{ "ignored": true }""", "Attachment fields are not defined")]
    public async Task PurchaseInvoiceAttachmentUpload_refuses_a_bad_invoice_id_or_attachment(string invoiceId, string attachment, string error)
    {
        var answer = await _api.UploadAsync("PurchaseInvoiceAttachmentUpload", "x"u8.ToArray(), "x.pdf", Attachment(invoiceId, attachment));

        Assert.Equal("Error", answer.Status);
        Assert.Contains(error, Assert.Single(answer.Errors));
    }

    /// <summary>
    /// Splits at every '=' and keeps the first two parts, so "CustomField=" yields an empty value.
    /// Only the value is passed through Fill.
    /// </summary>
    private Dictionary<string, string> Settings(string setting) => setting.Length == 0 ? null : new() { [setting.Split('=')[0]] = _env.Fill(setting.Split('=')[1]) };

    /// <summary>
    /// The $$ raw string interpolates only {{...}}, so single braces stay as JSON and placeholders.
    /// Fill runs over the whole text, so placeholders inside invoiceId and the attachment JSON are
    /// filled too.
    /// </summary>
    private object Attachment(string invoiceId, string attachment)
        => JsonNode.Parse(_env.Fill($$"""{ "fields": { "Invoice Id": "{{invoiceId}}" }, "fieldSets": { "Attachment": {{attachment}} } }"""));

    /// <summary>
    /// The amounts are consistent: 600.01 + 400 = 1000.01, the invoice Amount, and the splits give
    /// 400.01 + 200 = 600.01 for Distribution[1]. The code argument replaces only the first
    /// transaction code name, which the error test uses to send an unknown one.
    /// </summary>
    private object Invoice(string vendor, string number, string attachment, string code = "Region") => JsonNode.Parse(_env.Fill($$"""
        { "fields": { "Vendor Id": "{{vendor}}", "Invoice Number": "{{number}}", "Amount": "1000.01", "Invoice Date": "2024-03-05", "Use Default Box Numbers": "true" },
          "fieldSets": {
            "Distributions": { "fieldSets": {
              "Distribution[1]": { "template": "Distribution", "fields": { "Account Number": "01-5000-00 | Office supplies", "Amount": "600.01" }, "fieldSets": {
                "Splits": { "fieldSets": {
                  "Split[1]": { "template": "Split", "fields": { "Amount": "400.01", "Project Id": "P-ALPHA | Alpha outreach" }, "fieldSets": {
                    "Transaction Code Values": { "fieldSets": {
                      "Transaction Code Value[1]": { "template": "Transaction Code Value", "fields": { "Name": "{{code}}", "Value": "North" } },
                      "Transaction Code Value[2]": { "template": "Transaction Code Value", "fields": { "Name": "grant", "Value": "G-2024" } } } } } },
                  "Split[2]": { "template": "Split", "fields": { "Amount": "200", "Project Id": "P-BETA" } } } },
                "Custom Fields": { "fieldSets": { "Custom Field[1]": { "template": "Custom Field", "fields": { "Field Name": "Department", "Value": "Finance" } } } } } },
              "Distribution[2]": { "template": "Distribution", "fields": { "Account Number": "01-5100-00", "Amount": "400", "Type Code": "Freight" } } } },
            "Custom Fields": { "fieldSets": { "Custom Field[1]": { "template": "Custom Field", "fields": { "Field Name": "Approver", "Value": "J. Smith" } } } },
            "Payment": { "fields": { "Remit To": "7", "Payment Method": "Check" } },
            "Form 1099 Box Numbers": { "fieldSets": { "Form 1099 Box Numbers[1]": { "template": "Form 1099 Box Numbers", "fields": { "Number": "14", "State": "TX", "Amount": "12.5" } } } },
            "Attachment": {{attachment}} } }
        """));
}
