/*
 * Runs the Prime Ecosystem connector's check, lookup, search and upload jobs through the program's
 * routes. It compares each answer with records the static Prime helper writes to and reads from
 * the remote REST service. Nothing here removes the records a test makes, so each test instance
 * draws a random prefix _p and builds job numbers, suburbs, labels and names from it; a filter
 * such as "Carlton"+_p then matches only that test's records. A test first creates jobs, contacts,
 * work orders or invoices through Prime.PostAsync, then calls the connector. For uploads, it reads
 * the created invoices and attachments back through Prime.ListAsync and Prime.GetAsync.
 */
using System.Net.Http.Headers;
using System.Net.Http.Json;
using System.Text.Json;
using BackEnd.Tests.Connectors;

namespace BackEnd.Tests.PrimeEcosystem;

/// <summary>
/// The Prime Ecosystem connector's jobs (029 with its client 025) through the program's routes,
/// against the REST API's stand-in (stubs/RemoteApis/PrimeEcosystem.cs). Each test makes its own
/// jobs, contacts and work orders, named with a prefix of its own.
/// </summary>
public class PrimeEcosystemTests : IClassFixture<ConnectorsFactory>
{
    private readonly ConnectorApi _api;
    /// <summary>
    /// The first six hex digits of a new GUID without dashes. xUnit makes a new instance for each
    /// test, so every test gets its own prefix.
    /// </summary>
    private readonly string _p = Guid.NewGuid().ToString("N")[..6];

    public PrimeEcosystemTests(ConnectorsFactory factory)
    {
        _api = factory.Api("PrimeEcosystem");
        _api.ConnectionSettings = Connection();
    }

    /// <summary>
    /// A null server URL falls back to the service's address from Prime.Url. The check theory
    /// passes a malformed URL or an empty password here to make the check fail.
    /// </summary>
    private static object Connection(string serverUrl = null, string password = "pw") => new
    {
        ServerUrl = serverUrl ?? Prime.Url, ClientId = "app", ClientSecret = "secret", UserName = "clerk", Password = password
    };

    /// <summary>
    /// Unlike a fixed And, the operator joining the filters is a parameter, so the job search can
    /// send And or Or.
    /// </summary>
    private static object Query(string type, string op, params (string Field, string Op, string Value)[] filters)
        => new { query = new { typeId = type, @operator = op, filters = filters.Select(f => new { fieldId = f.Field, @operator = f.Op, value = f.Value }) } };

    /// <summary>
    /// Reads only each element's name, which holds the formatted OutputFormat text for lookups and
    /// the node's display name for searches.
    /// </summary>
    private static string[] Names(Answer answer, string list) => answer[list].Select(n => n.GetProperty("name").GetString()).ToArray();

    /// <summary>
    /// Creates the Invoice attachment type the uploads need, then three jobs numbered _p-A, _p-B
    /// and _p-C. A and C share the suburb Carlton+_p and B is in Fitzroy+_p, which the suburb
    /// filters rely on. The tuple awaits left to right, so the jobs are made in order A, B, C, and
    /// their server ids are returned.
    /// </summary>
    private async Task<(string A, string B, string C)> JobsAsync()
    {
        await Prime.PostAsync("attachment-types", new { label = "Invoice" });
        Task<string> Job(string n, string suburb) => Prime.PostAsync("jobs", new { jobNumber = _p + n, description = "Job " + n, address = new { addressLine1 = _p + n + " Main St", suburb } });
        return (await Job("-A", "Carlton" + _p), await Job("-B", "Fitzroy" + _p), await Job("-C", "Carlton" + _p));
    }

    [Fact]
    public async Task Connection_settings_check_and_heartbeat()
    {
        var settings = await _api.GetAsync("settings");
        Assert.Equal(new[] { "ServerUrl", "ClientId", "ClientSecret", "UserName", "Password" },
            settings.Json.EnumerateArray().Select(s => s.GetProperty("key").GetString()));

        await Prime.PostAsync("attachment-types", new { label = "Invoice" });
        Assert.Equal("Success", (await _api.PostAsync("check")).Status);
        Assert.True((await _api.GetAsync("heartbeat")).Json.GetProperty("alive").GetBoolean());
    }

