/*
 * Runs the financials connector's search, lookup, validator and upload jobs through ConnectorApi,
 * against a remote server reached over HTTP, on both connection types: Data Model with OAuth and
 * Business View with a basic login. Each test instance makes two random site names and seeds them
 * before the test body runs. It registers a login on the Business View site, a ledger on the Data
 * Model site, and record lists posted to Api/RaaS/v1/<list>. The two sites use different column
 * names and hold slightly different rows. Tests start on the Data Model connection and switch _api
 * to Business View when they compare the two.
 */
using System.Net.Http.Json;
using System.Text.Json;
using BackEnd.Tests.Connectors;

namespace BackEnd.Tests.VelviNixFinancials;

/// <summary>
/// The VelviNix Financials connector's jobs (032 with its client 033) through the program's routes,
/// against the server's stand-in (stubs/RemoteApis/Financials.cs). Each test seeds two sites of its
/// own: a Data Model one (OAuth client) and a Business View one (Basic login).
/// </summary>
public class FinancialsTests : IClassFixture<ConnectorsFactory>
{
    private const string Id = "VelviNix.Financials.CiA";
    /// <summary>
    /// A single static HttpClient, shared by all instances, carries every seeding request.
    /// </summary>
    private static readonly HttpClient Remote = new();
    private readonly ConnectorApi _api;
    /// <summary>
    /// "dm" or "bv" plus eight hex characters, fresh for each test instance, so each test reads
    /// only the records it seeded.
    /// </summary>
    private readonly string _dm = "dm" + Guid.NewGuid().ToString("N")[..8], _bv = "bv" + Guid.NewGuid().ToString("N")[..8];

    public FinancialsTests(ConnectorsFactory factory)
    {
        _api = factory.Api(Id);
        _api.ConnectionSettings = Dm();
        // The constructor cannot await, so it blocks until every seed request has succeeded; the
        // data must exist before the test body runs.
        SeedAsync().GetAwaiter().GetResult();
    }

    /// <summary>
    /// OAuth with client id "capture" is the working default. Tests pass "Login" or an empty client
    /// id to get the refusals in Check_refuses_a_bad_sign_in.
    /// </summary>
    private object Dm(string authentication = "OAuth", string clientId = "capture") => new Dictionary<string, string>
    {
        ["ServiceUrl"] = Site(_dm), ["ConnectionType"] = "Data Model", ["AuthenticationType"] = authentication,
        ["ClientId"] = clientId, ["ClientSecret"] = "s3cret", ["UserId"] = "clerk", ["Password"] = "pw"
    };

    /// <summary>
    /// The password defaults to the one registered during seeding; any other value must fail the
    /// check.
    /// </summary>
    private object Bv(string password = "pw") => new Dictionary<string, string>
    {
        ["ServiceUrl"] = Site(_bv), ["ConnectionType"] = "Business View", ["AuthenticationType"] = "Login", ["UserId"] = "clerk", ["Password"] = password
    };

    /// <summary>
    /// For example, site "dm1a2b3c4d" gives BaseUrl + "financials/dm1a2b3c4d/". BaseUrl is
    /// concatenated as it is.
    /// </summary>
    private static string Site(string site) => RemoteServer.BaseUrl + "financials/" + site + "/";

    /// <summary>
    /// Records as "COLUMN,COLUMN" then rows of "value,value".
    /// </summary>
    private static Task Seed(string site, string list, string columns, params string[] rows)
        => Post(site, "Api/RaaS/v1/" + list, rows.Select(r => columns.Split(',').Zip(r.Split(',')).ToDictionary(p => p.First, p => p.Second)));

    /// <summary>
    /// Any status other than success throws, which fails the test's construction instead of leaving
    /// it with partial data.
    /// </summary>
    private static async Task Post(string site, string path, object body)
        => (await Remote.PostAsJsonAsync(Site(site) + path, body)).EnsureSuccessStatusCode();

