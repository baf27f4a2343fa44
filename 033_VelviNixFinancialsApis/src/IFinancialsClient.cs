/*
 * Defines the client's search entry points. Each method takes a search expression built over one
 * SearchFields enum and returns an IApiCollection of the matching read-model interface, so the
 * enum type chosen at compile time fixes which record type comes back. Because the enums are
 * distinct value types, a field from one search cannot be passed to another. The optional
 * RequestOptions and CancellationToken are given per call, and their null and default values let
 * callers pass only the expression. Each method returns the IApiCollection value directly rather
 * than a Task.
 */
using System.Threading;
using VelviNix.FinancialsApis.Search;
using VelviNix.FinancialsApis.Search.SearchFields;

namespace VelviNix.FinancialsApis;

public interface IFinancialsClient {
  /// <summary>
  /// The contract methods name their token cancellationToken, while the rest use
  /// cancellation_token. Callers that pass the token as a named argument must use each method's own
  /// spelling.
  /// </summary>
  IApiCollection<IContractDetails> SearchContractListAsync(ISearchElement<ContractSearchFields> search_expression, RequestOptions? options = null, CancellationToken cancellationToken = default);
  IApiCollection<IContractClaimDetails> SearchContractClaimListAsync(ISearchElement<ContractClaimSearchFields> search_expression, RequestOptions? options = null, CancellationToken cancellationToken = default);
  IApiCollection<IContractPartyDetails> SearchContractPartyListAsync(ISearchElement<ContractPartySearchFields> search_expression, RequestOptions? options = null, CancellationToken cancellationToken = default);
  IApiCollection<IContractScheduleDetails> SearchContractScheduleListAsync(ISearchElement<ContractScheduleSearchFields> search_expression, RequestOptions? options = null, CancellationToken cancellationToken = default);
  IApiCollection<IContractScheduleLineDetails> SearchContractScheduleLineListAsync(ISearchElement<ContractScheduleLineSearchFields> search_expression, RequestOptions? options = null, CancellationToken cancellationToken = default);
  IApiCollection<IPurchaseInvoiceDetails> SearchPurchaseInvoiceListAsync(ISearchElement<PurchaseInvoiceSearchFields> search_expression, RequestOptions? options = null, CancellationToken cancellation_token = default);
  IApiCollection<IPurchaseOrderDissectionDetails> SearchPurchaseOrderDissectionListAsync(ISearchElement<PurchaseOrderDissectionSearchFields> search_expression, RequestOptions? options = null, CancellationToken cancellation_token = default);
  IApiCollection<IPurchaseOrderDetails> SearchPurchaseOrderListAsync(ISearchElement<PurchaseOrderSearchFields> search_expression, RequestOptions? options = null, CancellationToken cancellation_token = default);
  /// <summary>
  /// The CI variants pair their own field enums with their own read models.
  /// PurchaseOrderCISearchFields is a separate type from PurchaseOrderSearchFields, so expressions
  /// built for one cannot be used with the other.
  /// </summary>
  IApiCollection<IPurchaseOrderDetailsCI> SearchPurchaseOrderListCIAsync(ISearchElement<PurchaseOrderCISearchFields> search_expression, RequestOptions? options = null, CancellationToken cancellation_token = default);
  IApiCollection<IComponentChartDetails> SearchComponentChartListAsync(ISearchElement<ComponentChartSearchFields> search_expression, RequestOptions? options = null, CancellationToken cancellation_token = default);
  /// <summary>
  /// Supplier searches yield IChartAccountDetails rather than a supplier-specific type.
  /// </summary>
  IApiCollection<IChartAccountDetails> SearchSupplierListAsync(ISearchElement<SupplierSearchFields> search_expression, RequestOptions? options = null, CancellationToken cancellation_token = default);
  IApiCollection<IGoodsReceiptDetails> SearchGoodsReceiptListAsync(ISearchElement<GoodsReceiptSearchFields> search_expression, RequestOptions? options = null, CancellationToken cancellation_token = default);
  IApiCollection<IGoodsReceiptDetailsCI> SearchGoodsReceiptListCIAsync(ISearchElement<GoodsReceiptCISearchFields> search_expression, RequestOptions? options = null, CancellationToken cancellation_token = default);
  IApiCollection<IWorkTaskDetails> SearchTaskListAsync(ISearchElement<WorkTaskSearchFields> search_expression, RequestOptions? options = null, CancellationToken cancellation_token = default);
  /// <summary>
  /// Here the expression parameter is named search_params, not search_expression, which matters for
  /// named-argument callers.
  /// </summary>
  IApiCollection<IUserDetails> SearchUserListAsync(ISearchElement<UserSearchFields> search_params, RequestOptions? options = null, CancellationToken cancellation_token = default);
  IApiCollection<ISelectionCodeDetail> SearchSelectionCodesAsync(ISearchElement<SelectionCodeSearchFields> search_expression, RequestOptions? options = null, CancellationToken cancellation_token = default);
}
