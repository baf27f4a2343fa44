/*
 * Exposes one search method per kind of financial record, and each one follows the same path. It
 * turns an optional search expression into a "q" query string, using a mapper and that record
 * kind's field handler. It then passes an endpoint name and the parameters to a shared pager. The
 * pager returns a lazy collection, so no HTTP request is sent until the caller enumerates it.
 * Every page is then fetched through the single JSON client built in the constructor against the
 * Api/RaaS/v1/ base. Paging walks page numbers upward until the records counted reach the total
 * from the first page, or until an empty page arrives, and Dispose releases that JSON client.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using Microsoft.Extensions.Logging;
using VelviNix.FinancialsApis.DataModel.Models;
using VelviNix.FinancialsApis.Search;
using VelviNix.FinancialsApis.Search.SearchFields;

namespace VelviNix.FinancialsApis.DataModel;

public class DataModelFinancialsClient : IDisposable, IFinancialsClient
{
    /// <summary>
    /// Built once in the constructor and shared by every page request from every collection this
    /// client returns; Dispose(bool) is the only place it is released.
    /// </summary>
    private readonly JsonHttpClient _jsonClient;

    public DataModelFinancialsClient(Uri base_uri, ILogger logger, HttpClient http_client)
    {
        // Standard relative Uri resolution: when base_uri has no trailing slash its last segment
        // is dropped, so a base path of /app gives /Api/RaaS/v1/ at the host root, while /app/
        // gives /app/Api/RaaS/v1/.
        var api_base_uri = new Uri(base_uri, "Api/RaaS/v1/");
        _jsonClient = new JsonHttpClient(api_base_uri, logger, http_client);
    }

    /// <summary>
    /// Applies the request options, then wraps the page sequence in an ApiCollection that exposes
    /// each TRecord as TContract; the where constraint is what permits that conversion. No request
    /// is sent from here.
    /// </summary>
    private IApiCollection<TContract> GetPaginatedRecords<TRecord, TContract>(string path, Dictionary<string, string>? query_params, RequestOptions? options = null, CancellationToken cancellation_token = new CancellationToken()) where TRecord : TContract
    {
        if (options != null)
        {
            // A non-empty ApiEndpointSuffix replaces the endpoint name outright rather than being
            // appended, so "Contract_List" with suffix "X" requests "X".
            if (!string.IsNullOrEmpty(options.ApiEndpointSuffix))
                path = options.ApiEndpointSuffix;

            // pageSize and page are query params for Data Model API
            if (options.PageSize > 0)
            {
                // The search methods always pass a dictionary, but this keeps a null argument
                // working; the pageSize entry is written into the caller's dictionary, not into a
                // copy.
                if (query_params == null)
                    query_params = new();

                // A PageSize of zero or less adds no pageSize entry to the request.
                query_params["pageSize"] = options.PageSize.ToString();
            }
        }

        // Calling the async iterator method only creates it; its body, and so the first request,
        // runs when the collection is first enumerated.
        return new ApiCollection<TRecord, TContract>(GetPaginatedRecordsCore<TRecord>(path, query_params, cancellation_token));
    }

    /// <summary>
    /// Yields one deserialised response per page. With the EnumeratorCancellation attribute, a
    /// token supplied at enumeration (for example through WithCancellation) is combined with the
    /// one passed here, so either can stop the paging.
    /// </summary>
    private async IAsyncEnumerable<CollectionResponse<TRecord>> GetPaginatedRecordsCore<TRecord>(string path, Dictionary<string, string>? query_params, [System.Runtime.CompilerServices.EnumeratorCancellation] CancellationToken cancellation_token)
    {
        // Filled from the first page only, so a total that changes between requests does not move
        // the stopping point.
        int? total_record_count = null;
        int num_records_fetched = 0;
        // Copied so that writing the page number below never alters the dictionary the caller
        // passed in.
        query_params = query_params != null ? new Dictionary<string, string>(query_params) : new();

        // Honours a caller-supplied "page" as the starting page. It is stored one lower because
        // the loop increments before each request, so "3" gives 2 here and page 3 is requested
        // first, while no entry starts at page 1. A non-numeric value makes int.Parse throw once
        // enumeration begins.
        int page_num = query_params != null && query_params.TryGetValue("page", out var page_num_str)
            ? int.Parse(page_num_str) - 1
            : 0;

        // Example: with a total of 250 and a page size of 100, pages 1, 2 and 3 return 100, 100
        // and 50 records. After page 3 the count is 250, which is not below 250, so the loop ends.
        // If the first response carries no total, the lifted comparison with null is false and
        // only one page is read.
        do
        {
            page_num++;
            // Overwrites the page entry on the private copy on each pass.
            query_params["page"] = page_num.ToString();

            // ConfigureAwait(false) lets the continuation run without returning to a captured
            // synchronization context; failures from the request surface to whoever is
            // enumerating.
            var response = await _jsonClient.GetAsync<CollectionResponse<TRecord>>(path, query_params, cancellation_token).ConfigureAwait(false);

            total_record_count ??= response.TotalRecordCount;
            // Counts only records seen from the starting page onward, not from page 1.
            num_records_fetched += response.DataSet.Count;

            // The page is yielded before the empty check, so a final empty page still reaches the
            // consumer.
            yield return response;

            // An empty page ends the loop even when the count never reached the total. This
            // happens, for example, when starting at page 3 of 250 records at 100 per page: page 3
            // yields 50, then page 4 comes back empty.
            if (response.DataSet.Count == 0)
                yield break;

        } while (num_records_fetched < total_record_count);
    }

    /// <summary>
    /// Always returns a new, non-null dictionary despite the nullable signature; it holds "q" only
    /// for a non-empty query, so a null or empty query produces an unfiltered request.
    /// </summary>
    private static Dictionary<string, string>? GenerateQueryParams(string? query)
    {
        var query_params = new Dictionary<string, string>();
        if (!string.IsNullOrEmpty(query))
            query_params.Add("q", query);

        return query_params;
    }

    /// <summary>
    /// Every Search method follows these steps. A null expression skips mapping and requests the
    /// unfiltered list. Otherwise Map renders the expression with this record kind's field handler,
    /// and it runs eagerly in this call, whereas page requests run only during enumeration.
    /// </summary>
    public IApiCollection<IComponentChartDetails> SearchComponentChartListAsync(ISearchElement<ComponentChartSearchFields> search_expression, RequestOptions? options = null, CancellationToken cancellation_token = new CancellationToken())
    {
        string? query = null;
        if (search_expression != null)
        {
            var mapper = new SearchExpressionToDataModelQueryMapper<ComponentChartSearchFields>(new ComponentChartSearchFieldDataModelHandler());
            query = mapper.Map(search_expression);
        }

        Dictionary<string, string>? query_params = GenerateQueryParams(query);

        return GetPaginatedRecords<ComponentChartDetails, IComponentChartDetails>("ComponentChart_List", query_params, options, cancellation_token);
    }

    public IApiCollection<IContractDetails> SearchContractListAsync(ISearchElement<ContractSearchFields> search_expression, RequestOptions? options = null, CancellationToken cancellation_token = new CancellationToken())
    {
        string? query = null;
        if (search_expression != null)
        {
            var mapper = new SearchExpressionToDataModelQueryMapper<ContractSearchFields>(new ContractSearchFieldDataModelHandler());
            query = mapper.Map(search_expression);
        }

        Dictionary<string, string>? query_params = GenerateQueryParams(query);

        return GetPaginatedRecords<ContractDetails, IContractDetails>("Contract_List", query_params, options, cancellation_token);
    }

    public IApiCollection<IContractClaimDetails> SearchContractClaimListAsync(ISearchElement<ContractClaimSearchFields> search_expression, RequestOptions? options = null, CancellationToken cancellation_token = new CancellationToken())
    {
        string? query = null;
        if (search_expression != null)
        {
            var mapper = new SearchExpressionToDataModelQueryMapper<ContractClaimSearchFields>(new ContractClaimSearchFieldDataModelHandler());
            query = mapper.Map(search_expression);
        }

        Dictionary<string, string>? query_params = GenerateQueryParams(query);

        return GetPaginatedRecords<ContractClaimDetails, IContractClaimDetails>("ContractsClaims_List", query_params, options, cancellation_token);
    }

    public IApiCollection<IContractPartyDetails> SearchContractPartyListAsync(ISearchElement<ContractPartySearchFields> search_expression, RequestOptions? options = null, CancellationToken cancellation_token = new CancellationToken())
    {
        string? query = null;
        if (search_expression != null)
        {
            var mapper = new SearchExpressionToDataModelQueryMapper<ContractPartySearchFields>(new ContractPartySearchFieldDataModelHandler());
            query = mapper.Map(search_expression);
        }

        Dictionary<string, string>? query_params = GenerateQueryParams(query);

        return GetPaginatedRecords<ContractPartyDetails, IContractPartyDetails>("ContractParty_List", query_params, options, cancellation_token);
    }

    public IApiCollection<IContractScheduleDetails> SearchContractScheduleListAsync(ISearchElement<ContractScheduleSearchFields> search_expression, RequestOptions? options = null, CancellationToken cancellation_token = new CancellationToken())
    {
        string? query = null;
        if (search_expression != null)
        {
            var mapper = new SearchExpressionToDataModelQueryMapper<ContractScheduleSearchFields>(new ContractScheduleSearchFieldDataModelHandler());
            query = mapper.Map(search_expression);
        }

        Dictionary<string, string>? query_params = GenerateQueryParams(query);

        return GetPaginatedRecords<ContractScheduleDetails, IContractScheduleDetails>("ContractSchedule_List", query_params, options, cancellation_token);
    }

    public IApiCollection<IContractScheduleLineDetails> SearchContractScheduleLineListAsync(ISearchElement<ContractScheduleLineSearchFields> search_expression, RequestOptions? options = null, CancellationToken cancellation_token = new CancellationToken())
    {
        string? query = null;
        if (search_expression != null)
        {
            var mapper = new SearchExpressionToDataModelQueryMapper<ContractScheduleLineSearchFields>(new ContractScheduleLineSearchFieldDataModelHandler());
            query = mapper.Map(search_expression);
        }

        Dictionary<string, string>? query_params = GenerateQueryParams(query);

        return GetPaginatedRecords<ContractScheduleLineDetails, IContractScheduleLineDetails>("ContractScheduleLine_List", query_params, options, cancellation_token);
    }

    /// <summary>
    /// Supplier_List records are deserialised as ChartAccountDetails and exposed as
    /// IChartAccountDetails.
    /// </summary>
    public IApiCollection<IChartAccountDetails> SearchSupplierListAsync(ISearchElement<SupplierSearchFields> search_expression, RequestOptions? options = null, CancellationToken cancellation_token = new CancellationToken())
    {
        string? query = null;
        if (search_expression != null)
        {
            var mapper = new SearchExpressionToDataModelQueryMapper<SupplierSearchFields>(new SupplierSearchFieldDataModelHandler());
            query = mapper.Map(search_expression);
        }

        Dictionary<string, string>? query_params = GenerateQueryParams(query);

        return GetPaginatedRecords<ChartAccountDetails, IChartAccountDetails>("Supplier_List", query_params, options, cancellation_token);
    }

    public IApiCollection<IPurchaseInvoiceDetails> SearchPurchaseInvoiceListAsync(ISearchElement<PurchaseInvoiceSearchFields> search_expression, RequestOptions? options = null, CancellationToken cancellation_token = new CancellationToken())
    {
        string? query = null;
        if (search_expression != null)
        {
            var mapper = new SearchExpressionToDataModelQueryMapper<PurchaseInvoiceSearchFields>(new PurchaseInvoiceSearchFieldDataModelHandler());
            query = mapper.Map(search_expression);
        }

        Dictionary<string, string>? query_params = GenerateQueryParams(query);

        return GetPaginatedRecords<PurchaseInvoiceDetails, IPurchaseInvoiceDetails>("APInvoice_List", query_params, options, cancellation_token);
    }

    public IApiCollection<IPurchaseOrderDissectionDetails> SearchPurchaseOrderDissectionListAsync(ISearchElement<PurchaseOrderDissectionSearchFields> search_expression, RequestOptions? options = null, CancellationToken cancellation_token = new CancellationToken())
    {
        string? query = null;
        if (search_expression != null)
        {
            var mapper = new SearchExpressionToDataModelQueryMapper<PurchaseOrderDissectionSearchFields>(new PurchaseOrderDissectionSearchFieldDataModelHandler());
            query = mapper.Map(search_expression);
        }

        Dictionary<string, string>? query_params = GenerateQueryParams(query);

        return GetPaginatedRecords<PurchaseOrderDissectionDetails, IPurchaseOrderDissectionDetails>("PurchaseOrderDissection_List", query_params, options, cancellation_token);
    }

    public IApiCollection<IPurchaseOrderDetails> SearchPurchaseOrderListAsync(ISearchElement<PurchaseOrderSearchFields> search_expression, RequestOptions? options = null, CancellationToken cancellation_token = new CancellationToken())
    {
        string? query = null;
        if (search_expression != null)
        {
            var mapper = new SearchExpressionToDataModelQueryMapper<PurchaseOrderSearchFields>(new PurchaseOrderSearchFieldDataModelHandler());
            query = mapper.Map(search_expression);
        }

        Dictionary<string, string>? query_params = GenerateQueryParams(query);

        return GetPaginatedRecords<PurchaseOrderDetails, IPurchaseOrderDetails>("PurchaseOrder_List", query_params, options, cancellation_token);
    }

    /// <summary>
    /// Calls the same PurchaseOrder_List endpoint as SearchPurchaseOrderListAsync, but maps fields
    /// with the CI handler and deserialises into PurchaseOrderDetailsCI.
    /// </summary>
    public IApiCollection<IPurchaseOrderDetailsCI> SearchPurchaseOrderListCIAsync(ISearchElement<PurchaseOrderCISearchFields> search_expression, RequestOptions? options = null, CancellationToken cancellation_token = new CancellationToken())
    {
        string? query = null;
        if (search_expression != null)
        {
            var mapper = new SearchExpressionToDataModelQueryMapper<PurchaseOrderCISearchFields>(new PurchaseOrderCISearchFieldDataModelHandler());
            query = mapper.Map(search_expression);
        }

        Dictionary<string, string>? query_params = GenerateQueryParams(query);

        return GetPaginatedRecords<PurchaseOrderDetailsCI, IPurchaseOrderDetailsCI>("PurchaseOrder_List", query_params, options, cancellation_token);
    }

    /// <summary>
    /// Shares the GoodsReceipt_List endpoint with SearchGoodsReceiptListAsync; only the field
    /// handler and the record type differ.
    /// </summary>
    public IApiCollection<IGoodsReceiptDetailsCI> SearchGoodsReceiptListCIAsync(ISearchElement<GoodsReceiptCISearchFields> search_expression, RequestOptions? options = null, CancellationToken cancellation_token = new CancellationToken())
    {
        string? query = null;
        if (search_expression != null)
        {
            SearchExpressionToDataModelQueryMapper<GoodsReceiptCISearchFields> mapper = new SearchExpressionToDataModelQueryMapper<GoodsReceiptCISearchFields>(new GoodsReceiptCISearchFieldDataModelHandler());
            query = mapper.Map(search_expression);
        }
        Dictionary<string, string>? query_params = GenerateQueryParams(query);
        return GetPaginatedRecords<GoodsReceiptDetailsCI, IGoodsReceiptDetailsCI>("GoodsReceipt_List", query_params, options, cancellation_token);
    }

    public IApiCollection<IGoodsReceiptDetails> SearchGoodsReceiptListAsync(ISearchElement<GoodsReceiptSearchFields> search_expression, RequestOptions? options = null, CancellationToken cancellation_token = new CancellationToken())
    {
        string? query = null;
        if (search_expression != null)
        {
            SearchExpressionToDataModelQueryMapper<GoodsReceiptSearchFields> mapper = new SearchExpressionToDataModelQueryMapper<GoodsReceiptSearchFields>(new GoodsReceiptSearchFieldDataModelHandler());
            query = mapper.Map(search_expression);
        }
        Dictionary<string, string>? query_params = GenerateQueryParams(query);
        return GetPaginatedRecords<GoodsReceiptDetails, IGoodsReceiptDetails>("GoodsReceipt_List", query_params, options, cancellation_token);
    }

    public IApiCollection<IWorkTaskDetails> SearchTaskListAsync(ISearchElement<WorkTaskSearchFields> search_expression, RequestOptions? options = null, CancellationToken cancellation_token = new CancellationToken())
    {
        string? query = null;
        if (search_expression != null)
        {
            SearchExpressionToDataModelQueryMapper<WorkTaskSearchFields> mapper = new SearchExpressionToDataModelQueryMapper<WorkTaskSearchFields>(new WorkTaskSearchFieldDataModelHandler());
            query = mapper.Map(search_expression);
        }
        Dictionary<string, string>? query_params = GenerateQueryParams(query);
        return GetPaginatedRecords<WorkTaskDetails, IWorkTaskDetails>("Task_List", query_params, options, cancellation_token);
    }

    /// <summary>
    /// Gets the user list
    /// </summary>
    public IApiCollection<IUserDetails> SearchUserListAsync(ISearchElement<UserSearchFields> search_expression, RequestOptions? options = null, CancellationToken cancellation_token = new CancellationToken())
    {
        string? query = null;
        if (search_expression != null)
        {
            SearchExpressionToDataModelQueryMapper<UserSearchFields> mapper = new SearchExpressionToDataModelQueryMapper<UserSearchFields>(new UserSearchFieldDataModelHandler());
            query = mapper.Map(search_expression);
        }
        Dictionary<string, string>? query_params = GenerateQueryParams(query);
        return GetPaginatedRecords<UserDetails, IUserDetails>("User_List", query_params, options, cancellation_token);
    }

    /// <summary>
    /// Same flow as the other searches; default here is the same empty token as new
    /// CancellationToken().
    /// </summary>
    public IApiCollection<ISelectionCodeDetail> SearchSelectionCodesAsync(ISearchElement<SelectionCodeSearchFields> search_params, RequestOptions? options = null, CancellationToken cancellation_token = default)
    {
        string? query = null;
        if (search_params != null)
        {
            SearchExpressionToDataModelQueryMapper<SelectionCodeSearchFields> mapper = new SearchExpressionToDataModelQueryMapper<SelectionCodeSearchFields>(new SelectionCodeSearchFieldDataModelHandler());
            query = mapper.Map(search_params);
        }
        Dictionary<string, string>? query_params = GenerateQueryParams(query);

        return GetPaginatedRecords<SelectionCodeDetail, ISelectionCodeDetail>("SelectionCode_List", query_params, options, cancellation_token);
    }



    /// <summary>
    /// Set once by Dispose(bool) and never reset.
    /// </summary>
    public bool IsDisposed { get; private set; }

    /// <summary>
    /// The IsDisposed guard turns repeated calls into no-ops, and the JSON client is released only
    /// when disposing is true, as it is from the public Dispose.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
        if (!IsDisposed)
        {
            if (disposing)
            {
                _jsonClient.Dispose();
            }

            IsDisposed = true;
        }
    }

    public void Dispose()
    {
        // Do not change this code. Put cleanup code in 'Dispose(bool disposing)' method
        Dispose(disposing: true);
    }
}
