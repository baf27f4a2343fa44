/*
 * Wraps an OAuth2-protected REST API in typed calls for jobs, accounts-receivable invoices, work
 * orders, contacts, attachment types and attachments. Every request goes through one
 * JsonHttpClient, built in the constructor with a fixed vendor Accept header. List and search
 * methods build a query string with BuildUrlPath inside a per-page lambda. They hand that lambda
 * to GetPaginatedResponseAsync, which calls it once per page and yields items lazily as an async
 * stream. Single-record methods GET "{resource}/{id}" and return the response's Data, while
 * creates POST a body wrapped in CreateRequest. Some lookups chain others: work orders by label
 * fall back to a job search, contacts fall back from id to ABN, and uploads first resolve an
 * attachment type by label.
 */
#pragma warning disable CA1305

namespace PriraTor.Connectors.PrimeEcosystem.Api;

using System.Net;
using System.Runtime.CompilerServices;
using System.Text;
using Microsoft.Extensions.Logging;
using Models.Fields;
using Models.Responses;
using Models.Requests;
using Models.SearchFieldsMappers;
using WebApps.Connectors.Authentication.OAuth2;

public class PrimeClient : IDisposable
{
    private readonly ILogger _logger;
    /// <summary>
    /// The one HTTP client shared by every call; this class creates it and disposes it in Dispose.
    /// </summary>
    private readonly JsonHttpClient _client;

    /// <summary>
    /// All request paths below are relative, so they resolve against baseUrl inside JsonHttpClient,
    /// which also applies the authentication handler and the default headers.
    /// </summary>
    public PrimeClient(ILogger logger, Uri baseUrl, IOAuth2AuthenticationHandler authenticationHandler)
    {
        _logger = logger;
        
        var headers = new Dictionary<string, string>
        {
            {"Accept", "application/vnd.api.v2+json"}
        };

        _client = new JsonHttpClient(baseUrl, logger, authenticationHandler, headers);
    }

    /// <summary>
    /// Pairs whose value is null or formats to an empty string are dropped unless
    /// includeEmptyValues is set, and values (not keys) are percent-escaped by default. Example:
    /// page=null, q="a b", order=null gives "jobs?q=a%20b". If every pair is dropped, the path
    /// comes back unchanged with no "?".
    /// </summary>
    private static string BuildUrlPath(string path, IEnumerable<KeyValuePair<string, object?>>? queryParams,
        bool includeEmptyValues = false, bool escapeUriData = true)
    {
        var queryParamsArray = queryParams?.Where(kvp => includeEmptyValues || !string.IsNullOrEmpty(kvp.Value?.ToString()))
            .ToArray();

        if (queryParamsArray != null && queryParamsArray.Any())
        {
            var parameters = queryParamsArray.Select(kvp =>
                kvp.Key + "=" + (escapeUriData ? Uri.EscapeDataString(kvp.Value!.ToString()!) : kvp.Value!.ToString()));
            path += "?" + string.Join("&", parameters);
        }

        return path;
    }

    /// <summary>
    /// Filters on jobNumber equal to the given name, with no sort, so the null order is dropped
    /// from the URL. On the first request page is null, so "page" is omitted as well.
    /// </summary>
    public IAsyncEnumerable<Job> GetJobByName(string jobName, CancellationToken cancellationToken = default)
    {
        return GetPaginatedResponseAsync<Job>(
            (page, order) =>
            {
                var queryParams = new Dictionary<string, object?>
                {
                    { "page", page },
                    { "q", $"jobNumber.eq(\"{jobName}\")" },
                    { "order", order }
                };

                return _client.GetAsync<ResponseModel<List<Job>>>(BuildUrlPath("jobs", queryParams), cancellationToken);
            });
    }

    /// <summary>
    /// A null or empty id throws before any request is sent; otherwise the single record is
    /// unwrapped from Data.
    /// </summary>
    public async Task<Job> GetJobById(string jobId, CancellationToken cancellationToken = default)
    {
        if (string.IsNullOrEmpty(jobId))
            throw new ArgumentNullException("Job ID cannot be null or empty " + jobId);

        // GET jobs/{id}
        var response =
            await _client.GetAsync<ResponseModel<Job>>($"jobs/{jobId}", cancellationToken).ConfigureAwait(false);

        return response.Data;
    }

    /// <summary>
    /// Fetches one page: page is null for the first request and the sort expression may be null, in
    /// which case BuildUrlPath leaves it out.
    /// </summary>
    private delegate Task<ResponseModel<List<TModel>>> GetResponseModelHelper<TModel>(int? page, string sortExpression)
        where TModel : IModel;