    private async Task SeedAsync()
    {
        // Registers the clerk/pw login that Bv() sends; Bv("nope") then has to be refused.
        await Post(_bv, "logins", new { UserId = "clerk", Password = "pw" });
        // The ledger GL with chart GLCHART is what ValidateAccountNumberByLedgerName accepts.
        // Asking for ledger AP must fail.
        await Post(_dm, "ledgers", new { LedgerName = "GL", ChartName = "GLCHART" });
        // Seed splits rows on commas, so no value may contain one; quotes such as "Bolt" pass
        // through as part of the text. S300 is Inactive, which the filter expression test relies
        // on.
        await Seed(_dm, "Supplier_List", "ACCOUNT_NUMBER_INTERNAL,DESCRIPTION,CHART_NAME,DATA_ENTRY_STATUS,BUSINESS_REGISTER_NUMBER,POST_CODE",
            "S100,Acme Pty,CAUAP,Active,518,3000", "S200,\"Bolt\" Supplies,CAUAP,Active,112,3051", "S300,Acme Holdings,CAUAP,Inactive,998,3000");
        await Seed(_bv, "Supplier_List", "CHARTACCOUNT_AccountNumberInternal,CHARTACCOUNT_Description,ChartName,CHARTACCOUNT_BusinessRegisterNumber",
            "S100,Acme Pty,CAUAP,518", "S200,\"Bolt\" Supplies,CAUAP,112", "S300,Acme Holdings,CAUAP,998");
        // On Data Model, S100 has invoices 1, 2 and 3. On Business View it has only 1 and 2, and
        // the third view row is INV-9 for S200, so the two connections give different search and
        // duplicate results.
        await Seed(_dm, "APInvoice_List", "SEQUENCE,DOCUMENT_REGISTER,DOCUMENT_REFERENCE,INTERNAL_ACCOUNT,LEDGER_NAME,DOCUMENT_STATUS,AMOUNT",
            "1,APINV,INV-1,S100,CAUAP,Posted,110", "2,APINV,INV-2,S100,CAUAP,Issued,220", "3,APINV,INV-3,S100,CAUAP,Posted,330", "4,APINV,INV-1,S200,CAUAP,Posted,50");
        await Seed(_bv, "APInvoice_List", "DOCUMENTREGISTERITEMANALYSERITEM_DIUniqueNumber,DOCUMENTREGISTERITEMANALYSERITEM_DIDocumentRegisterName,DOCUMENTREGISTERITEMANALYSERITEM_DIDocumentReference2,DOCUMENTREGISTERITEMANALYSERITEM_DIAccountNumberInternal,DOCUMENTREGISTERITEMANALYSERITEM_DILedgerName",
            "1,APINV,INV-1,S100,CAUAP", "2,APINV,INV-2,S100,CAUAP", "3,APINV,INV-9,S200,CAUAP");
        // S100 owns PO-1, PO-2 and PO-4 on Data Model. The view instead has PO-12 for S100 and
        // PO-2 for S200.
        await Seed(_dm, "PurchaseOrder_List", "PURCHASING_SYSTEM,PURCHASE_ORDER,SUPPLIER_ACCOUNT_INTERNAL,ORDER_STATUS,PLOCN_CODE",
            "CAUP,PO-1,S100,Open,MEL", "CAUP,PO-2,S100,Closed,SYD", "CAUP,PO-3,S200,Open,MEL", "CAUP,PO-4,S100,Open,MEL");
        await Seed(_bv, "PurchaseOrder_List", "PURCHASEORDERLIST_APOOrderNumber,PURCHASEORDERLIST_APOSupplierAccountNumberInternal",
            "PO-1,S100", "PO-12,S100", "PO-2,S200");
        await Seed(_dm, "PurchaseOrderDissection_List", "PUR_ORD_NBR,ACCNBRI,PUR_ORD_LINE_NBR", "PO-1,6100,1", "PO-1,6200,2", "PO-3,6100,1");
        // Two receipts point at PO-1, and MEL locations map to purchase orders PO-1 and PO-3 for
        // the CI search.
        await Seed(_dm, "GoodsReceipt_List", "PUR_RCPT_NBR,PUR_ORD_NBR,PURCHASE_ORDER,PLOCN_CODE", "GR-1,PO-1,PO-1,MEL", "GR-2,PO-1,PO-1,SYD", "GR-3,PO-3,PO-3,MEL");
        await Seed(_dm, "SelectionCode_List", "SelectionType,SelectionCode,Description", "DEPT,FIN,Finance department", "DEPT,OPS,Operations department", "REGION,VIC,Victoria");
        // GIVEN_NAME, FAMILY_NAME and LAST_LOGIN feed the NameFormat placeholders in the user
        // lookup test. Two family names contain "smith".
        await Seed(_dm, "User_List", "PORTAL,USER_ID,GIVEN_NAME,FAMILY_NAME,ACCOUNT_DISABLED,LAST_LOGIN",
            "Main,JSMITH,Jane,Smith,false,2024-03-05T14:07:09", "Main,BSMITH,Bob,Smithers,false,2024-03-06T08:30:00", "Main,AJONES,Ann,Jones,true,2023-11-20T17:45:00");
        await Seed(_dm, "ComponentChart_List", "ACCOUNT,ACCOUNTNAME,CHARTNAME", "6100,Stationery,GLCHART", "6200,Travel,GLCHART", "S100,Acme Pty,CAUAP");
        await Seed(_dm, "Contract_List", "CONTRACT_NUMBER,DESCRIPTION,CONTRACT_STATUS_CODE", "C-1,Cleaning,A", "C-2,Security,A", "C-3,Catering,X");
        await Seed(_dm, "ContractSchedule_List", "CONTRACT,CONTRACTSCHEDULE", "C-1,1", "C-1,2", "C-2,1");
        // The last row's contract number starts with "D-", so a StartsWith "C-" search skips it.
        await Seed(_dm, "ContractScheduleLine_List", "CONTRACT_NUMBER,CONTRACT_SCHEDULE_NUMBER,DESCRIPTION", "C-1,1,Weekly", "C-1,2,Windows", "D-2,3,Guard");
        await Seed(_dm, "ContractsClaims_List", "CONTRACT_NUMBER,CLAIM_NUMBER,CLAIM_DESCRIPTION", "C-1,1,March", "C-1,2,April", "C-2,1,Guarding");
        await Seed(_dm, "ContractParty_List", "CONTRACT_NUMBER,DESCRIPTION,STATUS_CODE", "C-1,Acme Pty,A", "C-2,Bolt Supplies,A", "C-3,Acme Holdings,X");
        await Seed(_dm, "Task_List", "TASK_NBRI,TASK_DESCR,TYPE_CODE,TASK_STATUS", "T1,Fix roof,M,O", "T2,Fix door,M,O", "T3,Paint wall,P,C");
    }

