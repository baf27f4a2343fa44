/*
 * Runs the TalviTra.Altitude connector's lookups, searches, uploads and table query through
 * ConnectorApi, against the talvitra/ address on RemoteServer. Reference data is posted there
 * once, through a shared lazy task that every entry point awaits before acting. Uploaded invoices
 * and requests stay on the remote side, so the invoice number search uses a prefix that no other
 * test's invoice shares. Expected names, totals, orderings and error texts all follow from the
 * seeded records.
 */
using System.Net.Http.Json;
using System.Text.Json;
using BackEnd.Tests.Connectors;

namespace BackEnd.Tests.TalviTra;

/// <summary>
/// The TalviTra connector's jobs, run through the program's connector routes against the TalviTra
/// stand-in, over records the tests post to it first.
/// </summary>
public class TalviTraTests(ConnectorsFactory factory) : IClassFixture<ConnectorsFactory>
{
    /// <summary>
    /// The field is static, so seeding runs once across the instances xUnit creates, one per test.
    /// Lazy's default thread-safe mode makes concurrent first callers share one task, and a failed
    /// seeding stays faulted for every later await.
    /// </summary>
    private static readonly Lazy<Task> Seeded = new(SeedAsync);
    private readonly ConnectorApi _api = Api(factory, "pw");

    /// <summary>
    /// The password is a parameter so that the check test can build a second client with an empty
    /// password.
    /// </summary>
    private static ConnectorApi Api(ConnectorsFactory factory, string password) => new(factory.CreateClient(), "TalviTra.Altitude")
    {
        ConnectionSettings = new { ApiBaseUrl = RemoteServer.BaseUrl + "talvitra/", ClientId = "dca", ClientSecret = "secret", Username = "jo", Password = password }
    };

    private static async Task SeedAsync()
    {
        // The trailing slash keeps each relative list name under seed/ when the path is resolved.
        using var client = new HttpClient { BaseAddress = new Uri(RemoteServer.BaseUrl + "talvitra/seed/") };
        // Posts all records of one list as a single JSON array. A non-success status throws and
        // faults the seeding.
        async Task Seed(string list, params object[] records) => (await client.PostAsJsonAsync(list, records)).EnsureSuccessStatusCode();

        await Seed("gstcodes", new { code = 1, description = "GST 10%", calculationRate = 0.1 }, new { code = 2, description = "Free of GST", calculationRate = 0 });
        // Creditor 300 is inactive, so the ActiveFlag 'Y' filter leaves it out.
        await Seed("creditorcategorysites", new { creditorId = 100, categoryCode = 1, creditorName = "Acme Pty Ltd", activeFlag = "Y" },
            new { creditorId = 200, categoryCode = 2, creditorName = "Bolt Supplies", activeFlag = "Y" }, new { creditorId = 300, categoryCode = 1, creditorName = "Acme Cleaning", activeFlag = "N" });
        await Seed("requisitioners", new { requisitionerId = 7, requisitionerName = "Jo Smith", requisitionerPosition = "Works Manager" },
            new { requisitionerId = 8, requisitionerName = "Al Brown", requisitionerPosition = "Librarian" });
        await Seed("memotypes", new { type = 1, description = "General note" }, new { type = 2, description = "Dispute" });
        // Order 5001 totals 100 + 10 + 50 + 5 = 165 including GST, the figure the purchase order
        // search expects.
        await Seed("purchaseorders",
            new { orderId = 5001, creditorId = 100, description = "Road base", lines = new[] { new { orderLineId = 1, description = "Gravel", value = 100, gstValue = 10 }, new { orderLineId = 2, description = "Sand", value = 50, gstValue = 5 } } },
            new { orderId = 5002, creditorId = 200, description = "Bolts", lines = new[] { new { orderLineId = 1, description = "M8 bolts", value = 50, gstValue = 5 } } },
            new { orderId = 5003, creditorId = 300, description = "Signs", lines = new[] { new { orderLineId = 1, description = "Stop signs", value = 300, gstValue = 30 }, new { orderLineId = 2, description = "Posts", value = 100, gstValue = 10 } } });
        await Seed("nameaddresses",
            new { id = 11, familyName = "Smith", dateOfBirth = "1984-03-07T00:00:00", fullName = new { name = "Joanne Smith" }, primaryAddress = new { postcode = "3053" } },
            new { id = 12, familyName = "Brown", dateOfBirth = "1975-11-30T00:00:00", fullName = new { name = "Alan Brown" }, primaryAddress = new { postcode = "3065" } },
            new { id = 13, familyName = "O'Neil", dateOfBirth = "1990-05-12T00:00:00", fullName = new { name = "Mary O'Neil" }, primaryAddress = new { postcode = "2000" } });
        await Seed("crmcategories", new { id = 40, categoryDescription = "Pothole", checklists = new[] { new { items = new[] { new { itemNumber = 100, labelText = "Location" }, new { itemNumber = 101, labelText = "Size" } } } } },
            new { id = 41, categoryDescription = "Missed bin", checklists = Array.Empty<object>() });
        await Seed("moduleparameters", new { invoiceAttachmentType = "PDF", defaultPostingDate = "I", displayBankDetails = "N", heldInvoiceToPostedLinkType = 2, lineValueGstOverrideTolerance = 0.05, purchasingCategorisationFlag = "Y" });
    }

