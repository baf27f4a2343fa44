/*
 * Supplies paged browse values for requisitioners from the accounts payable API, 50 per page
 * sorted by name. GetFirstPageAsync and GetNextPageAsync only build an OData query; GetPageAsync
 * creates a client for each page, fetches, maps each requisitioner to a browse item keyed by its
 * id, and returns descriptors for the current and next page.
 */
using PriraTor.TalviTra.WebApi.AccountsPayable;
using PriraTor.Connectors.TalviTra.OData;
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Actions.StaticValueBrowse;
using Microsoft.Extensions.Logging;

namespace PriraTor.Connectors.TalviTra.Actions;

internal sealed class RequisitionerUploadBrowseProvider : IStaticValueBrowseProvider
{
    /// <summary>
    /// Sets the first page's Top and the step used to build the next page descriptor.
    /// </summary>
    private const int PageSize = 50;

    private readonly IAuthorityClientFactoryProvider _clientFactoryProvider;
    private readonly IContext _context;
    private readonly ISettings _connectionSettings;
    private readonly ILogger _logger;

    public RequisitionerUploadBrowseProvider(
        IAuthorityClientFactoryProvider clientFactoryProvider,
        IContext context,
        ISettings connectionSettings)
    {
        _clientFactoryProvider = clientFactoryProvider;
        _context = context;
        _connectionSettings = connectionSettings;
        _logger = context.Logger;
    }

    public async Task<StaticValueBrowseResult> GetFirstPageAsync(CancellationToken cancellationToken)
    {
        var odataQuery = new ODataQuery
        {
            Top = PageSize,
            OrderBy = "requisitionerName asc"
        };

        return await GetPageAsync(1, odataQuery, cancellationToken).ConfigureAwait(false);
    }

    /// <summary>
    /// The query is rebuilt entirely from the descriptor, so the sort order is whatever the
    /// previous page stored, or none if it held null.
    /// </summary>
    public async Task<StaticValueBrowseResult> GetNextPageAsync(PageDescriptor pageDescriptor, CancellationToken cancellationToken)
    {
        var odataQuery = new ODataQuery
        {
            Skip = pageDescriptor.GetSkipCount(),
            Top = pageDescriptor.GetTopCount(),
            OrderBy = pageDescriptor.GetOrderBy() ?? string.Empty
        };

        return await GetPageAsync(pageDescriptor.Number, odataQuery, cancellationToken).ConfigureAwait(false);
    }

    private async Task<StaticValueBrowseResult> GetPageAsync(
        int pageNumber,
        ODataQuery odataQuery,
        CancellationToken cancellationToken)
    {
        // A new client is created and disposed for every page request.
        var clientFactoryResult = _clientFactoryProvider.Create(_context, _connectionSettings);

        if (clientFactoryResult.IsFailed)
        {
            return new StaticValueBrowseResult(
                StatusCodes.Failed,
                clientFactoryResult.Errors.Select(x => x.Message).ToArray());
        }

        using var client = clientFactoryResult.Value.Create<AccountsPayableOcrClient>();

        _logger.LogInformation("Fetching requisitioners. Top={top} Skip={skip}",
            odataQuery.Top, odataQuery.Skip);

        var response = await client.GetRequisitionersAsync(
                odataQuery.Filter,
                odataQuery.OrderBy,
                odataQuery.Top,
                odataQuery.Skip,
                cancellationToken)
            .ConfigureAwait(false);

        // An unsuccessful API status returns the API's own error messages rather than throwing.
        if (response.Status != ApiResponseListOfRequisitionerDataStatus.Successful)
        {
            return new StaticValueBrowseResult(StatusCodes.Failed, response.Errors.ToArray());
        }

        _logger.LogInformation(
            "Query returned {ResultCount} results, TotalCount={TotalCount}",
            response.ResultCount, response.TotalCount);

        var items = response.Result
            .Select(Map)
            .ToArray();

        var pageDescriptor = PageDescriptorFactory.Create(
            pageNumber,
            odataQuery.Skip ?? 0,
            items.Length,
            odataQuery.OrderBy);

        // TotalPages is left null because only the current page count is known, not the total.
        return new StaticValueBrowseResult(items)
        {
            HasMorePages = HasMoreItems(odataQuery, response),
            TotalPages = null,
            CurrentPageDescriptor = pageDescriptor,
            NextPageDescriptor = pageDescriptor.AdvanceBy(PageSize)
        };
    }

    /// <summary>
    /// The browse value and the RequisitionerId property both hold the id as text; FullName and
    /// PositionName may be null.
    /// </summary>
    static StaticValueBrowseItem Map(RequisitionerData requisitioner) =>
        new()
        {
            Value = requisitioner.RequisitionerId.Value.ToString(),
            Properties = new Dictionary<string, string>
            {
                ["RequisitionerId"] = requisitioner.RequisitionerId.Value.ToString(),
                ["RequisitionerName"] = requisitioner.RequisitionerName,
                ["FullName"] = requisitioner.FullName?.ToString(),
                ["PositionName"] = requisitioner.PositionName?.ToString()
            }
        };

    /// <summary>
    /// A full page means more may follow: 50 results against Top 50 gives true, 30 gives false.
    /// When the total is an exact multiple of the page size, one further empty page is fetched
    /// before this turns false.
    /// </summary>
    static bool HasMoreItems(ODataQuery odataQuery, ApiResponseListOfRequisitionerData queryResults) =>
        queryResults.ResultCount == odataQuery.Top;
}