    /// <summary>
    /// Builds a query with a single filter. join sets the top-level operator, and an anonymous
    /// member named value serialises as "value".
    /// </summary>
    private static object Query(string type, string field, string op, string value, string join = "And")
        => new { query = new { typeId = type, @operator = join, filters = new[] { new { fieldId = field, @operator = op, value } } } };

    /// <summary>
    /// Joins the node ids with commas in answer order, e.g. "S100,S300".
    /// </summary>
    private static string Ids(Answer answer) => string.Join(",", answer["nodes"].Select(n => n.GetProperty("id").GetString()));

    /// <summary>
    /// Parses "a=b;c=d" into a dictionary. Split('=', 2) keeps any later '=' inside the value, and
    /// the trailing-empty entries are dropped. An entry without '=' throws at p[1], and a repeated
    /// key throws in ToDictionary.
    /// </summary>
    private static Dictionary<string, string> Settings(string text)
        => text.Split(';', StringSplitOptions.RemoveEmptyEntries).Select(s => s.Split('=', 2)).ToDictionary(p => p[0], p => p[1]);

    [Fact]
    public async Task Connection_settings_check_with_both_sign_ins_and_heartbeat()
    {
        var settings = await _api.GetAsync("settings");
        // The expected keys are joined with commas, so both order and count are checked.
        Assert.Equal("ServiceUrl,ConnectionType,CompanyRegion,AuthenticationType,ClientId,ClientSecret,UserId,Password",
            string.Join(",", settings.Json.EnumerateArray().Select(s => s.GetProperty("key").GetString())));

        Assert.Equal("Success", (await _api.PostAsync("check")).Status);
        // The same _api switches to Business View, and the check must pass on both connections.
        _api.ConnectionSettings = Bv();
        Assert.Equal("Success", (await _api.PostAsync("check")).Status);
        Assert.True((await _api.GetAsync("heartbeat")).Json.GetProperty("alive").GetBoolean());
    }

    [Theory]
    [InlineData("bv-wrong-password", "Unauthorised", "[Unauthorised] The user name, password or token is not valid.")]
    [InlineData("dm-no-client", "Unauthorised", "[Unauthorised] The user name, password or token is not valid.")]
    [InlineData("dm-login", "ConnectionError", "Basic login is not supported when using Data Model connection")]
    public async Task Check_refuses_a_bad_sign_in(string connection, string status, string error)
    {
        // Any label other than the first two falls through to a Data Model connection with Login
        // authentication.
        _api.ConnectionSettings = connection switch { "bv-wrong-password" => Bv("nope"), "dm-no-client" => Dm(clientId: ""), _ => Dm("Login") };

        var answer = await _api.PostAsync("check");

        Assert.Equal((status, error), (answer.Status, Assert.Single(answer.Errors)));
    }