    /// <summary>
    /// Nothing is requested until the stream is enumerated, and each following page is fetched only
    /// after the consumer has taken every item of the one before. maxPage is read only from the
    /// first response's Pagination.Total, and Count is summed across pages. Example: Total=45 with
    /// 20 per page gives counts 20, 40, 45, so three requests, and page advances from the reported
    /// CurrentPage 1 to 2 to 3. If Total is missing, the comparison with null is false, so the loop
    /// stops after one page.
    /// </summary>
    private async IAsyncEnumerable<TModel> GetPaginatedResponseAsync<TModel>(
        GetResponseModelHelper<TModel> responseModelHelper, string? sortExpression = null)
        where TModel : IModel
    {
        int? page = null;
        int? maxPage = null;
        var totalReceived = 0;

        do
        {
            var response =
                await responseModelHelper(page, sortExpression!)
                    .ConfigureAwait(false);
            page = response.Meta?.Pagination?.CurrentPage;
            maxPage ??= response.Meta?.Pagination?.Total;
            totalReceived += response.Meta?.Pagination?.Count ?? 0;
            foreach (var m in response.Data)
                yield return m;

            // The next page number is derived from the server's CurrentPage rather than a local
            // counter.
            if (page.HasValue)
                page++;
        } while (totalReceived < maxPage);
    }

    /// <summary>
    /// The sort expression is built eagerly when SearchJobs is called, not when the stream is
    /// enumerated, so an unknown direction throws immediately. It has the form "{mapped field}|ASC"
    /// or "|DESC", and the "|" is percent-escaped in the URL like any value. The query string is
    /// passed through as q unchanged.
    /// </summary>
    public IAsyncEnumerable<Job> SearchJobs(string query, SortOrder<JobFields>? sortOrder = null,
        CancellationToken cancellationToken = default)
    {
        string? sortExpression = null;
        if (sortOrder != null)
        {
            var mapper = new JobSearchApiFieldsMapper();
            var sortField = mapper.Map(sortOrder.SortField);
            var sortDirection = MapSortDirection(sortOrder.SortDirection);
            sortExpression = $"{sortField}|{sortDirection}";
        }

        return GetPaginatedResponseAsync(
            (page, order) =>
            {
                var queryParams = new Dictionary<string, object?>
                {
                    { "page", page },
                    { "q", query },
                    { "order", order }
                };

                return _client.GetAsync<ResponseModel<List<Job>>>(BuildUrlPath("jobs", queryParams)!, cancellationToken);
            },
            sortExpression);
    }

    /// <summary>
    /// Same pattern as GetJobByName, filtering invoiceNumber for an exact match.
    /// </summary>
    public IAsyncEnumerable<ArInvoice> GetArInvoiceByNumber(string invoiceNumber, CancellationToken cancellationToken = default)
    {
        return GetPaginatedResponseAsync(
            (page, order) =>
            {
                var queryParams = new Dictionary<string, object?>
                {
                    { "page", page },
                    { "q", $"invoiceNumber.eq(\"{invoiceNumber}\")" },
                    { "order", order }
                };

                return _client.GetAsync<ResponseModel<List<ArInvoice>>>(BuildUrlPath("accounts-receivable-invoices", queryParams), cancellationToken);
            });
    }

    /// <summary>
    /// A null or empty id is rejected before the request; the invoice is unwrapped from Data.
    /// </summary>
    public async Task<ArInvoice> GetArInvoiceById(string arInvoiceId, CancellationToken cancellationToken = default)
    {
        if (string.IsNullOrEmpty(arInvoiceId))
            throw new ArgumentNullException("AR Invoice ID cannot be null or empty " + arInvoiceId);

        // GET accounts-receivable-invoices/{id}
        var response = await _client.GetAsync<ResponseModel<ArInvoice>>($"accounts-receivable-invoices/{arInvoiceId}", cancellationToken).ConfigureAwait(false);

        return response.Data;
    }

    /// <summary>
    /// Same flow as SearchJobs, with the invoice field mapper choosing the sort field name.
    /// </summary>
    public IAsyncEnumerable<ArInvoice> SearchArInvoices(string query, SortOrder<ArInvoiceFields>? sortOrder = null,
        CancellationToken cancellationToken = default)
    {
        string? sortExpression = null;
        if (sortOrder != null)
        {
            var mapper = new ArInvoiceSearchApiFieldsMapper();
            var sortField = mapper.Map(sortOrder.SortField);
            var sortDirection = MapSortDirection(sortOrder.SortDirection);
            sortExpression = $"{sortField}|{sortDirection}";
        }

        return GetPaginatedResponseAsync(
            (page, order) =>
            {
                var queryParams = new Dictionary<string, object?>
                {
                    { "page", page },
                    { "q", query },
                    { "order", order }
                };

                return _client.GetAsync<ResponseModel<List<ArInvoice>>>(BuildUrlPath("accounts-receivable-invoices", queryParams)!, cancellationToken);
            },
            sortExpression);
    }

