/*
 * Wraps the accounts payable OCR endpoints of the API, one method per endpoint, each a one-line
 * call into the base class. List reads go through QueryAsync, which appends whichever OData
 * options are given and deserializes the JSON envelope. Writes go through PostAsync, which sends
 * the body as JSON, and the attachment upload builds multipart content and calls SendAsync
 * directly. Every call throws SwaggerException on a status other than 200, so an API failure
 * reaches the caller as an exception, not a null result.
 */
using System.Net.Http.Headers;

namespace PriraTor.TalviTra.WebApi.AccountsPayable
{
    /// <summary>
    /// The accounts payable OCR endpoints: the lists behind invoice capture, held invoices, their
    /// memos and attachments.
    /// </summary>
    public class AccountsPayableOcrClient : AuthorityClient
    {
        private const string Path = "api/v1/accountspayable/ocr/";

        /// <summary>
        /// AuthorityClientFactory.Create builds clients with Activator.CreateInstance, passing one
        /// HttpClient, so this constructor must keep that single-parameter signature.
        /// </summary>
        public AccountsPayableOcrClient(HttpClient httpClient) : base(httpClient)
        {
        }

        public Task<ApiResponseListOfGstCodeData> GetGstCodesAsync(string filter = null, string orderBy = null, int? top = null, int? skip = null, CancellationToken cancellationToken = default)
            => QueryAsync<ApiResponseListOfGstCodeData>(Path + "gstcodes", filter, orderBy, top, skip, cancellationToken);

        public Task<ApiResponseListOfCreditorCategorySiteData> GetCreditorCategorySitesAsync(string filter = null, string orderBy = null, int? top = null, int? skip = null, CancellationToken cancellationToken = default)
            => QueryAsync<ApiResponseListOfCreditorCategorySiteData>(Path + "creditorcategorysites", filter, orderBy, top, skip, cancellationToken);

        /// <summary>
        /// Every option is optional: with filter "creditorId eq 5" and top 10 the request is
        /// "invoices?$filter=creditorId%20eq%205&amp;$top=10", and with none set no query string is
        /// added.
        /// </summary>
        public Task<ApiResponseListOfInvoiceData> GetInvoicesAsync(string filter = null, string orderBy = null, int? top = null, int? skip = null, CancellationToken cancellationToken = default)
            => QueryAsync<ApiResponseListOfInvoiceData>(Path + "invoices", filter, orderBy, top, skip, cancellationToken);

        /// <summary>
        /// The lines of purchase orders that are still open for invoicing.
        /// </summary>
        public Task<ApiResponseListOfAvailablePurchaseOrderData> GetAvailablePurchaseOrdersAsync(string filter = null, string orderBy = null, int? top = null, int? skip = null, CancellationToken cancellationToken = default)
            => QueryAsync<ApiResponseListOfAvailablePurchaseOrderData>(Path + "purchaseorders/lines", filter, orderBy, top, skip, cancellationToken);

        public Task<ApiResponseListOfAvailablePurchaseOrderTotalsData> GetAvailablePurchaseOrdersTotalsAsync(string filter = null, string orderBy = null, int? top = null, int? skip = null, CancellationToken cancellationToken = default)
            => QueryAsync<ApiResponseListOfAvailablePurchaseOrderTotalsData>(Path + "purchaseorders/totals", filter, orderBy, top, skip, cancellationToken);

        public Task<ApiResponseListOfRequisitionerData> GetRequisitionersAsync(string filter = null, string orderBy = null, int? top = null, int? skip = null, CancellationToken cancellationToken = default)
            => QueryAsync<ApiResponseListOfRequisitionerData>(Path + "requisitioners", filter, orderBy, top, skip, cancellationToken);

        public Task<ApiResponseListOfAccountsPayableMemotypesData> GetMemoTypesAsync(string filter = null, string orderBy = null, int? top = null, int? skip = null, CancellationToken cancellationToken = default)
            => QueryAsync<ApiResponseListOfAccountsPayableMemotypesData>(Path + "memotypes", filter, orderBy, top, skip, cancellationToken);

        /// <summary>
        /// Takes no query options and reads a single parameters object rather than a list.
        /// </summary>
        public Task<ApiResponseOfAccountsPayableOcrModuleParametersData> GetModuleParametersAsync(CancellationToken cancellationToken = default)
            => QueryAsync<ApiResponseOfAccountsPayableOcrModuleParametersData>(Path + "moduleparameters", null, null, null, null, cancellationToken);

        /// <summary>
        /// The three held invoice posts differ only in body type and path; PostAsync serializes the
        /// body with null values left out, so unset nullable fields are absent from the JSON rather
        /// than sent as null.
        /// </summary>
        public Task<ApiResponseOfRecordIdResponse> PostHeldInvoiceWithOrderTotalsAsync(HeldInvoiceBatchDataOrderTotalsPost body, CancellationToken cancellationToken = default)
            => PostAsync<ApiResponseOfRecordIdResponse>(Path + "heldinvoices/ordertotals", body, cancellationToken);

        public Task<ApiResponseOfRecordIdResponse> PostHeldInvoiceWithOrderLinesAsync(HeldInvoiceBatchDataOrderLinesPost body, CancellationToken cancellationToken = default)
            => PostAsync<ApiResponseOfRecordIdResponse>(Path + "heldinvoices/orderlines", body, cancellationToken);

        public Task<ApiResponseOfRecordIdResponse> PostHeldInvoiceNoOrderAsync(HeldInvoiceBatchDataNoOrderPost body, CancellationToken cancellationToken = default)
            => PostAsync<ApiResponseOfRecordIdResponse>(Path + "heldinvoices/noorder", body, cancellationToken);

        public Task<ApiResponseOfMessageResponse> CreateAccountspayableOcrMemoAsync(long invoiceId, MemoRequestData body, CancellationToken cancellationToken = default)
            => PostAsync<ApiResponseOfMessageResponse>(Path + $"heldinvoices/{invoiceId}/memos", body, cancellationToken);

        /// <summary>
        /// Attaches a file to a held invoice, as multipart form data.
        /// </summary>
        public Task<ApiResponseOfMessageResponse> AttachmentUploadAsync(long recordId, FileParameter file, string fileName, string description, CancellationToken cancellationToken = default)
        {
            var fileContent = new StreamContent(file.Data);
            // A null content type falls back to a generic binary type; a non-null value that is
            // not a valid media type makes Parse throw before any request is sent.
            fileContent.Headers.ContentType = MediaTypeHeaderValue.Parse(file.ContentType ?? "application/octet-stream");
            // The file part is named from file.FileName, or "file" when that is null, while the
            // separate fileName and description fields go out as empty strings when null.
            var content = new MultipartFormDataContent
            {
                { fileContent, "file", file.FileName ?? "file" },
                { new StringContent(fileName ?? string.Empty), "fileName" },
                { new StringContent(description ?? string.Empty), "description" }
            };
            // SendAsync disposes the request and with it this content, so the caller's stream is
            // closed once the call finishes.
            return SendAsync<ApiResponseOfMessageResponse>(new HttpRequestMessage(HttpMethod.Post, Path + $"heldinvoices/{recordId}/attachments") { Content = content }, cancellationToken);
        }
    }
}