    [Theory]
    [InlineData("SearchPurchaseInvoices", "PurchaseInvoices", "SupplierAccountNumber", "Equals", "S100", "1,2,3", "1,2")]
    [InlineData("SearchPurchaseOrders", "PurchaseOrders", "SupplierAccountNumber", "Equals", "S100", "PO-1,PO-2,PO-4", "PO-1,PO-12")]
    [InlineData("SearchPurchaseOrdersCi", "PurchaseOrders", "LocationCode", "Equals", "MEL", "PO-1,PO-3,PO-4", "Purchase Order search for CI")]
    [InlineData("SearchPurchaseOrderDissections", "PurchaseOrderDissection", "OrderNumber", "Equals", "PO-1", "PO-1,PO-1", "Purchase Order Dissection search")]
    [InlineData("SearchSuppliers", "Suppliers", "SupplierName", "Contains", "acme", "S100,S300", "S100,S300")]
    [InlineData("SearchSuppliers", "Suppliers", "SupplierName", "Contains", "\"bolt\" s", "S200", "S200")]
    [InlineData("SearchGoodsReceipts", "GoodsReceipts", "PurchaseOrderNumber", "Equals", "PO-1", "GR-1,GR-2", "Goods receipt search")]
    [InlineData("SearchGoodsReceiptsCi", "GoodsReceipts", "LocationCode", "Equals", "MEL", "PO-1,PO-3", "Goods receipt search for CI")]
    [InlineData("SearchSelectionCodes", "SelectionCodes", "Description", "Contains", "department", "FIN,OPS", "Selection Codes search")]
    [InlineData("SearchUsers", "SearchUsers", "FamilyName", "Contains", "smith", "JSMITH,BSMITH", "User search")]
    [InlineData("SearchComponentCharts", "ComponentChart", "ChartName", "Equals", "GLCHART", "6100,6200", "Component Chart search")]
    [InlineData("SearchContracts", "Contract", "StatusCode", "NotEqual", "X", "C-1,C-2", "Contract search")]
    [InlineData("SearchContractSchedules", "Schedule", "ContractNumber", "Equals", "C-1", "|C-1|0|1,|C-1|0|2", "Contract schedule search")]
    [InlineData("SearchContractScheduleLines", "ContractScheduleLine", "ContractNumber", "StartsWith", "C-", "|C-1|0|1|0,|C-1|0|2|0", "Contract schedule line search")]
    [InlineData("SearchContractClaims", "ContractClaim", "ContractNumber", "Equals", "C-1", "1,2", "Contract claim search")]
    [InlineData("SearchContractParties", "Contract", "StatusCode", "Equals", "A", "C-1,C-2", "Contract party search")]
    [InlineData("SearchWorkTasks", "Task", "TypeCode", "Equals", "M", "T1,T2", "Task search")]
    public async Task Searches_answer_the_matching_records_on_data_model_and_business_view(string key, string type, string field, string op, string value, string dataModel, string businessView)
    {
        // The same query runs on the Data Model connection first and then on Business View.
        var dm = await _api.RunAsync("search", key, "search", arguments: Query(type, field, op, value));
        _api.ConnectionSettings = Bv();
        var bv = await _api.RunAsync("search", key, "search", arguments: Query(type, field, op, value));

        Assert.Equal(("Success", dataModel), (dm.Status, Ids(dm)));
        // On Business View a search either returns ids or is refused. The businessView column
        // therefore holds either the expected ids or the search name that starts the refusal
        // message.
        if (bv.Status == "Success") Assert.Equal(businessView, Ids(bv));
        else Assert.Equal(businessView + " is not supported for Business View API", Assert.Single(bv.Errors));
    }