    /// <summary>
    /// A null or empty id is rejected before the request; the work order is unwrapped from Data.
    /// </summary>
    public async Task<WorkOrder> GetWorkOrderById(string workOrderId, CancellationToken cancellationToken = default)
    {
        if (string.IsNullOrEmpty(workOrderId))
            throw new ArgumentNullException("Work Order ID cannot be null or empty " + workOrderId);

        // GET work-orders/{id}
        var response = await _client.GetAsync<ResponseModel<WorkOrder>>($"work-orders/{workOrderId}", cancellationToken).ConfigureAwait(false);

        return response.Data;
    }

    /// <summary>
    /// Being an async iterator, this runs only when enumerated, and [EnumeratorCancellation] lets a
    /// token given through WithCancellation reach the same code. All label matches across every
    /// page are buffered before the first item is yielded.
    /// </summary>
    public async IAsyncEnumerable<WorkOrder> GetWorkOrderByLabel(string workOrderName, [EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        var results = await GetPaginatedResponseAsync(
            (page, order) =>
            {
                var queryParams = new Dictionary<string, object?>
                {
                    { "page", page },
                    { "q", $"label.eq(\"{workOrderName}\")" },
                    { "order", order }
                };

                return _client.GetAsync<ResponseModel<List<WorkOrder>>>(BuildUrlPath("work-orders", queryParams)!, cancellationToken);
            }).ToListAsync(cancellationToken).ConfigureAwait(false);

        // When no work order carries the label, the label is retried as a job number, and that
        // job's work orders are returned instead.
        if (results.Count == 0)
        {
            var job = await GetJobByName(workOrderName, cancellationToken).ToListAsync(cancellationToken).ConfigureAwait(false);

            // No matching job either means an empty stream, not an exception.
            if (!job.Any())
                yield break;

            // Only the first matching job is used, even if several share the number.
            var jobId = job.First().Id;
            results = await GetWorkOrderByJobId(jobId, cancellationToken).ToListAsync(cancellationToken).ConfigureAwait(false);
        }

        foreach (var r in results)
            yield return r;
    }

    /// <summary>
    /// Same flow as SearchJobs, using the work-order field mapper for the sort field.
    /// </summary>
    public IAsyncEnumerable<WorkOrder> SearchWorkOrders(string query, SortOrder<WorkOrderFields>? sortOrder = null,
        CancellationToken cancellationToken = default)
    {
        string? sortExpression = null;
        if (sortOrder != null)
        {
            var mapper = new WorkOrderSearchApiFieldsMapper();
            var sortField = mapper.Map(sortOrder.SortField);
            var sortDirection = MapSortDirection(sortOrder.SortDirection);
            sortExpression = $"{sortField}|{sortDirection}";
        }

        return GetPaginatedResponseAsync(
            (page, order) =>
            {
                var queryParams = new Dictionary<string, object?>
                {
                    { "page", page },
                    { "q", query },
                    { "order", order }
                };

                return _client.GetAsync<ResponseModel<List<WorkOrder>>>(BuildUrlPath("work-orders", queryParams), cancellationToken);
            },
            sortExpression);
    }

    /// <summary>
    /// The filter here quotes the field name and uses single quotes around the value, unlike the
    /// label and number lookups.
    /// </summary>
    private IAsyncEnumerable<WorkOrder> GetWorkOrderByJobId(string jobId, CancellationToken cancellationToken)
    {
        return GetPaginatedResponseAsync(
            (page, order) =>
            {
                var queryParams = new Dictionary<string, object?>
                {
                    { "page", page },
                    { "q", $"'jobId'.eq('{jobId}')" },
                    { "order", order }
                };

                return _client.GetAsync<ResponseModel<List<WorkOrder>>>(BuildUrlPath("work-orders", queryParams)!, cancellationToken);
            });
    }

    /// <summary>
    /// Only an ApiException with status 404 is swallowed to trigger the ABN fallback; other API
    /// errors propagate. A null or empty id throws ArgumentNullException from GetContactById, which
    /// is not caught, so the ABN lookup is never reached in that case. FirstOrDefaultAsync stops
    /// after the first match, so only the first page of ABN results is fetched, and it returns null
    /// when nothing matches.
    /// </summary>
    public async Task<Contact?> GetContactByIdOrAbn(string? contactId, CancellationToken cancellationToken = default)
    {
        try
        {
            return await GetContactById(contactId, cancellationToken).ConfigureAwait(false);
        }
        catch (ApiException ex) when (ex.StatusCode == HttpStatusCode.NotFound)
        {
        }

        _logger.LogInformation("GetContact: Failed, trying with ABN");
        return await GetContactByAbn(contactId, cancellationToken).FirstOrDefaultAsync(cancellationToken).ConfigureAwait(false);
    }

    /// <summary>
    /// A null or empty id is rejected before the request; the contact is unwrapped from Data.
    /// </summary>
    public async Task<Contact> GetContactById(string? contactId, CancellationToken cancellationToken = default)
    {
        if (string.IsNullOrEmpty(contactId))
            throw new ArgumentNullException("Contact ID cannot be null or empty " + contactId);

        // GET contacts/{id}
        var response = await _client.GetAsync<ResponseModel<Contact>>($"contacts/{contactId}", cancellationToken).ConfigureAwait(false);

        return response.Data;
    }

    /// <summary>
    /// Same flow as SearchJobs, using the contact field mapper for the sort field.
    /// </summary>
    public IAsyncEnumerable<Contact> SearchContacts(string query, SortOrder<ContactFields>? sortOrder = null,
        CancellationToken cancellationToken = default)
    {
        string? sortExpression = null;
        if (sortOrder != null)
        {
            var mapper = new ContactSearchApiFieldsMapper();
            var sortField = mapper.Map(sortOrder.SortField);
            var sortDirection = MapSortDirection(sortOrder.SortDirection);
            sortExpression = $"{sortField}|{sortDirection}";
        }

        return GetPaginatedResponseAsync(
            (page, order) =>
            {
                var queryParams = new Dictionary<string, object?>
                {
                    { "page", page },
                    { "q", query },
                    { "order", order }
                };

                return _client.GetAsync<ResponseModel<List<Contact>>>(BuildUrlPath("contacts", queryParams), cancellationToken);
            },
            sortExpression);
    }

    /// <summary>
    /// Filters contacts whose abn equals the given value, with the same quoting style as
    /// GetWorkOrderByJobId.
    /// </summary>
    private IAsyncEnumerable<Contact> GetContactByAbn(string? contactAbn, CancellationToken cancellationToken)
    {
        return GetPaginatedResponseAsync(
            (page, order) =>
            {
                var queryParams = new Dictionary<string, object?>
                {
                    { "page", page },
                    { "q", $"'abn'.eq('{contactAbn}')" },
                    { "order", order }
                };

                return _client.GetAsync<ResponseModel<List<Contact>>>(BuildUrlPath("contacts", queryParams)!, cancellationToken);
            });
    }

    /// <summary>
    /// Sends only the page parameter, with no filter or sort, so every attachment type is listed.
    /// </summary>
    public IAsyncEnumerable<AttachmentType> GetAttachmentTypes(CancellationToken cancellationToken = default)
    {
        return GetPaginatedResponseAsync(
            (page, order) =>
            {
                var queryParams = new Dictionary<string, object?>
                {
                    { "page", page }
                };

                return _client.GetAsync<ResponseModel<List<AttachmentType>>>(BuildUrlPath("attachment-types", queryParams), cancellationToken);
            });
    }

    /// <summary>
    /// The raw post is used so the status and headers can be checked here. An error is raised only
    /// when there is no Location header and the status is not a success; a response that has a
    /// Location header is treated as accepted. When the error body cannot be parsed into a message,
    /// a fixed message is used.
    /// </summary>
    public async Task CreateJobExpenseInvoice(CreateJobExpenseInvoice model, CancellationToken cancellationToken = default)
    {
        var createRequest = new CreateRequest<CreateJobExpenseInvoice>
        {
            Attributes = model
        };

        var requestContent = _client.FormatJsonRequest(createRequest);

        var response = await _client.PostRawAsync("job-expense-invoices", requestContent, cancellationToken).ConfigureAwait(false);

        if (response.Headers.Location == null && !response.IsSuccessStatusCode)
        {
            var errorContent = JsonHttpClient.DeserialiseErrorResponse(await response.Content.ReadAsStringAsync().ConfigureAwait(false));
            throw new ApiException(response.StatusCode, response.ReasonPhrase, errorContent ?? "Job Expense Invoice creation failed");
        }
    }

    /// <summary>
    /// Same create-and-check flow as CreateJobExpenseInvoice, posted to accounts-payable-invoices.
    /// </summary>
    public async Task CreateAccountsPayableInvoice(CreateAccountsPayableInvoice invoice, CancellationToken cancellationToken = default)
    {
        var createRequest = new CreateRequest<CreateAccountsPayableInvoice>
        {
            Attributes = invoice
        };

        var requestContent = _client.FormatJsonRequest(createRequest);

        var response = await _client.PostRawAsync("accounts-payable-invoices", requestContent, cancellationToken).ConfigureAwait(false);

        if (response.Headers.Location == null && !response.IsSuccessStatusCode)
        {
            var errorContent = JsonHttpClient.DeserialiseErrorResponse(await response.Content.ReadAsStringAsync().ConfigureAwait(false));
            throw new ApiException(response.StatusCode, response.ReasonPhrase, errorContent ?? "Accounts Payable creation failed");
        }
    }

    /// <summary>
    /// Sends a PUT with the attributes wrapped in UpdateRequest and returns the updated work order
    /// from the response's Data; a null or empty id throws first.
    /// </summary>
    public async Task<WorkOrder> UpdateWorkOrder(string work_order_id, UpdateWorkOrder work_order_attributes, CancellationToken cancellation_token = default)
    {
        if (string.IsNullOrEmpty(work_order_id))
            throw new ArgumentNullException("Work Order ID cannot be null or empty " + work_order_id);

        var response = await _client.PutAsync<UpdateRequest, ResponseModel<WorkOrder>>($"work-orders/{work_order_id}", new UpdateRequest(work_order_attributes), cancellation_token)
                            .ConfigureAwait(false);

        return response.Data;
    }

    /// <summary>
    /// The type is matched by exact, case-sensitive label, and breaking out of the loop stops
    /// pagination, so later pages are not fetched. The whole stream, from its current position, is
    /// read into memory and base64-encoded, then attached to the job with a status of "Published".
    /// </summary>
    public async Task<string> UploadAttachment(string name, Stream stream, string? description, string? jobId, string attachmentTypeName,
        CancellationToken cancellationToken = default)
    {
        AttachmentType? type = null;

        await foreach (var at in GetAttachmentTypes(cancellationToken).ConfigureAwait(false))
        {
            if (at.Attributes.Label != attachmentTypeName)
                continue;

            type = at;
            break;
        }

        // No type with that label across all pages aborts the upload before the stream is read.
        if (type == null)
            throw new Exception("Attachment type not found");

        _logger.LogInformation("Reading document content from stream");
        using (var ms = new MemoryStream())
        {
            await stream.CopyToAsync(ms, cancellationToken);
            var fileContent = ms.ToArray();
            _logger.LogInformation("Encoding binary to base64 string. OriginalLength={Length}", fileContent.Length);
            var encodedFile = Convert.ToBase64String(fileContent);

            var createRequest = new CreateRequest<CreateAttachment>
            {
                Attributes = new CreateAttachment
                {
                    AttachmentStatus = "Published",
                    AttachmentTypeId = type.Id,
                    Description = description,
                    File = encodedFile,
                    FileName = name,
                    ObjectId = jobId,
                    ObjectType = "Job"
                }
            };

            var x = await _client.PostAsync<CreateRequest<CreateAttachment>, ResponseModel<CreateAttachmentResult>>("attachments", createRequest, cancellationToken)
                          .ConfigureAwait(false);

            _logger.LogInformation($"Upload attachment completed. Id={x.Data.Id}, Size={x.Data.Attributes.Size}");
            // The size the server reports is compared with the raw byte count, not the base64
            // length: 3 bytes encode to 4 characters, but 3 is expected back. On a mismatch the
            // attachment has already been created, yet the method still throws instead of
            // returning its id.
            if (x.Data.Attributes.Size != fileContent.Length)
            {
                _logger.LogWarning("Attachment size does not match original. NewSize={NewSize}, OriginalSize={OriginalSize}", x.Data.Attributes.Size, fileContent.Length);
                throw new Exception($"Attachment size {x.Data.Attributes.Size} does not match original file length of {fileContent.Length} bytes. This uploaded document might have been truncated.");
            }

            return x.Data.Id;
        }
    }

    /// <summary>
    /// Maps to the "ASC"/"DESC" suffix used in sort expressions; any other enum value throws.
    /// </summary>
    private static string MapSortDirection(Models.Requests.SortDirection sortDirection)
    {
        return sortDirection switch
        {
            Models.Requests.SortDirection.Ascending => "ASC",
            Models.Requests.SortDirection.Descending => "DESC",
            _ => throw new Exception("Unknown sort direction")
        };
    }

    /// <summary>
    /// Disposes the JsonHttpClient that the constructor created.
    /// </summary>
    public void Dispose() => _client?.Dispose();
}