    /// <summary>
    /// Waits for the seeding first, so no action reads empty lists.
    /// </summary>
    private async Task<Answer> RunAsync(string type, string key, string operation, object actionSettings = null, object arguments = null)
    {
        await Seeded.Value;
        return await _api.RunAsync(type, key, operation, actionSettings, arguments);
    }

    /// <summary>
    /// Wraps the filters in a query whose operator is And.
    /// </summary>
    private Task<Answer> SearchAsync(string key, object actionSettings, params object[] filters)
        => RunAsync("search", key, "search", actionSettings, new { query = new { @operator = "And", filters } });

    private static string[] Names(Answer answer) => answer["nodes"].Select(n => n.GetProperty("name").GetString()).ToArray();

    private static string[] Values(Answer answer, string list, string property)
        => answer[list].Select(v => v.GetProperty(property).GetString()).ToArray();

    [Fact]
    public async Task Connection_settings_check_and_heartbeat()
    {
        // Settings and heartbeat are requested before the seeding is awaited, so they do not
        // depend on seeded data.
        var settings = await _api.GetAsync("settings");
        Assert.Equal(new[] { "ApiBaseUrl", "ClientId", "ClientSecret", "Username", "Password" }, settings.Json.EnumerateArray().Select(s => s.GetProperty("key").GetString()));
        Assert.True((await _api.GetAsync("heartbeat")).Json.GetProperty("alive").GetBoolean());

        await Seeded.Value;
        Assert.Equal("Success", (await _api.PostAsync("check")).Status);
        // An empty password gives exactly one error, and it carries the 401 status.
        Assert.Contains("(401)", Assert.Single((await Api(factory, "").PostAsync("check")).Errors));
        // This change affects only this test, because each test has its own instance and _api.
        _api.ConnectionSettings = new { ApiBaseUrl = "" };
        Assert.Equal("API Base URL is required", Assert.Single((await _api.PostAsync("check")).Errors));
    }

    [Fact]
    public async Task Module_parameters_lookup_gives_the_fixed_six_or_the_formatted_ones()
    {
        var fixedSix = await RunAsync("lookup", "LookupModuleParameters", "values");
        Assert.Equal("PDF", fixedSix["values"].Single(v => v.GetProperty("name").GetString() == "InvoiceAttachmentType").GetProperty("value").GetString());
        Assert.Equal(6, fixedSix["values"].Count());

        // With a NameFormat, only the formatted value comes back: the tolerance 0.05 in format
        // 0.000 gives 0.050.
        var formatted = await RunAsync("lookup", "LookupModuleParameters", "values", new { NameFormat = "{LineValueGstOverrideTolerance(0.000)}" });
        Assert.Equal("0.050", Assert.Single(Values(formatted, "values", "value")));
    }

