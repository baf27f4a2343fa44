/*
 * Runs financials searches against a Business View REST endpoint. Only the supplier, purchase
 * invoice and purchase order searches do work; every other search throws NotSupportedException.
 * Each working search builds a field handler and passes the caller's search expression through
 * SearchExpressionToBusinessViewQueryMapper to get flat query parameters. It then hands those
 * parameters and an endpoint name to GetPaginatedRecords, which wraps a lazy async page iterator
 * in an ApiCollection. Requests go out through the shared JsonHttpClient only as that iterator is
 * enumerated, and disposing this client disposes that JsonHttpClient.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using VelviNix.FinancialsApis.BusinessView.Models;
using VelviNix.FinancialsApis.Search;
using VelviNix.FinancialsApis.Search.SearchFields;

namespace VelviNix.FinancialsApis.BusinessView
{
    public class BusinessViewFinancialsClient : IFinancialsClient, IDisposable
    {
        /// <summary>
        /// Built once in the constructor and shared by every paged request; this client owns it and
        /// releases it in Dispose(bool).
        /// </summary>
        private readonly JsonHttpClient _jsonClient;

        public BusinessViewFinancialsClient(Uri base_uri, ILogger logger, HttpClient http_client)
        {
            var relative_base_path = new Uri(base_uri, "Api/RaaS/v1/");
            _jsonClient = new JsonHttpClient(relative_base_path, logger, http_client);
        }

        /// <summary>
        /// Adapts the concrete TRecord pages to the interface type TContract that the public
        /// searches return; the constraint TRecord : TContract lets each record be exposed as its
        /// interface.
        /// </summary>
        private IApiCollection<TContract> GetPaginatedRecords<TRecord, TContract>(
            string path,
            Dictionary<string, string> query_params,
            CancellationToken cancellation_token) where TRecord : TContract
        {
            return new ApiCollection<TRecord, TContract>(
                GetPaginatedRecordsCore<TRecord>(path, query_params, cancellation_token));
        }

        /// <summary>
        /// Requests pages lazily, one per enumeration step, until the running record count reaches
        /// the total reported by the first page or an empty page arrives.
        /// </summary>
        private async IAsyncEnumerable<CollectionResponse<TRecord>> GetPaginatedRecordsCore<TRecord>(
            string path,
            Dictionary<string, string> query_params,
            [EnumeratorCancellation] CancellationToken cancellation_token)
        {
            // Read from the first page only, so the stop point is fixed once paging starts and
            // totals on later pages are ignored.
            var current_record_count = default(int?);
            var records_retrieved = 0;
            // The loop pre-increments, so a caller-supplied page starts one below it: page "3"
            // gives 2 here, and the first request asks for page 3. A non-numeric page value makes
            // int.Parse throw before any request is sent.
            var page_number = query_params.TryGetValue("page", out var page_number_string)
                ? int.Parse(page_number_string) - 1
                : 0;

            do
            {
                // Writes into the caller's dictionary, so after enumeration it holds the last page
                // requested; the public searches pass a fresh dictionary on each call.
                query_params["page"] = (++page_number).ToString();

                var response = await _jsonClient.GetAsync<CollectionResponse<TRecord>>(path, query_params, cancellation_token)
                    .ConfigureAwait(false);

                if (current_record_count == null)
                {
                    current_record_count = response.TotalRecordCount;
                }

                // With a total of 250 and pages of 100, the count runs 100, 200, 250, and the loop
                // ends after the third request.
                records_retrieved += response.DataSet.Count;

                // The page is yielded before the empty check, so an empty page still reaches the
                // consumer once before iteration stops.
                yield return response;

                // Stops paging when the server reports a larger total than it actually returns;
                // without this check the loop would keep requesting empty pages.
                if (response.DataSet.Count == 0)
                {
                    break;
                }

            } while (records_retrieved < current_record_count);
        }

        /// <summary>
        /// Throws as soon as it is called, not on enumeration. Every method here that throws
        /// NotSupportedException behaves the same way.
        /// </summary>
        public IApiCollection<IComponentChartDetails> SearchComponentChartListAsync(
            ISearchElement<ComponentChartSearchFields>? search_expression,
            RequestOptions? options = null,
            CancellationToken cancellation_token = default)
        {
            throw new NotSupportedException("Component Chart search is not supported for Business View API");
        }

        public IApiCollection<IContractDetails> SearchContractListAsync(ISearchElement<ContractSearchFields>? search_expression,
            RequestOptions? options = null, CancellationToken cancellation_token = default)
        {
            throw new NotSupportedException("Contract search is not supported for Business View API");
        }

        public IApiCollection<IContractClaimDetails> SearchContractClaimListAsync(
            ISearchElement<ContractClaimSearchFields> search_expression, RequestOptions? options = null,
            CancellationToken cancellationToken = default)
        {
            throw new NotSupportedException("Contract claim search is not supported for Business View API");
        }

        public IApiCollection<IContractPartyDetails> SearchContractPartyListAsync(
            ISearchElement<ContractPartySearchFields> search_expression, RequestOptions? options = null,
            CancellationToken cancellationToken = default)
        {
            throw new NotSupportedException("Contract party search is not supported for Business View API");
        }

        public IApiCollection<IContractScheduleDetails> SearchContractScheduleListAsync(
            ISearchElement<ContractScheduleSearchFields> search_expression, RequestOptions? options = null,
            CancellationToken cancellationToken = default)
        {
            throw new NotSupportedException("Contract schedule search is not supported for Business View API");
        }

        public IApiCollection<IContractScheduleLineDetails> SearchContractScheduleLineListAsync(
            ISearchElement<ContractScheduleLineSearchFields> search_expression, RequestOptions? options = null,
            CancellationToken cancellationToken = default)
        {
            throw new NotSupportedException("Contract schedule line search is not supported for Business View API");
        }

        public IApiCollection<FinancialsApis.IChartAccountDetails> SearchSupplierListAsync(
            ISearchElement<SupplierSearchFields> search_expression, RequestOptions? options = null,
            CancellationToken cancellation_token = default)
        {
            var query_mapper = new SearchExpressionToBusinessViewQueryMapper<SupplierSearchFields>(new SupplierSearchFieldBusinessViewHandler());
            // A null expression sends no filters and pages through the whole supplier list.
            // Unsupported fields, operators or groupings throw NotSupportedException here, at call
            // time, before any request.
            var query_params = search_expression != null ? query_mapper.Map(search_expression) : new Dictionary<string, string>();

            // Pages are deserialized as ChartAccountDetails and exposed as IChartAccountDetails.
            return GetPaginatedRecords<ChartAccountDetails, FinancialsApis.IChartAccountDetails>("Supplier_List",
                query_params,
                cancellation_token);
        }

        public IApiCollection<FinancialsApis.IPurchaseInvoiceDetails> SearchPurchaseInvoiceListAsync(
            ISearchElement<PurchaseInvoiceSearchFields>? search_expression,
            RequestOptions? options = null, CancellationToken cancellation_token = default)
        {
            // Same flow as the supplier search, but the invoice handler accepts only EqualTo on
            // every field.
            var query_mapper = new SearchExpressionToBusinessViewQueryMapper<PurchaseInvoiceSearchFields>(new PurchaseInvoiceSearchFieldBusinessViewHandler());
            var query_params = search_expression != null ? query_mapper.Map(search_expression) : new Dictionary<string, string>();

            return GetPaginatedRecords<PurchaseInvoiceDetails, FinancialsApis.IPurchaseInvoiceDetails>("APInvoice_List",
                    query_params,
                    cancellation_token);
        }

        public IApiCollection<IPurchaseOrderDissectionDetails> SearchPurchaseOrderDissectionListAsync(
            ISearchElement<PurchaseOrderDissectionSearchFields>? search_expression, RequestOptions? options = null,
            CancellationToken cancellation_token = default)
        {
            throw new NotSupportedException("Purchase Order Dissection search is not supported for Business View API");
        }

        public IApiCollection<FinancialsApis.IPurchaseOrderDetails> SearchPurchaseOrderListAsync(
            ISearchElement<PurchaseOrderSearchFields>? search_expression, RequestOptions? options = null,
            CancellationToken cancellation_token = default)
        {
            // Same flow again; the purchase order handler allows only Contains on PONumber and
            // only EqualTo on the other fields.
            var query_mapper = new SearchExpressionToBusinessViewQueryMapper<PurchaseOrderSearchFields>(new PurchaseOrderSearchFieldBusinessViewHandler());
            var query_params = search_expression != null ? query_mapper.Map(search_expression) : new Dictionary<string, string>();

            return GetPaginatedRecords<PurchaseOrderDetails, FinancialsApis.IPurchaseOrderDetails>("PurchaseOrder_List",
                    query_params,
                    cancellation_token);
        }

        public IApiCollection<IPurchaseOrderDetailsCI> SearchPurchaseOrderListCIAsync(
            ISearchElement<PurchaseOrderCISearchFields>? search_expression, RequestOptions? options = null,
            CancellationToken cancellation_token = default)
        {
            throw new NotSupportedException("Purchase Order search for CI is not supported for Business View API");
        }

        public IApiCollection<IGoodsReceiptDetails> SearchGoodsReceiptListAsync(ISearchElement<GoodsReceiptSearchFields>? search_expression, RequestOptions? options = null,
            CancellationToken cancellation_token = default)
        {
            throw new NotSupportedException("Goods receipt search is not supported for Business View API");
        }

        public IApiCollection<IGoodsReceiptDetailsCI> SearchGoodsReceiptListCIAsync(ISearchElement<GoodsReceiptCISearchFields>? search_expression, RequestOptions? options = null,
            CancellationToken cancellation_token = default)
        {
            throw new NotSupportedException("Goods receipt search for CI is not supported for Business View API");
        }

        public IApiCollection<IWorkTaskDetails> SearchTaskListAsync(ISearchElement<WorkTaskSearchFields>? search_expression, RequestOptions? options = null,
            CancellationToken cancellation_token = default)
        {
            throw new NotSupportedException("Task search is not supported for Business View API");
        }

        public IApiCollection<FinancialsApis.IUserDetails> SearchUserListAsync(ISearchElement<UserSearchFields>? search_expression, RequestOptions? options = null,
            CancellationToken cancellation_token = default)
        {
            throw new NotSupportedException("User search is not supported for Business View API");
        }

        public IApiCollection<ISelectionCodeDetail> SearchSelectionCodesAsync(ISearchElement<SelectionCodeSearchFields>? search_expression, RequestOptions? options = null,
            CancellationToken cancellation_token = default)
        {
            throw new NotSupportedException("Selection Codes search is not supported for Business View API");
        }

        #region IDisposable

        /// <summary>
        /// Set when the first Dispose(bool) call finishes, which makes repeated calls do nothing.
        /// </summary>
        public bool IsDisposed { get; private set; }

        protected virtual void Dispose(bool disposing)
        {
            if (!IsDisposed)
            {
                // Managed resources are released only when disposing is true. This class has no
                // finalizer, so the false path arises only if a derived class calls it that way.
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

        #endregion
    }
    
}
