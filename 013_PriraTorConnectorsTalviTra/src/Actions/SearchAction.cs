/*
 * Offers a configurable TalviTra search that delegates the entity-specific work to an injected
 * ISearchHandler. SettingDefinitions declares three text settings: filter expression, ordering and
 * maximum results. Each request reads those settings, builds an authority client factory from the
 * connection settings and passes it to the handler. For node searches, the user's query is
 * converted to an OData filter using the handler's node properties and joined with the configured
 * filter. Ordering and the result cap go into the same ODataQuery. Client-factory failures come
 * back as Failed results, and during node searches so do any exceptions.
 */
using PriraTor.TalviTra.WebApi;
using PriraTor.Connectors.TalviTra.Authentication;
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Actions;
using PriraTor.WebApps.Connectors.Sdk.Actions.Search;
using PriraTor.Connectors.TalviTra.OData;
using PriraTor.WebApps.Connectors.Sdk.Authorisation;
using PriraTor.WebApps.Connectors.Sdk.Extensions;
using Microsoft.Extensions.Logging;

namespace PriraTor.Connectors.TalviTra.Actions;

/// <summary>
/// Provides a searching capability for TalviTra
/// </summary>
internal sealed class SearchAction : ISearch
{
    /// <summary>
    /// Turns connection settings into a client factory on every call, so no client state is kept
    /// between requests.
    /// </summary>
    private readonly IAuthorityClientFactoryProvider _clientFactoryProvider;
    /// <summary>
    /// Supplies the searchable node properties, the search types and the actual API query for one
    /// entity.
    /// </summary>
    private readonly ISearchHandler _searchHandler;

    /// <summary>
    /// These constants double as setting keys; the key string equals the constant's name.
    /// </summary>
    private const string FilterExpression = nameof(FilterExpression);
    private const string OrderBy = nameof(OrderBy);

    public const string MaxResults = nameof(MaxResults);

    public SearchAction(IAuthorityClientFactoryProvider clientFactoryProvider, ISearchHandler searchHandler)
    {
        _clientFactoryProvider = clientFactoryProvider;
        _searchHandler = searchHandler;
    }

    public bool SettingDefinitions(IContext context, ISettings searchSettings)
    {
        searchSettings.AddTextSetting(
            FilterExpression,
            "Filter Expression",
            "Use this expression to filter results in addition to user search fields");

        searchSettings.AddTextSetting(
            OrderBy,
            "Order By",
            "Order search results using the fields (e.g. 'Name asc') or leave blank");

        // The default of 200 matches the fallback that LoadSearchSettings passes to ValueAsInt32.
        searchSettings.AddTextSetting(
            MaxResults,
            "Max Results",
            "Specify the maximum number of results that search can return",
            validation: TextBoxValidations.Numeric,
            defaultValue: "200");

        return true;
    }

    public async Task<GetSearchTypesResult> GetSearchTypesAsync(IContext context, ISettings connectionSettings, ClientAuthorisation clientAuthorisation, ISettings searchSettings,
        CancellationToken cancellationToken)
    {
        LoadSearchSettings(searchSettings);

        var clientFactoryResult = _clientFactoryProvider.Create(context, connectionSettings);

        if (clientFactoryResult.IsFailed)
            return new GetSearchTypesResult(StatusCodes.Failed, clientFactoryResult.Errors.Select(x => x.Message));

        var clientFactory = clientFactoryResult.Value;

        // Search types are fully decided by the handler from the raw search settings.
        return await _searchHandler.GetSearchTypesAsync(context, clientFactory, searchSettings, cancellationToken).ConfigureAwait(false);
    }

    public async Task<SearchNodesResult> SearchNodesAsync(IContext context, ISettings connectionSettings, ClientAuthorisation clientAuthorisation, ISettings searchSettings, SearchQuery searchQuery,
        string parentId, CancellationToken cancellationToken)
    {
        // Everything from reading settings to the handler call sits inside this try. A thrown
        // exception is logged and turned into a Failed result instead of propagating.
        try
        {
            var settings = LoadSearchSettings(searchSettings);

            var clientFactoryResult = _clientFactoryProvider.Create(context, connectionSettings);

            if (clientFactoryResult.IsFailed)
                return new SearchNodesResult(StatusCodes.Failed, clientFactoryResult.Errors.Select(x => x.Message));

            var clientFactory = clientFactoryResult.Value;

            // Create OData filter from user request
            var filterConverter = new SearchFilterToODataFilterConverter(_searchHandler.NodeProperties, context.Logger);
            // The converter is given the handler's NodeProperties, so user fields are interpreted
            // with the handler's property definitions.
            var userSearchFilter = filterConverter.Convert(searchQuery);

            // Inside this class, FilterExpression names the string constant, so the OData type
            // must be qualified. The configured filter and the user filter are combined into one
            // expression.
            var query = new ODataQuery
            {
                OrderBy = settings.OrderBy,
                Top = settings.MaxResults,
                Filter = OData.FilterExpression.Join(settings.FilterExpression, userSearchFilter)
            };

            return await _searchHandler.SearchNodesAsync(context, clientFactory, settings, query, cancellationToken).ConfigureAwait(false);
        }
        catch (SwaggerException se)
        {
            context.Logger.LogWarning(se, "Search nodes failed");

            // SwaggerException is caught before Exception so the failed message can also carry the
            // raw API response body.
            return new SearchNodesResult(StatusCodes.Failed, $"{nameof(SearchNodesAsync)} Ex: {se.Message}\nResponse={se.Response}");
        }
        catch (Exception e)
        {
            context.Logger.LogWarning(e, "Search nodes failed");

            return new SearchNodesResult(StatusCodes.Failed, e.Message);
        }
    }

    /// <summary>
    /// Loads the search settings provided by the user
    /// </summary>
    private SearchSettings LoadSearchSettings(ISettings actionSettings) => new SearchSettings
    {
        FilterExpression = actionSettings[FilterExpression].Value.NullIfEmpty(),
        OrderBy = actionSettings[OrderBy].Value.NullIfEmpty(),
        MaxResults = actionSettings[MaxResults].ValueAsInt32(200)
    };
}