    [Fact]
    public async Task Gst_codes_lookup_formats_each_code_in_description_order()
    {
        var answer = await RunAsync("lookup", "LookupGstCodes", "values", new { NameFormat = "{Code} - {Description}" });
        // Description order puts Free of GST before GST 10%, so code 2 comes first.
        Assert.Equal(new[] { "2 - Free of GST", "1 - GST 10%" }, Values(answer, "values", "name"));
        Assert.Equal(new[] { "2", "1" }, Values(answer, "values", "value"));
    }

    [Fact]
    public async Task Creditor_search_joins_the_filter_setting_and_the_fields_and_orders()
    {
        // The setting's filter and the field filter both apply. Category 1 holds creditors 100 and
        // 300, and 300 is inactive, which leaves Acme Pty Ltd.
        var answer = await SearchAsync("SearchCreditors", new { FilterExpression = "ActiveFlag eq 'Y'", OrderBy = "CreditorName desc" },
            new { fieldId = "CategoryCode", @operator = "Equals", value = "1" });
        Assert.Equal(new[] { "Acme Pty Ltd" }, Names(answer));

        // With no filter all three creditors match. Descending by name gives Bolt Supplies, Acme
        // Pty Ltd, Acme Cleaning, and MaxResults 2 keeps the first two.
        var all = await SearchAsync("SearchCreditors", new { OrderBy = "CreditorName desc", MaxResults = "2" });
        Assert.Equal(new[] { "Bolt Supplies", "Acme Pty Ltd" }, Names(all));
    }

    [Fact]
    public async Task Invoice_search_finds_a_posted_invoice_by_its_number()
    {
        await UploadAsync(new { fields = Invoice("Held Invoice without PO", "INV-S1", ("Creditor", "100")) });
        await UploadAsync(new { fields = Invoice("Held Invoice without PO", "INV-S2", ("Creditor", "100")) });

        var answer = await SearchAsync("SearchInvoices", null, new { fieldId = "InvoiceReference", @operator = "StartsWith", value = "INV-S" });
        Assert.Equal(new[] { "INV-S1", "INV-S2" }, Names(answer));
        // Two distinct ids show that the two uploads became separate records.
        Assert.Equal(2, answer["nodes"].Select(n => n.GetProperty("id").GetString()).Distinct().Count());
    }

    [Fact]
    public async Task Memo_type_search_offers_and_applies_string_operators_to_string_fields()
    {
        var types = await RunAsync("search", "SearchMemoTypes", "types");
        var description = types["types"].Single().GetProperty("fields").EnumerateArray().Single(f => f.GetProperty("id").GetString() == "Description");
        // A string field offers exactly these two operators, in this order.
        Assert.Equal(new[] { "Contains", "StartsWith" }, description.GetProperty("operators").EnumerateArray().Select(o => o.GetString()));

        var answer = await SearchAsync("SearchMemoTypes", null, new { fieldId = "Description", @operator = "StartsWith", value = "Dis" });
        Assert.Equal(new[] { "Dispute" }, Names(answer));
    }

    [Fact]
    public async Task Purchase_order_search_gives_the_totals_of_a_creditors_orders()
    {
        var answer = await SearchAsync("SearchPurchaseOrders", null, new { fieldId = "CreditorId", @operator = "Equals", value = "100" });
        var order = Assert.Single(answer["nodes"]).GetProperty("properties");
        Assert.Equal("5001", order.GetProperty("OrderId").GetString());
        Assert.Equal("165", order.GetProperty("OrderTotalGstInclusive").GetString());
    }