    [Theory]
    [InlineData("not a url", "pw", "Service URL is not formatted correctly: Value=not a url")]
    [InlineData(null, "", null)]
    public async Task Check_fails_on_a_bad_url_or_a_refused_sign_in(string serverUrl, string password, string error)
    {
        // With a null URL and an empty password the URL is valid but the sign-in is refused. Its
        // error text is not compared because error is null in that case.
        _api.ConnectionSettings = Connection(serverUrl, password);

        var answer = await _api.PostAsync("check");

        Assert.Equal("Error", answer.Status);
        if (error != null) Assert.Equal(error, Assert.Single(answer.Errors));
    }

    [Fact]
    public async Task Job_lookup_finds_by_number_or_id()
    {
        var (a, _, _) = await JobsAsync();

        // Fields in OutputFormat are joined with "||". An unknown field such as Colour gives an
        // empty last segment, so the expected text ends in "||".
        var byNumber = await _api.RunAsync("lookup", "JobLookup", "values", new { SearchFilter = _p + "-A", OutputFormat = "ID|JobNumber|Address.Suburb|Colour" });
        var byId = await _api.RunAsync("lookup", "JobLookup", "values", new { SearchFilter = a, OutputFormat = "JobNumber" });
        // An unknown job number gives Success with no values, whereas an id that is not found
        // gives the 404 error in the next test.
        var unknown = await _api.RunAsync("lookup", "JobLookup", "values", new { SearchFilter = _p + "-Z", OutputFormat = "JobNumber" });

        Assert.Equal($"{a}||{_p}-A||Carlton{_p}||", Assert.Single(Names(byNumber, "values")));
        Assert.Equal(_p + "-A", Assert.Single(Names(byId, "values")));
        Assert.Equal(("Success", 0), (unknown.Status, unknown["values"].Count()));
    }

    [Fact]
    public async Task Lookups_report_an_unknown_id()
    {
        var id = Guid.NewGuid().ToString();

        var job = await _api.RunAsync("lookup", "JobLookup", "values", new { SearchFilter = id, OutputFormat = "JobNumber" });
        var workOrder = await _api.RunAsync("lookup", "WorkorderLookup", "values", new { SearchFilter = id, OutputFormat = "Label" });

        // A filter looked up as an id and not found passes on the server's 404 message in the
        // format shown.
        Assert.Equal($"Server returned HTTP status 404. HTTP Error = Not Found. API Error = No jobs with id '{id}'", Assert.Single(job.Errors));
        Assert.Equal($"Server returned HTTP status 404. HTTP Error = Not Found. API Error = No work-orders with id '{id}'", Assert.Single(workOrder.Errors));
    }

    [Fact]
    public async Task Work_order_lookup_finds_by_label_else_by_job_number()
    {
        var (a, b, _) = await JobsAsync();
        await Prime.PostAsync("work-orders", new { label = _p + "-WO1", jobId = a, workOrderStatus = "Open" });
        await Prime.PostAsync("work-orders", new { label = _p + "-WO2", jobId = a, workOrderStatus = "Closed" });
        await Prime.PostAsync("work-orders", new { label = _p + "-WO3", jobId = b, workOrderStatus = "Open" });

        // The spaces around "|" in OutputFormat are dropped, giving "label||Open".
        var byLabel = await _api.RunAsync("lookup", "WorkorderLookup", "values", new { SearchFilter = _p + "-WO3", OutputFormat = "Label | WorkOrderStatus" });
        // _p-A matches no label, so it is taken as a job number, and every work order of job A
        // comes back, the closed one included.
        var byJob = await _api.RunAsync("lookup", "WorkorderLookup", "values", new { SearchFilter = _p + "-A", OutputFormat = "Label" });

        Assert.Equal($"{_p}-WO3||Open", Assert.Single(Names(byLabel, "values")));
        Assert.Equal(new[] { _p + "-WO1", _p + "-WO2" }, Names(byJob, "values"));
    }

