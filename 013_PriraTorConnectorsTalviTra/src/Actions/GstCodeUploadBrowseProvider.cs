/*
 * Serves GST codes from the accounts payable OCR client as pages of a static value browse.
 * GetFirstPageAsync and GetNextPageAsync only build an OData query, either from fixed defaults or
 * from a stored page descriptor, and pass it to GetPageAsync. GetPageAsync creates and disposes a
 * client for each page, fetches the codes, maps each one to a browse item and builds the current
 * and next page descriptors.
 */
using System.Linq;
using PriraTor.TalviTra.WebApi.AccountsPayable;
using PriraTor.Connectors.TalviTra.OData;
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Actions;
using PriraTor.WebApps.Connectors.Sdk.Actions.StaticValueBrowse;
using PriraTor.WebApps.Connectors.Sdk.Authorisation;
using Microsoft.Extensions.Logging;

namespace PriraTor.Connectors.TalviTra.Actions;

internal sealed class GstCodeUploadBrowseProvider : IStaticValueBrowseProvider
{
    /// <summary>
    /// Page size for the first request, and the step by which the next page descriptor is advanced.
    /// </summary>
    private const int PageSize = 50;

    private readonly IAuthorityClientFactoryProvider _clientFactoryProvider;
    private readonly IContext _context;
    private readonly ISettings _connectionSettings;
    private readonly ILogger _logger;

    public GstCodeUploadBrowseProvider(IAuthorityClientFactoryProvider clientFactoryProvider, IContext context, ISettings connectionSettings)
    {
        _clientFactoryProvider = clientFactoryProvider;
        _context = context;
        _connectionSettings = connectionSettings;
        _logger = context.Logger;
    }

    public async Task<StaticValueBrowseResult> GetFirstPageAsync(CancellationToken cancellationToken)
    {
        // No Skip is set, which GetPageAsync reads as 0. The ordering is passed into the page
        // descriptor, and GetNextPageAsync reads it back from there.
        var odataQuery = new ODataQuery
        {
            Top = PageSize,
            OrderBy = "description asc"
        };

        return await GetPageAsync(1, odataQuery, cancellationToken).ConfigureAwait(false);
    }

    public async Task<StaticValueBrowseResult> GetNextPageAsync(PageDescriptor pageDescriptor, CancellationToken cancellationToken)
    {
        // Skip, Top and ordering come from a descriptor built by an earlier page. A missing
        // ordering is sent as an empty string, not null.
        var odataQuery = new ODataQuery
        {
            Skip = pageDescriptor.GetSkipCount(),
            Top = pageDescriptor.GetTopCount(),
            OrderBy = pageDescriptor.GetOrderBy() ?? string.Empty
        };

        return await GetPageAsync(pageDescriptor.Number, odataQuery, cancellationToken).ConfigureAwait(false);
    }

    private async Task<StaticValueBrowseResult> GetPageAsync(int pageNumber, ODataQuery odataQuery, CancellationToken cancellationToken)
    {
        var clientFactoryResult = _clientFactoryProvider.Create(_context, _connectionSettings);
        // A failed factory ends the page with a connection error carrying each error message,
        // before any request is made.
        if (clientFactoryResult.IsFailed)
        {
            return new StaticValueBrowseResult(StatusCodes.CONNECTION_ERROR, clientFactoryResult.Errors.Select(x => x.Message)
                .ToArray());
        }

        var clientFactory = clientFactoryResult.Value;
        using var client = clientFactory.Create<AccountsPayableOcrClient>();

        _logger.LogInformation("Fetching accounts payable gst codes. Top={top} Skip={skip}", odataQuery.Top, odataQuery.Skip);
        var queryResults = await client.GetGstCodesAsync(odataQuery.Filter, odataQuery.OrderBy, odataQuery.Top, odataQuery.Skip, cancellationToken)
            .ConfigureAwait(false);

        if (queryResults.Status != ApiResponseListOfGstCodeDataStatus.Success)
        {
            return new StaticValueBrowseResult(StatusCodes.CONNECTION_ERROR, queryResults.Errors.ToArray());
        }

        _logger.LogInformation("Query returned {ResultCount} results, TotalCount={TotalCount}", queryResults.ResultCount, queryResults.TotalCount);

        var mappedItems = queryResults.Result.Select(Map)
            .ToArray();
        // For example, the first page gives number 1, skip 0 and the count actually returned. Its
        // next descriptor is advanced by 50, whatever that count was.
        var currentPageDescriptor = PageDescriptorFactory.Create(pageNumber, odataQuery.Skip ?? 0, mappedItems.Length, odataQuery.OrderBy);
        var result = new StaticValueBrowseResult(mappedItems)
        {
            HasMorePages = HasMoreItems(odataQuery, queryResults),
            TotalPages = null,
            CurrentPageDescriptor = currentPageDescriptor,
            NextPageDescriptor = currentPageDescriptor.AdvanceBy(PageSize)
        };

        return result;
    }

    /// <summary>
    /// A code without a value throws InvalidOperationException here, while missing numeric fields
    /// become null properties.
    /// </summary>
    private static StaticValueBrowseItem Map(GstCodeData gstCode)
    {
        return new StaticValueBrowseItem
        {
            Value = gstCode.Code!.Value.ToString(),
            Properties = new Dictionary<string, string?>
            {
                { "Code", gstCode.Code!.Value.ToString() },
                { "Description", gstCode.Description },
                { "GstRate", gstCode.GstRate?.ToString() },
                { "CalculationRate", gstCode.CalculationRate?.ToString() },
                { "RoundingMethod", gstCode.RoundingMethod },
                { "RoundingAmount", gstCode.RoundingAmount?.ToString() }
            }
        };
    }

    /// <summary>
    /// A full page means more pages: with Top 50, a result of 50 reports more and a result of 37
    /// does not. So a last page of exactly 50 items leads to one empty request.
    /// </summary>
    private static bool HasMoreItems(ODataQuery odataQuery, ApiResponseListOfGstCodeData queryResults)
    {
        return queryResults.ResultCount == odataQuery.Top;
    }
}