    [Theory]
    [InlineData("SearchSuppliers", "Suppliers", "Status = Active and (Description contains \"acme\" or PostCode = 3051)", "S100,S200")]
    [InlineData("SearchContractParties", "Contract", "ContractNumber = \"C-1\" or ContractNumber = 'C-3'", "C-1,C-3")]
    [InlineData("SearchWorkTasks", "Task", "TaskNumber != T2 and (TypeCode = M or Status = C)", "T1,T3")]
    [InlineData("SearchWorkTasks", "Task", "TypeCode = ", "Invalid filter expression at 12: a value expected in 'TypeCode = '")]
    [InlineData("SearchWorkTasks", "Task", "PercentComplete < 50", "Searching search field 'PercentComplete' with 'LessThan' search operator is not supported by the Data Model API")]
    [InlineData("SearchContracts", "Contract", "Colour = red", "Contract search field Colour is not recognised")]
    public async Task Filter_expression_setting_joins_the_search(string key, string type, string expression, string expected)
    {
        // The query carries no filters, so the FilterExpression setting alone selects records. For
        // example, "Status = Active and (Description contains \"acme\" or PostCode = 3051)" keeps
        // S100 (active, acme) and S200 (3051) but drops S300, which is Inactive.
        var answer = await _api.RunAsync("search", key, "search", new { FilterExpression = expression }, new { query = new { typeId = type, filters = Array.Empty<object>() } });

        if (answer.Status == "Success") Assert.Equal(expected, Ids(answer));
        else Assert.Contains(expected, Assert.Single(answer.Errors));
    }

    [Theory]
    [InlineData("Colour", "Equals", "Could not find definition for search field 'Colour'")]
    [InlineData("Status", "NotStartsWith", "Searching search field 'Status' with 'DoesNotStartWith' search operator is not supported by the Data Model API")]
    public async Task A_search_refuses_an_unknown_field_or_an_operator_the_api_lacks(string field, string op, string error)
    {
        // The NotStartsWith operator must be reported under the name DoesNotStartWith.
        var answer = await _api.RunAsync("search", "SearchSuppliers", "search", arguments: Query("Suppliers", field, op, "x"));

        Assert.Equal(("Error", error), (answer.Status, Assert.Single(answer.Errors)));
    }

    [Fact]
    public async Task Search_types_offer_every_text_operator_on_data_model_and_the_view_s_own_on_business_view()
    {
        // Reads the operators the types answer offers for the SupplierName field, joined with
        // commas.
        string Operators(Answer a) => string.Join(",", a["types"].Single().GetProperty("fields").EnumerateArray()
            .First(f => f.GetProperty("id").GetString() == "SupplierName").GetProperty("operators").EnumerateArray().Select(o => o.GetString()));

        var dm = await _api.RunAsync("search", "SearchSuppliers", "types");
        _api.ConnectionSettings = Bv();
        var bv = await _api.RunAsync("search", "SearchSuppliers", "types");

        // Data Model offers five text operators on SupplierName, while Business View offers only
        // Contains.
        Assert.Equal(("Contains,Equals,NotEqual,StartsWith,NotStartsWith", "Contains"), (Operators(dm), Operators(bv)));
    }

    [Fact]
    public async Task Results_limit_stops_the_paging()
    {
        // S100 has three Data Model invoices; a ResultsLimit of "1" must stop after the first, id
        // 1.
        var answer = await _api.RunAsync("search", "SearchPurchaseInvoices", "search", new { ResultsLimit = "1" }, Query("PurchaseInvoices", "SupplierAccountNumber", "Equals", "S100"));

        Assert.Equal("1", Ids(answer));
    }

    [Theory]
    [InlineData("LookupExpression=FamilyName contains \"smith\";NameFormat={GivenName} {FamilyName} ({RecordCount});ValueFormat={UserId}", "Success", "Jane Smith (2)=JSMITH|Bob Smithers (2)=BSMITH")]
    [InlineData("ResultsLimit=1", "Success", "Jane Smith=JSMITH")]
    [InlineData("ResultsLimit=1;NameFormat={GivenName} ({LAST_LOGIN})", "Success", "Jane (2024-03-05 14:07:09)=JSMITH")]
    [InlineData("LookupExpression=Nickname = bob", "Error", "Specified argument was out of the range of valid values. (Parameter 'User Search field Nickname is not recognised')")]
    public async Task User_lookup_formats_the_users_the_expression_finds(string settings, string status, string expected)
    {
        // Each case's settings string becomes the lookup's settings dictionary.
        var answer = await _api.RunAsync("lookup", "LookupUsers", "values", Settings(settings));

        Assert.Equal(status, answer.Status);
        // On success, each value is rendered as name=value and joined with '|'. With
        // ResultsLimit=1 only the first user remains, and {RecordCount} is 2 when the expression
        // finds two users.
        Assert.Equal(expected, status == "Success"
            ? string.Join("|", answer["values"].Select(v => v.GetProperty("name").GetString() + "=" + v.GetProperty("value").GetString()))
            : Assert.Single(answer.Errors));
    }