    [Fact]
    public async Task Contact_lookup_finds_by_id_or_abn_or_query_and_takes_the_first()
    {
        var acme = await Prime.PostAsync("contacts", new { name = _p + " Acme", abn = _p + "111", contactEmail = "acme@example.com" });
        await Prime.PostAsync("contacts", new { name = _p + " Bolt", abn = _p + "222" });

        // Notes was never set on the contact, so its slot reads N/A instead of being empty.
        var byId = await _api.RunAsync("lookup", "ContactLookup", "values", new { SearchFilter = acme, OutputFormat = "ID|Name|Notes" });
        var byAbn = await _api.RunAsync("lookup", "ContactLookup", "values", new { SearchFilter = _p + "222", OutputFormat = "Name" });
        // QueryExpression wins over SearchFilter. Its like pattern matches both contacts, but only
        // the first, Acme, is returned.
        var byQuery = await _api.RunAsync("lookup", "ContactLookup", "values", new { SearchFilter = "ignored", QueryExpression = $"'name'.like('{_p}%')", OutputFormat = "ContactEmail" });
        // With no SearchFilter and no QueryExpression, the lookup returns Success and no values.
        var none = await _api.RunAsync("lookup", "ContactLookup", "values", new { OutputFormat = "Name" });

        Assert.Equal($"{acme}||{_p} Acme||N/A", Assert.Single(Names(byId, "values")));
        Assert.Equal(_p + " Bolt", Assert.Single(Names(byAbn, "values")));
        Assert.Equal("acme@example.com", Assert.Single(Names(byQuery, "values")));
        Assert.Equal(("Success", 0), (none.Status, none["values"].Count()));
    }

    [Theory]
    [InlineData("SearchJobs", "jobNumber", "street,suburb,jobNumber")]
    [InlineData("SearchContacts", "name", "street,suburb,name,abn")]
    [InlineData("SearchWorkOrders", "label", "label,workOrderStatus,start")]
    [InlineData("SearchArInvoices", "invoiceNumber", "invoiceNumber,total,isSynced")]
    public async Task Search_types_offer_the_camel_case_field_ids(string type, string nameField, string fields)
    {
        // Only membership is checked, so the connector may offer more fields than the ones listed.
        var answer = await _api.RunAsync("search", type, "types");

        var searchType = Assert.Single(answer["types"]);
        Assert.Equal(type, searchType.GetProperty("id").GetString());
        var ids = searchType.GetProperty("fields").EnumerateArray().Select(f => f.GetProperty("id").GetString()).ToList();
        Assert.Contains(nameField, ids);
        Assert.All(fields.Split(','), f => Assert.Contains(f, ids));
    }

    [Fact]
    public async Task Search_jobs_filters_sorts_and_reads_every_page()
    {
        await JobsAsync();

        // Both filters must hold: the suburb picks A and C, and Contains matches "job" against
        // "Job A" and "Job C" despite the case. DESC puts C first, and OutputFormat also sets
        // which properties the answer lists, in that order.
        var carlton = await _api.RunAsync("search", "SearchJobs", "search", new { OutputFormat = "jobNumber,street", SortExpression = "jobNumber|DESC" },
            Query("SearchJobs", "And", ("suburb", "Equals", "Carlton" + _p), ("description", "Contains", "job")));
        // Or joins three filters that between them match A, B and C. An ascending jobNumber sort
        // with ResultsLimit 2 keeps A and B.
        var either = await _api.RunAsync("search", "SearchJobs", "search", new { SortExpression = "jobNumber", ResultsLimit = "2" },
            Query("SearchJobs", "Or", ("jobNumber", "Equals", _p + "-C"), ("street", "Contains", _p + "-B"), ("jobNumber", "Equals", _p + "-A")));

        Assert.Equal(new[] { _p + "-C", _p + "-A" }, Names(carlton, "nodes"));
        Assert.Equal(new[] { "jobNumber", "street" }, carlton["properties"].Select(p => p.GetProperty("id").GetString()));
        Assert.Equal(_p + "-C Main St", carlton["nodes"].First().GetProperty("properties").GetProperty("street").GetString());
        Assert.Equal(new[] { _p + "-A", _p + "-B" }, Names(either, "nodes"));
    }

