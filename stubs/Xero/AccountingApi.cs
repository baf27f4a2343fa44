// Stands in for Xero's .NET SDK accounting client (Xero.NetStandard.OAuth2.Api.AccountingApi; not
// served by any registry): the calls 035 makes, each one request to the accounting API
// (https://api.xero.com/api.xro/2.0) with the bearer token and the xero-tenant-id header.
using System.Globalization;
using Newtonsoft.Json;
using RestSharp;
using Xero.NetStandard.OAuth2.Client;
using Xero.NetStandard.OAuth2.Model.Accounting;

namespace Xero.NetStandard.OAuth2.Api;

public class AccountingApi
{
    private readonly ApiClient _client;
    private readonly Configuration _configuration;

    /// <summary>
    /// The synchronous client argument is ignored, and no argument is checked for null. Xero's SDK
    /// keeps both clients and throws ArgumentNullException when the client, the async client or the
    /// configuration is null.
    /// </summary>
    public AccountingApi(ApiClient client, ApiClient asyncClient, Configuration configuration)
    {
        _client = asyncClient;
        _configuration = configuration;
    }

    public ExceptionFactory ExceptionFactory { get; set; } = Configuration.DefaultExceptionFactory;

    public Task<ApiResponse<Contacts>> GetContactsAsyncWithHttpInfo(string accessToken, string xeroTenantId, DateTime? ifModifiedSince = null, string where = null, string order = null, List<Guid> iDs = null, int? page = null, bool? includeArchived = null, bool? summaryOnly = null, string searchTerm = null)
        => SendAsync<Contacts>("GetContacts", Request(Method.Get, "Contacts", accessToken, xeroTenantId, ifModifiedSince,
            ("where", where), ("order", order), ("IDs", Join(iDs)), ("page", page), ("includeArchived", includeArchived), ("summaryOnly", summaryOnly), ("searchTerm", searchTerm)));

    public Task<ApiResponse<Accounts>> GetAccountsAsyncWithHttpInfo(string accessToken, string xeroTenantId, DateTime? ifModifiedSince = null, string where = null, string order = null)
        => SendAsync<Accounts>("GetAccounts", Request(Method.Get, "Accounts", accessToken, xeroTenantId, ifModifiedSince, ("where", where), ("order", order)));

    public Task<ApiResponse<Items>> GetItemsAsyncWithHttpInfo(string accessToken, string xeroTenantId, DateTime? ifModifiedSince = null, string where = null, string order = null, int? unitdp = null)
        => SendAsync<Items>("GetItems", Request(Method.Get, "Items", accessToken, xeroTenantId, ifModifiedSince, ("where", where), ("order", order), ("unitdp", unitdp)));

    public Task<ApiResponse<Currencies>> GetCurrenciesAsyncWithHttpInfo(string accessToken, string xeroTenantId, string where = null, string order = null)
        => SendAsync<Currencies>("GetCurrencies", Request(Method.Get, "Currencies", accessToken, xeroTenantId, null, ("where", where), ("order", order)));

    public Task<ApiResponse<TaxRates>> GetTaxRatesAsyncWithHttpInfo(string accessToken, string xeroTenantId, string where = null, string order = null, string tenantID = null)
        => SendAsync<TaxRates>("GetTaxRates", Request(Method.Get, "TaxRates", accessToken, xeroTenantId, null, ("where", where), ("order", order), ("TenantID", tenantID)));

    public Task<ApiResponse<TrackingCategories>> GetTrackingCategoriesAsyncWithHttpInfo(string accessToken, string xeroTenantId, string where = null, string order = null)
        => SendAsync<TrackingCategories>("GetTrackingCategories", Request(Method.Get, "TrackingCategories", accessToken, xeroTenantId, null, ("where", where), ("order", order)));

    public Task<ApiResponse<Invoices>> GetInvoicesAsyncWithHttpInfo(string accessToken, string xeroTenantId, DateTime? ifModifiedSince = null, string where = null, string order = null, List<Guid> iDs = null, List<string> invoiceNumbers = null, List<Guid> contactIDs = null, List<string> statuses = null, int? page = null, bool? includeArchived = null, bool? createdByMyApp = null, int? unitdp = null, bool? summaryOnly = null)
        => SendAsync<Invoices>("GetInvoices", Request(Method.Get, "Invoices", accessToken, xeroTenantId, ifModifiedSince,
            ("where", where), ("order", order), ("IDs", Join(iDs)), ("InvoiceNumbers", Join(invoiceNumbers)), ("ContactIDs", Join(contactIDs)), ("Statuses", Join(statuses)),
            ("page", page), ("includeArchived", includeArchived), ("createdByMyApp", createdByMyApp), ("unitdp", unitdp), ("summaryOnly", summaryOnly)));

    public Task<ApiResponse<PurchaseOrders>> GetPurchaseOrdersAsyncWithHttpInfo(string accessToken, string xeroTenantId, DateTime? ifModifiedSince = null, string status = null, string dateFrom = null, string dateTo = null, string order = null, int? page = null)
        => SendAsync<PurchaseOrders>("GetPurchaseOrders", Request(Method.Get, "PurchaseOrders", accessToken, xeroTenantId, ifModifiedSince,
            ("Status", status), ("DateFrom", dateFrom), ("DateTo", dateTo), ("order", order), ("page", page)));

    public Task<ApiResponse<Organisations>> GetOrganisationsAsyncWithHttpInfo(string accessToken, string xeroTenantId)
        => SendAsync<Organisations>("GetOrganisations", Request(Method.Get, "Organisation", accessToken, xeroTenantId, null));