    [Fact]
    public async Task Requisitioner_search_joins_the_fields_with_or()
    {
        // With Or, a row matching either filter is kept. The search term libr matches the
        // Librarian position despite the capital L, and id 7 is Jo Smith; ascending names put Al
        // Brown first.
        var answer = await RunAsync("search", "SearchRequisitioners", "search", new { OrderBy = "RequisitionerName asc" }, new
        {
            query = new { @operator = "Or", filters = new[] { new { fieldId = "RequisitionerPosition", @operator = "Contains", value = "libr" }, new { fieldId = "RequisitionerId", @operator = "Equals", value = "7" } } }
        });
        Assert.Equal(new[] { "Al Brown", "Jo Smith" }, Names(answer));
    }

    /// <summary>
    /// There is one case per kind of field: a nested path, where only postcode 3065 starts with
    /// 306; an integer id; a date matched against a stored midnight timestamp; and a value
    /// containing a single quote.
    /// </summary>
    [Theory]
    [InlineData("PrimaryAddress/Postcode", "StartsWith", "306", "Alan Brown")]
    [InlineData("Id", "Equals", "11", "Joanne Smith")]
    [InlineData("DateOfBirth", "Equals", "1975-11-30", "Alan Brown")]
    [InlineData("FamilyName", "StartsWith", "O'N", "Mary O'Neil")]
    public async Task Name_address_search_filters_string_integer_and_date_fields(string field, string op, string value, string name)
    {
        var answer = await SearchAsync("SearchNameAddressRegister", null, new { fieldId = field, @operator = op, value });
        Assert.Equal(new[] { name }, Names(answer));
    }

    [Fact]
    public async Task OData_endpoint_search_reads_any_list_with_the_fields_it_is_given()
    {
        // The two semicolon-separated entries start with description and code, and those become
        // the offered field ids.
        var settings = new { ApiEndpointPath = "/api/v1/accountspayable/ocr/gstcodes", SearchableFields = "description|string|Description;code|number|Code" };
        var types = await RunAsync("search", "SearchODataEndpoint", "types", settings);
        Assert.Equal(new[] { "description", "code" }, types["types"].Single().GetProperty("fields").EnumerateArray().Select(f => f.GetProperty("id").GetString()));

        // The text gst appears in both seeded descriptions, so it is code 1 that narrows the
        // answer to GST 10%.
        var answer = await SearchAsync("SearchODataEndpoint", settings, new { fieldId = "description", @operator = "Contains", value = "gst" }, new { fieldId = "code", @operator = "Equals", value = "1" });
        var node = Assert.Single(answer["nodes"]);
        Assert.Equal("GST 10%", node.GetProperty("properties").GetProperty("description").GetString());
        // calculationRate is not among the searchable fields, yet it still appears among the
        // answer's properties.
        Assert.Contains(answer["properties"], p => p.GetProperty("displayName").GetString() == "Calculation Rate");
    }

    [Theory]
    [InlineData("Held Invoice without PO", "INV-N1", "Creditor", "200")]
    [InlineData("Held Invoice with PO Totals", "INV-T1", "Purchase Order Id", "5002")]
    [InlineData("Held Invoice with PO Lines", "INV-L1", null, null)]
    public async Task Purchase_invoice_upload_posts_each_kind_with_its_attachment_and_memo(string kind, string number, string field, string value)
    {
        // The PO Lines kind gets no kind-specific field, so Invoice Description is set to lines
        // instead. Every kind gets the same attachment flag and memo.
        var fields = Invoice(kind, number, (field ?? "Invoice Description", value ?? "lines"), ("Attach Document", "Yes"), ("Memo Type", "2"), ("Memo Text", "Price disputed"));
        var lines = new Dictionary<string, object>
        {
            ["Line[1]"] = new { template = "Invoice Line", fields = new Dictionary<string, string> { ["Purchase Order Id"] = "5003", ["Purchase Order Line Id"] = "1", ["Value"] = "300" } },
            ["Line[2]"] = new { template = "Invoice Line", fields = new Dictionary<string, string> { ["Include"] = "false", ["Purchase Order Id"] = "5003", ["Purchase Order Line Id"] = "2" } }
        };

        var uploaded = await UploadAsync(new { fields, fieldSets = new Dictionary<string, object> { ["Invoice Lines"] = new { fieldSets = lines } } });
        Assert.Equal("Success", uploaded.Status);
        Assert.Equal("RecordId", Assert.Single(uploaded["documentReferences"]).GetProperty("key").GetString());

        // The invoice is read back by its reference through the generic endpoint search, this time
        // with a path that has no leading slash.
        var posted = await SearchAsync("SearchODataEndpoint", new { ApiEndpointPath = "api/v1/accountspayable/ocr/invoices", FilterExpression = $"invoiceReference eq '{number}'" });
        var invoice = Assert.Single(posted["nodes"]).GetProperty("properties");
        // One attachment and one memo show that both the PDF and the memo were posted with the
        // invoice.
        Assert.Equal(("1", "1"), (invoice.GetProperty("attachmentCount").GetString(), invoice.GetProperty("memoCount").GetString()));
    }