    [Fact]
    public async Task Search_by_id_reads_that_job_or_reports_an_unknown_id()
    {
        var (_, b, _) = await JobsAsync();
        var unknownId = Guid.NewGuid().ToString();

        // A filter on id reads that one job. An unknown id gives the same 404 text as the job
        // lookup.
        var known = await _api.RunAsync("search", "SearchJobs", "search", null, Query("SearchJobs", "And", ("id", "Equals", b)));
        var unknown = await _api.RunAsync("search", "SearchJobs", "search", null, Query("SearchJobs", "And", ("id", "Equals", unknownId)));

        var node = Assert.Single(known["nodes"]);
        Assert.Equal((b, _p + "-B"), (node.GetProperty("id").GetString(), node.GetProperty("name").GetString()));
        Assert.Equal($"Server returned HTTP status 404. HTTP Error = Not Found. API Error = No jobs with id '{unknownId}'", Assert.Single(unknown.Errors));
    }

    [Fact]
    public async Task Search_contacts_work_orders_and_ar_invoices()
    {
        var (a, b, _) = await JobsAsync();
        await Prime.PostAsync("contacts", new { name = "O'Neil " + _p, abn = _p, isIndividual = true });
        await Prime.PostAsync("work-orders", new { label = _p + "-W1", jobId = a, workOrderStatus = "Open", start = "2026-01-05T09:00:00Z" });
        await Prime.PostAsync("work-orders", new { label = _p + "-W2", jobId = b, workOrderStatus = "Open" });
        await Prime.PostAsync("accounts-receivable-invoices", new { invoiceNumber = _p + "-I1", jobId = a, total = 110.5 });
        await Prime.PostAsync("accounts-receivable-invoices", new { invoiceNumber = _p + "-I2", jobId = b, total = 220 });

        // Equals on name ignores case ("o'neil" finds "O'Neil"), and the apostrophe in the value
        // does not break the query. Properties follow the OutputFormat order, so abn then
        // isIndividual gives _p and "True".
        var contacts = await _api.RunAsync("search", "SearchContacts", "search", new { OutputFormat = "abn,isIndividual" }, Query("SearchContacts", "And", ("name", "Equals", "o'neil " + _p)));
        // Sorting by label DESC puts W2 before W1, so the last node is W1, the only work order
        // with a start time.
        var workOrders = await _api.RunAsync("search", "SearchWorkOrders", "search", new { OutputFormat = "start", SortExpression = "label|DESC" }, Query("SearchWorkOrders", "And", ("label", "Contains", _p)));
        // Filtering by jobId a leaves out I2 of job B, and the total 110.5 comes back as the
        // string "110.5".
        var invoices = await _api.RunAsync("search", "SearchArInvoices", "search", new { OutputFormat = "total" }, Query("SearchArInvoices", "And", ("jobId", "Equals", a)));

        Assert.Equal(new[] { _p, "True" }, contacts["nodes"].Single().GetProperty("properties").EnumerateObject().Select(p => p.Value.GetString()));
        Assert.Equal(new[] { _p + "-W2", _p + "-W1" }, Names(workOrders, "nodes"));
        // The start time comes back with a space instead of the T and without the zone suffix.
        Assert.Equal("2026-01-05 09:00:00", workOrders["nodes"].Last().GetProperty("properties").GetProperty("start").GetString());
        Assert.Equal((_p + "-I1", "110.5"), (invoices["nodes"].Single().GetProperty("name").GetString(), invoices["nodes"].Single().GetProperty("properties").GetProperty("total").GetString()));
    }

    [Theory]
    [InlineData("colour", "", "Unsupported Job field 'colour'")]
    [InlineData("jobNumber", "jobNumber|down", "Unknown sort direction")]
    [InlineData("jobNumber", "colour|ASC", "Unsupported Job field 'colour'")]
    public async Task Search_reports_an_unknown_field_or_sort(string field, string sort, string error)
    {
        // The first case has no sort and an unknown filter field. The other two keep a valid
        // filter and break only the sort direction or the sort field.
        var answer = await _api.RunAsync("search", "SearchJobs", "search", new { SortExpression = sort }, Query("SearchJobs", "And", (field, "Equals", "x")));

        Assert.Equal("Error", answer.Status);
        Assert.Equal(error, Assert.Single(answer.Errors));
    }