    [Theory]
    [InlineData("DuplicateInvoiceCheck", "dm", "SupplierAccountNumber=S100;DocumentReference=INV-1;DocumentStatus=IN (\"Issued\",\"Posted\")", "Success", false, "")]
    [InlineData("DuplicateInvoiceCheck", "dm", "SupplierAccountNumber=S200;DocumentReference=INV-2;DocumentStatus=NOT IN (\"Cancelled\")", "Success", true, "")]
    [InlineData("DuplicateInvoiceCheck", "bv", "SupplierAccountNumber=S100;DocumentReference=INV-2", "Success", false, "")]
    [InlineData("DuplicateInvoiceCheck", "dm", "DocumentReference=INV-1", "Error", false, "Supplier Account Number has not been supplied.")]
    [InlineData("ValidatePurchaseOrderExists", "dm", "SupplierAccountNumber=S100;PurchaseOrderNumber=PO-2;PurchasingSystem=CAUP", "Success", true, "")]
    [InlineData("ValidatePurchaseOrderExists", "dm", "SupplierAccountNumber=S200;PurchaseOrderNumber=PO-2", "Success", false, "")]
    [InlineData("ValidatePurchaseOrderExists", "dm", "PurchaseOrderNumber=PO-2", "Invalid", false, "Supplier Account Number has not been supplied.")]
    [InlineData("ValidatePurchaseOrderExistsCI", "dm", "SupplierAccountNumber=S100;PurchaseOrderNumber=PO-4", "Success", true, "")]
    [InlineData("ValidatePurchaseOrderExistsCI", "dm", "SupplierAccountNumber=S100;PurchaseOrderNumber=PO-3", "Success", false, "")]
    [InlineData("ValidateAccountNumberByChartName", "dm", "AccountNumber=6100;ChartName=GLCHART", "Success", true, "")]
    [InlineData("ValidateAccountNumberByChartName", "dm", "AccountNumber=6999;ChartName=GLCHART", "Success", false, "[AccountNumber] Account '6999' is not in chart 'GLCHART'")]
    [InlineData("ValidateAccountNumberByChartName", "dm", "AccountNumber=6100", "Invalid", false, "Chart Name has not been supplied.")]
    [InlineData("ValidateAccountNumberByLedgerName", "dm", "AccountNumber=6200;LedgerName=GL", "Success", true, "")]
    [InlineData("ValidateAccountNumberByLedgerName", "dm", "AccountNumber=6200;LedgerName=AP", "Success", false, "[LedgerName] Ledger 'AP' does not exist")]
    public async Task Validators_pass_fail_or_report_what_is_missing(string key, string connection, string settings, string status, bool succeeded, string error)
    {
        // Only rows marked bv switch connections. On Business View, S100 with INV-2 matches seeded
        // row 2, so the duplicate check fails.
        if (connection == "bv") _api.ConnectionSettings = Bv();

        // On Data Model, S100 with INV-1 and status Issued or Posted matches invoice 1, so
        // succeeded is false. S200 with INV-2 has no row, so it passes.
        var answer = await _api.RunAsync("validator", key, "validate", Settings(settings));

        // Errors are joined with '|', giving "" when there are none, so a pass must also be free
        // of messages.
        Assert.Equal((status, succeeded, error), (answer.Status, answer.Json.GetProperty("succeeded").GetBoolean(), string.Join("|", answer.Errors)));
    }

    /// <summary>
    /// Builds an invoice with header fields and two DocumentLine field sets whose amounts, 60.50
    /// and 39.50, add up to 100.00. Supplier and UserField1 carry explicit types as value/type
    /// pairs.
    /// </summary>
    private static object InvoiceFields(string reference) => new
    {
        fields = new { Title = "Invoice", DocumentReference1 = reference, DocumentDate1 = "2024-3-5", Supplier = new { value = "S100", type = "String" } },
        fieldSets = new
        {
            DocumentLines = new
            {
                fieldSets = new Dictionary<string, object>
                {
                    ["Line[1]"] = new { template = "DocumentLine", fields = new { AccountNumberInternal = "6100", Amount1 = "60.50" } },
                    ["Line[2]"] = new { template = "DocumentLine", fields = new { AccountNumberInternal = "6200", Amount1 = "39.50", UserField1 = new { value = "7", type = "Integer" } } }
                }
            }
        }
    };