    /// <summary>
    /// Each case has one refused value: an unseeded creditor, order 4999 which was never seeded, a
    /// type that is not one of the three kinds, and memo type 9 where only 1 and 2 exist.
    /// </summary>
    [Theory]
    [InlineData("Held Invoice without PO", "Creditor", "999", "Creditor 999 does not exist")]
    [InlineData("Held Invoice with PO Totals", "Purchase Order Id", "4999", "Purchase order 4999 has nothing left to invoice")]
    [InlineData("Held invoice", "Creditor", "100", "Invoice type 'Held invoice' is not valid")]
    [InlineData("Held Invoice without PO", "Memo Type", "9", "the Memo could not be created. Error=Memo type 9 does not exist")]
    public async Task Purchase_invoice_upload_reports_what_the_api_refused(string kind, string field, string value, string error)
    {
        // The case's pair comes after Creditor 100, so it overwrites it where the names match, as
        // Creditor 999 does. The value also makes each invoice number distinct.
        var answer = await UploadAsync(new { fields = Invoice(kind, "INV-E" + value, ("Creditor", "100"), (field, value), ("Memo Text", "x")) });
        Assert.Equal("Error", answer.Status);
        Assert.Contains(answer.Errors, e => e.Contains(error));
    }

    [Fact]
    public async Task Customer_service_request_takes_its_custom_fields_from_the_checklist()
    {
        // Checklist items of category 40 become field names of the form Item[itemNumber]
        // labelText; for example, item 100 labelled Location gives Item[100] Location.
        var custom = await RunAsync("upload", "CreateCustomerServiceRequest", "customfields", arguments: new { fieldSet = new { fields = new { Category = "40" } } });
        Assert.Equal(new[] { "Item[100] Location", "Item[101] Size" }, custom.Json.GetProperty("customFields").GetProperty("fields").EnumerateArray().Select(f => f.GetProperty("name").GetString()));

        var created = await UploadAsync(new { fields = Request("40", "11"), customFields = new Dictionary<string, string> { ["Item[100] Location"] = "12 High St", ["Item[101] Size"] = "Large|||Deep" } }, "CreateCustomerServiceRequest");
        Assert.Equal("Success", created.Status);
        Assert.StartsWith("CRM", created["documentReferences"].Single(r => r.GetProperty("key").GetString() == "ModuleReference").GetProperty("internalValue").GetString());
    }

    /// <summary>
    /// Category 99 was never seeded, and requestor 77 is not among the seeded ids 11 to 13. Each
    /// case must produce exactly this one error.
    /// </summary>
    [Theory]
    [InlineData("99", "11", "CRM category 99 does not exist")]
    [InlineData("40", "77", "Requestor 77 is not in the name register")]
    [InlineData("40", "", "A value is required for upload field Requestor")]
    public async Task Customer_service_request_reports_a_missing_or_unknown_value(string category, string requestor, string error)
    {
        var answer = await UploadAsync(new { fields = Request(category, requestor) }, "CreateCustomerServiceRequest");
        Assert.Equal(error, Assert.Single(answer.Errors));
    }