    [Fact]
    public async Task AP_upload_attaches_the_file_creates_the_invoice_and_links_the_work_order()
    {
        var (a, _, _) = await JobsAsync();
        var workOrder = await Prime.PostAsync("work-orders", new { label = _p + "-W", jobId = a, workOrderStatus = "Open" });

        // The 12-byte body is what the attachment's size of 12 checks. LinkAttachmentToWorkOrder
        // makes the connector also update the work order named in Work Order ID.
        var answer = await _api.UploadAsync("APUpload", "%PDF scanned"u8.ToArray(), "bill.pdf", new
        {
            fields = new Dictionary<string, string>
            {
                ["Invoice Number"] = _p + "-AP", ["Job ID"] = a, ["Work Order ID"] = workOrder, ["Amount"] = "1234.50", ["Ivoice Date"] = "2026-03-01",
                ["No Tax"] = "false", ["Attachment Type"] = "Invoice", ["Attachment Name"] = "Supplier bill", ["Invoice Status"] = "Draft"
            }
        }, new { LinkAttachmentToWorkOrder = "true" });

        Assert.Equal("Success", answer.Status);
        // ListAsync reads every page, so the invoice is found even when other tests' invoices fill
        // the earlier pages.
        var invoice = (await Prime.ListAsync("accounts-payable-invoices")).Single(i => i.GetProperty("invoiceNumber").GetString() == _p + "-AP");
        var attachmentId = invoice.GetProperty("attachmentId").GetString();
        var attachment = await Prime.GetAsync("attachments/" + attachmentId);
        // The attachment belongs to the job (objectId a) and takes Attachment Name as its
        // description.
        Assert.Equal(("bill.pdf", 12, a, "Supplier bill"), (attachment.GetProperty("fileName").GetString(), attachment.GetProperty("size").GetInt32(),
            attachment.GetProperty("objectId").GetString(), attachment.GetProperty("description").GetString()));
        // The amount "1234.50" is stored as the number 1234.5, and No Tax "false" as false.
        Assert.Equal(("Draft", 1234.5m, "2026-03-01", false), (invoice.GetProperty("accountsPayableInvoiceStatus").GetString(), invoice.GetProperty("amount").GetDecimal(),
            invoice.GetProperty("invoicedDate").GetString(), invoice.GetProperty("noTax").GetBoolean()));
        var linked = await Prime.GetAsync("work-orders/" + workOrder);
        // Linking updates the work order once, which raises its version to 2 while its status
        // stays Open.
        Assert.Equal((attachmentId, 2, "Open"), (linked.GetProperty("attachmentId").GetString(), linked.GetProperty("version").GetInt32(), linked.GetProperty("workOrderStatus").GetString()));
    }

    [Theory]
    [InlineData("APUpload", "Receipt", "-X", "Attachment type not found")]
    [InlineData("APUpload", "Invoice", "", "Server returned HTTP status 422. HTTP Error = Unprocessable Entity. API Error = The invoiceNumber field is required.")]
    [InlineData("BuiltExpenseUpload", "Invoice", "-X", "Server returned HTTP status 422. HTTP Error = Unprocessable Entity. API Error = No jobs with id '{0}'")]
    public async Task Uploads_report_an_unknown_type_a_missing_number_or_an_unknown_job(string key, string type, string number, string error)
    {
        var (a, _, _) = await JobsAsync();
        // AP uploads use a real job, so the only fault is the attachment type or the empty number.
        // Expense uploads use a fresh GUID as the job id, so the server's 422 names it, and
        // string.Format below fills it into {0}.
        var job = key == "APUpload" ? a : Guid.NewGuid().ToString();

        // An empty number is sent as "" rather than with the prefix, which the server's
        // required-field check rejects.
        var answer = await _api.UploadAsync(key, "x"u8.ToArray(), "x.pdf", new
        {
            fields = new Dictionary<string, string> { ["Invoice Number"] = number == "" ? "" : _p + number, ["Job ID"] = job, ["Attachment Type"] = type }
        });

        Assert.Equal("Error", answer.Status);
        Assert.Equal(string.Format(error, job), Assert.Single(answer.Errors));
    }