    [Fact]
    public async Task Invoice_import_answers_the_transaction_and_refuses_the_same_invoice_again()
    {
        // ValidationType "none" is sent with both imports; only the repeated reference should make
        // the second one fail.
        var settings = new { SourceIdentifier = "CAPTURE", SourceIdentifierReference = "Scan", ValidationType = "none" };

        var first = await _api.UploadAsync("UploadInvoice", "%PDF-1.4"u8.ToArray(), "invoice.pdf", InvoiceFields("INV-100"), settings);
        var again = await _api.UploadAsync("UploadInvoice", "%PDF-1.4"u8.ToArray(), "invoice.pdf", InvoiceFields("INV-100"), settings);

        // The first import's internal value must equal "AP-CAPTURE-1-INV-100" exactly. The second
        // import of the same reference from the same source is refused with two messages.
        Assert.Equal(("Success", "AP-CAPTURE-1-INV-100"), (first.Status, first["documentReferences"].Single().GetProperty("internalValue").GetString()));
        Assert.Equal("Upload invoice failed with one or more errors|Document 'INV-100' has already been imported from CAPTURE", string.Join("|", again.Errors));
    }

    [Theory]
    [InlineData("", "INV-1", "Source Identifier is required to import invoices")]
    [InlineData("CAPTURE", "", "Upload invoice failed with one or more errors|Document reference 1 is required")]
    public async Task Invoice_import_needs_a_source_and_a_reference(string source, string reference, string errors)
    {
        // A blank source is refused before the upload with a single message. A blank reference
        // gets the general failure line followed by its cause.
        var answer = await _api.UploadAsync("UploadInvoice", "%PDF"u8.ToArray(), "invoice.pdf", InvoiceFields(reference),
            new { SourceIdentifier = source, SourceIdentifierReference = "Scan", ValidationType = "none" });

        Assert.Equal(("Error", errors), (answer.Status, string.Join("|", answer.Errors)));
    }

    /// <summary>
    /// Each "name=value" becomes a typed field: names ending in LNE_ID are Integer and all others
    /// String. Split('=') has no limit, so a value must not contain '='.
    /// </summary>
    private static object Lines(params string[] fields) => new
    {
        fields = fields.Select(f => f.Split('=')).ToDictionary(f => f[0], f => new { value = f[1], type = f[0].EndsWith("LNE_ID") ? "Integer" : "String" })
    };

    [Fact]
    public async Task Invoice_data_saves_each_line_once()
    {
        // A fresh document id means only this test's lines can be counted as already saved.
        var doc = Guid.NewGuid().ToString("N");
        var lines = Lines("Line[1]:TableName=AP_IMPORT", $"Line[1]:DOC_ID={doc}", "Line[1]:LNE_ID=1", "Line[2]:TableName=AP_IMPORT", $"Line[2]:DOC_ID={doc}", "Line[2]:LNE_ID=2");

        var first = await _api.UploadAsync("SendInvoiceData", "x"u8.ToArray(), "data.txt", lines);
        var again = await _api.UploadAsync("SendInvoiceData", "x"u8.ToArray(), "data.txt", lines);

        Assert.Equal(("Success", ""), (first.Status, string.Join("|", first.Errors)));
        // The repeated upload must report each of the two lines once, numbered by both line
        // position and LNE_ID.
        Assert.Equal($"Line #1 Line 1 of document {doc} has already been saved|Line #2 Line 2 of document {doc} has already been saved", string.Join("|", again.Errors));
    }

    [Theory]
    [InlineData("Line[1]:DOC_ID=D2", "Line #1 TableName is required")]
    [InlineData("TableName=AP_IMPORT", "Field name 'TableName' is incorrectly formatted. Name must start with 'Line[#]:' where # is the line number")]
    public async Task Invoice_data_refuses_a_line_without_its_table_or_number(string field, string error)
    {
        // Each case sends one field: either a line that lacks TableName, or a name without the
        // Line[#]: prefix.
        var answer = await _api.UploadAsync("SendInvoiceData", "x"u8.ToArray(), "data.txt", Lines(field));

        Assert.Equal(("Error", error), (answer.Status, Assert.Single(answer.Errors)));
    }
}