    [Theory]
    [InlineData("5001", "1,2")]
    [InlineData("5001,x", null)]
    public async Task Purchase_order_lines_query_gives_a_creditors_open_lines(string orderIds, string lineIds)
    {
        // OrderIds is a comma list. With 5001,x, the entry that is not a number turns the whole
        // query into an error.
        var answer = await RunAsync("tablequery", "PurchaseOrderLines", "query", new { CreditorId = "100", OrderIds = orderIds });
        Assert.Equal(lineIds == null ? "Error" : "Success", answer.Status);
        // When lineIds is null, the expected rows are the empty array.
        Assert.Equal(lineIds?.Split(',') ?? [], Values(answer, "rows", "orderLineId"));
    }

    /// <summary>
    /// Each seeded list comes back in alphabetical order of its descriptions or names. That is why
    /// the ids run backwards: Dispute before General note, Al Brown before Jo Smith, Free of GST
    /// before GST 10%, and Missed bin before Pothole.
    /// </summary>
    [Theory]
    [InlineData("PurchaseInvoice", "Invoice Type", "Held Invoice without PO,Held Invoice with PO Totals,Held Invoice with PO Lines")]
    [InlineData("PurchaseInvoice", "Memo Type", "2,1")]
    [InlineData("PurchaseInvoice", "Requisitioner Id", "8,7")]
    [InlineData("PurchaseInvoice", "GST Code", "2,1")]
    [InlineData("CreateCustomerServiceRequest", "Category", "41,40")]
    public async Task Upload_fields_browse_their_values(string upload, string field, string values)
    {
        var answer = await RunAsync("upload", upload, "fieldvalues", arguments: new { field });
        Assert.Equal(values.Split(','), Values(answer, "items", "value"));
    }

    [Theory]
    [InlineData("x", "Dispute")]
    [InlineData("1", "")]
    public async Task A_search_field_value_that_does_not_fit_is_left_out(string type, string found)
    {
        // Type is an integer field. With x, that filter is dropped and only the pute filter
        // applies, finding Dispute. With 1, type 1 is General note, which lacks pute, so nothing
        // is found.
        var answer = await SearchAsync("SearchMemoTypes", null, new { fieldId = "Type", @operator = "Equals", value = type }, new { fieldId = "Description", @operator = "Contains", value = "pute" });
        // RemoveEmptyEntries turns the empty expectation into an empty array.
        Assert.Equal(found.Split(',', StringSplitOptions.RemoveEmptyEntries), Names(answer));
    }

    [Fact]
    public async Task A_filter_setting_the_api_can_not_read_fails_the_search()
    {
        // The filter setting stops after eq, and the API's refusal becomes the search's single
        // error.
        var answer = await SearchAsync("SearchCreditors", new { FilterExpression = "ActiveFlag eq" });
        Assert.Equal("Error", answer.Status);
        Assert.Contains("Invalid $filter", Assert.Single(answer.Errors));
    }

    private static Dictionary<string, string> Invoice(string kind, string number, params (string Name, string Value)[] more)
    {
        // These defaults apply to every invoice. The entries in more are set in order, so a later
        // name overwrites an earlier or default one.
        var fields = new Dictionary<string, string> { ["Invoice Type"] = kind, ["Invoice Number"] = number, ["Invoice Value"] = "110", ["GST Value"] = "10", ["Attach Document"] = "No" };
        foreach (var (name, value) in more)
        {
            fields[name] = value;
        }

        return fields;
    }

    private static Dictionary<string, string> Request(string category, string requestor) => new()
    {
        ["Category"] = category, ["Description"] = "Pothole outside 12", ["Customer Contact Method"] = "Phone", ["Requestor"] = requestor
    };

    private async Task<Answer> UploadAsync(object fieldSet, string key = "PurchaseInvoice")
    {
        await Seeded.Value;
        // Every upload sends the same few bytes, which begin with a PDF header, under the name
        // scan.pdf.
        return await _api.UploadAsync(key, "%PDF-1.4 scan"u8.ToArray(), "scan.pdf", fieldSet);
    }
}