    [Fact]
    public async Task Expense_upload_attaches_the_file_then_creates_the_job_expense_invoice()
    {
        var (_, _, c) = await JobsAsync();

        // No Tax "yes" is read as true, and Description becomes the attachment's description, as
        // the last assertion checks.
        var answer = await _api.UploadAsync("BuiltExpenseUpload", "receipt"u8.ToArray(), "receipt.jpg", new
        {
            fields = new Dictionary<string, string>
            {
                ["Invoice Number"] = _p + "-EX", ["Incurred Date"] = "2026-04-02", ["Description"] = "Skip bin", ["Job ID"] = c, ["Amount"] = "380",
                ["Job Expense Invoice Type"] = "Materials", ["No Tax"] = "yes", ["Attachment Type"] = "Invoice"
            }
        });

        Assert.Equal("Success", answer.Status);
        var invoice = (await Prime.ListAsync("job-expense-invoices")).Single(i => i.GetProperty("invoiceNumber").GetString() == _p + "-EX");
        Assert.Equal((c, 380m, "2026-04-02", "Materials", true), (invoice.GetProperty("jobId").GetString(), invoice.GetProperty("amount").GetDecimal(),
            invoice.GetProperty("incurredDate").GetString(), invoice.GetProperty("jobExpenseInvoiceType").GetString(), invoice.GetProperty("noTax").GetBoolean()));
        var attachment = await Prime.GetAsync("attachments/" + invoice.GetProperty("attachmentId").GetString());
        Assert.Equal(("receipt.jpg", "Skip bin", c), (attachment.GetProperty("fileName").GetString(), attachment.GetProperty("description").GetString(), attachment.GetProperty("objectId").GetString()));
    }
}

/// <summary>
/// The stand-in's API, signed in as the tests' own user: makes the resources the connector only
/// reads, and reads back what the connector made.
/// </summary>
internal static class Prime
{
    /// <summary>
    /// Created on first use and then shared by every test in the process. The factory blocks on
    /// .Result to sign in once with the password grant, and every later request reuses that bearer
    /// token.
    /// </summary>
    private static readonly Lazy<HttpClient> Client = new(() =>
    {
        var client = new HttpClient { BaseAddress = new Uri(Url) };
        var token = client.PostAsync("oauth/token", new FormUrlEncodedContent(new Dictionary<string, string>
        {
            ["grant_type"] = "password", ["client_id"] = "tests", ["username"] = "tester", ["password"] = "pw"
        })).Result.Content.ReadFromJsonAsync<JsonElement>().Result.GetProperty("access_token").GetString();
        client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);
        // Every request asks for the v2 JSON:API media type.
        client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/vnd.api.v2+json"));
        return client;
    });

    /// <summary>
    /// The trailing slash keeps relative paths such as "jobs" appended after "prime/" instead of
    /// replacing that last segment when they are resolved against BaseAddress.
    /// </summary>
    public static string Url => RemoteServer.BaseUrl + "prime/";

    public static async Task<string> PostAsync(string collection, object attributes)
    {
        // Sends the attributes inside an attributes wrapper. EnsureSuccessStatusCode throws on any
        // non-success status, so a failed setup stops the test at once; otherwise it returns the
        // new record's data.id.
        var response = await Client.Value.PostAsJsonAsync(collection, new { attributes });
        response.EnsureSuccessStatusCode();
        return (await response.Content.ReadFromJsonAsync<JsonElement>()).GetProperty("data").GetProperty("id").GetString();
    }

    /// <summary>
    /// Returns only data.attributes, so the record's own id is not part of the result.
    /// </summary>
    public static async Task<JsonElement> GetAsync(string path)
        => (await Client.Value.GetFromJsonAsync<JsonElement>(path)).GetProperty("data").GetProperty("attributes");

    /// <summary>
    /// Starts at page 1 and stops once the page number reaches meta.pagination.total_pages; with
    /// total_pages 3 it reads pages 1, 2 and 3. With 0 or 1 it still reads page 1 before returning.
    /// </summary>
    public static async Task<List<JsonElement>> ListAsync(string collection)
    {
        var items = new List<JsonElement>();
        for (var page = 1; ; page++)
        {
            var answer = await Client.Value.GetFromJsonAsync<JsonElement>($"{collection}?page={page}");
            items.AddRange(answer.GetProperty("data").EnumerateArray().Select(r => r.GetProperty("attributes")));
            if (page >= answer.GetProperty("meta").GetProperty("pagination").GetProperty("total_pages").GetInt32()) return items;
        }
    }
}