    public Task<ApiResponse<Invoices>> CreateInvoicesAsyncWithHttpInfo(string accessToken, string xeroTenantId, Invoices invoices, bool? summarizeErrors = null, int? unitdp = null)
        => SendAsync<Invoices>("CreateInvoices", Body(Request(Method.Put, "Invoices", accessToken, xeroTenantId, null, ("summarizeErrors", summarizeErrors), ("unitdp", unitdp)), invoices));

    public Task<ApiResponse<BankTransactions>> CreateBankTransactionsAsyncWithHttpInfo(string accessToken, string xeroTenantId, BankTransactions bankTransactions, bool? summarizeErrors = null, int? unitdp = null)
        => SendAsync<BankTransactions>("CreateBankTransactions", Body(Request(Method.Put, "BankTransactions", accessToken, xeroTenantId, null, ("summarizeErrors", summarizeErrors), ("unitdp", unitdp)), bankTransactions));

    public Task<ApiResponse<CreditNotes>> CreateCreditNotesAsyncWithHttpInfo(string accessToken, string xeroTenantId, CreditNotes creditNotes, bool? summarizeErrors = null, int? unitdp = null)
        => SendAsync<CreditNotes>("CreateCreditNotes", Body(Request(Method.Put, "CreditNotes", accessToken, xeroTenantId, null, ("summarizeErrors", summarizeErrors), ("unitdp", unitdp)), creditNotes));

    public Task<ApiResponse<Contacts>> CreateContactsAsyncWithHttpInfo(string accessToken, string xeroTenantId, Contacts contacts, bool? summarizeErrors = null)
        => SendAsync<Contacts>("CreateContacts", Body(Request(Method.Put, "Contacts", accessToken, xeroTenantId, null, ("summarizeErrors", summarizeErrors)), contacts));

    public Task<ApiResponse<Payments>> CreatePaymentAsyncWithHttpInfo(string accessToken, string xeroTenantId, Payment payment)
        => SendAsync<Payments>("CreatePayment", Body(Request(Method.Put, "Payments", accessToken, xeroTenantId, null), payment));

    public Task<ApiResponse<Attachments>> CreateInvoiceAttachmentByFileNameAsyncWithHttpInfo(string accessToken, string xeroTenantId, Guid invoiceID, string fileName, byte[] body, bool? includeOnline = null)
        => SendAsync<Attachments>("CreateInvoiceAttachmentByFileName", Attachment("Invoices", invoiceID, fileName, body, accessToken, xeroTenantId, includeOnline));

    public Task<ApiResponse<Attachments>> CreateCreditNoteAttachmentByFileNameAsyncWithHttpInfo(string accessToken, string xeroTenantId, Guid creditNoteID, string fileName, byte[] body, bool? includeOnline = null)
        => SendAsync<Attachments>("CreateCreditNoteAttachmentByFileName", Attachment("CreditNotes", creditNoteID, fileName, body, accessToken, xeroTenantId, includeOnline));

    public Task<ApiResponse<Attachments>> CreateBankTransactionAttachmentByFileNameAsyncWithHttpInfo(string accessToken, string xeroTenantId, Guid bankTransactionID, string fileName, byte[] body)
        => SendAsync<Attachments>("CreateBankTransactionAttachmentByFileName", Attachment("BankTransactions", bankTransactionID, fileName, body, accessToken, xeroTenantId, null));

    private async Task<ApiResponse<T>> SendAsync<T>(string name, RestRequest request)
    {
        var response = await _client.ExecuteAsync<T>(request, _configuration).ConfigureAwait(false);
        var exception = ExceptionFactory?.Invoke(name, response);
        return exception == null ? response : throw exception;
    }

    private static RestRequest Attachment(string collection, Guid id, string fileName, byte[] body, string accessToken, string xeroTenantId, bool? includeOnline)
    {
        var request = Request(Method.Put, collection + "/{Id}/Attachments/{FileName}", accessToken, xeroTenantId, null, ("IncludeOnline", includeOnline));
        request.AddUrlSegment("Id", id.ToString("D")).AddUrlSegment("FileName", fileName);
        return request.AddBody(body, ContentType.Binary);
    }

    private static RestRequest Body(RestRequest request, object body) => request.AddStringBody(JsonConvert.SerializeObject(body, ApiClient.Json), ContentType.Json);

    /// <summary>
    /// Neither accessToken nor xeroTenantId is checked, so a null value still goes out in its
    /// header. Xero's SDK throws an ApiException with status 400 before sending anything when a
    /// required parameter such as xeroTenantId is null.
    /// </summary>
    private static RestRequest Request(Method method, string resource, string accessToken, string xeroTenantId, DateTime? ifModifiedSince, params (string Name, object Value)[] query)
    {
        var request = new RestRequest(resource, method)
            .AddHeader("Authorization", "Bearer " + accessToken)
            .AddHeader("xero-tenant-id", xeroTenantId)
            .AddHeader("Accept", "application/json");
        if (ifModifiedSince != null)
        {
            request.AddHeader("If-Modified-Since", ifModifiedSince.Value.ToUniversalTime().ToString("R"));
        }

        foreach (var (name, value) in query.Where(q => q.Value != null))
        {
            request.AddQueryParameter(name, value is bool flag ? (flag ? "true" : "false") : Convert.ToString(value, CultureInfo.InvariantCulture));
        }

        return request;
    }

    private static string Join<T>(List<T> values) => values == null ? null : string.Join(",", values);
}
