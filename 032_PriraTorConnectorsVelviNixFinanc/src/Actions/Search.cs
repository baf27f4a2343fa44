/*
 * Generic search action that turns a connector search request into result nodes, handing every
 * type-specific step to an ISearchHandler. SettingDefinitions registers the handler's settings
 * plus a display-field setting and a results-limit setting. SearchNodesAsync reads those settings
 * back, creates a client through the Connector, and gets a search expression and request options
 * from the handler. It then runs the search and pages through the results until the limit is
 * reached. Columns are the handler's named properties followed by any additional property names
 * found on the results loaded by the first page request, and the client is disposed in a finally
 * block whatever the outcome.
 */
using System.Text.RegularExpressions;
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Actions;
using PriraTor.WebApps.Connectors.Sdk.Actions.Search;
using PriraTor.WebApps.Connectors.Sdk.Authorisation;
using Microsoft.Extensions.Logging;
using PriraTor.Connectors.VelviNix.Financials.Localisation;
using VelviNix.FinancialsApis;
using VelviNix.FinancialsApis.Search;
using PriraTor.WebApps.Connectors.Sdk.Extensions;

namespace PriraTor.Connectors.VelviNix.Financials.Actions;

/// <summary>
/// Contract for one search type. For each query, Search calls LoadSearchParams, LoadRequestOptions,
/// ExecuteSearchAsync, MakeSearchNodeProperties and MakeSearchNodes, in that order.
/// </summary>
public interface ISearchHandler<TSearchField, TSearchResult> where TSearchField : struct where TSearchResult : IReadModel
{
    void AddSettingsDefinitions(ISettings setting_definitions);

    Task<GetSearchTypesResult> GetSearchTypesAsync(IContext context, LocalisationHelper localisation, ConnectionTypes connection_type, CancellationToken cancellation_token);

    ISearchElement<TSearchField> LoadSearchParams(ISettings setting, LocalisationHelper localisation, ConnectionTypes connection_type, SearchQuery search_query);
    RequestOptions LoadRequestOptions(ISettings setting);

    /// <summary>
    /// Search calls GetFirstPageAsync on the returned collection before it reads TotalCount or
    /// Items.
    /// </summary>
    IApiCollection<TSearchResult> ExecuteSearchAsync(IContext context, IFinancialsClient client, ISearchElement<TSearchField> search_elements, RequestOptions request_options);
    /// <summary>
    /// Called once per page with that page's items, always with the same full column array: handler
    /// columns first, then additional ones.
    /// </summary>
    IEnumerable<ISearchNode> MakeSearchNodes(IEnumerable<TSearchResult> results, IEnumerable<NodeProperty> properties);
    public IEnumerable<NodeProperty> MakeSearchNodeProperties(IEnumerable<string>? display_fields, LocalisationHelper localisation);
}

/// <summary>
/// Adapts the SDK's ISearch contract to an ISearchHandler and keeps no per-request state, so
/// settings are read again on every call.
/// </summary>
internal class Search<TSearchField, TSearchResult> : ISearch where TSearchField : struct where TSearchResult : IReadModel
{
    private const string DISPLAY_FIELDS = "DisplayFields";
    private const string RESULTS_LIMIT = "ResultsLimit";

    private readonly Connector _connector;

    private readonly ISearchHandler<TSearchField, TSearchResult> _searchHandler;

    public Search(Connector connector, ISearchHandler<TSearchField, TSearchResult> search_handler)
    {
        _connector = connector ?? throw new ArgumentNullException(nameof(connector));
        _searchHandler = search_handler ?? throw new ArgumentNullException(nameof(search_handler));
    }

    public bool SettingDefinitions(IContext context, ISettings setting_definitions)
    {
        _searchHandler.AddSettingsDefinitions(setting_definitions);

        setting_definitions.AddTextSetting(DISPLAY_FIELDS, "Display Fields", "Display these fields as search results columns.");

        // Stored as text but validated as a non-negative Int32; 0 means unlimited, which
        // SearchNodesAsync maps to the total result count.
        setting_definitions.AddTextSetting(RESULTS_LIMIT, "Results Limit", "Specify the maximum number of results that search can return. Leave set to 0 for unlimited.",
                                           defaultValue: "200",
                                           validation: TextBoxValidations.IsInt32 | TextBoxValidations.IsZeroOrPositive
        );

        return true;
    }

    /// <summary>
    /// Splits on commas together with the whitespace around them, so "Account , ChartName" gives
    /// Account and ChartName.
    /// </summary>
    private static readonly Regex DELIMITER_REGEX = new(@"\s*,\s*");

    /// <summary>
    /// A null or empty DisplayFields value yields an empty list, which the column-building steps
    /// treat as no filter; "Account,,ShortName," becomes [Account, ShortName] because the empty
    /// pieces are dropped.
    /// </summary>
    private static SearchSettings LoadSettings(ISettings action_settings) =>
        new()
        {
            DisplayFields = DELIMITER_REGEX.Split(action_settings[DISPLAY_FIELDS].Value ?? "")
                                           .Where(x => !string.IsNullOrEmpty(x))
                                           .ToList(),
            ResultsLimit = action_settings[RESULTS_LIMIT].ValueAsInt32()
        };

    /// <summary>
    /// Resolves localisation and connection type from the connection settings and passes both to
    /// the handler; no client is created for this call.
    /// </summary>
    public Task<GetSearchTypesResult> GetSearchTypesAsync(IContext context, ISettings connection_settings, ClientAuthorisation? client_authorisation, ISettings search_settings, CancellationToken cancellation_token)
    {
        LocalisationHelper localisation = _connector.GetLocalisationHelper(connection_settings);

        ConnectionTypes connection_type = Connector.GetConnectionType(connection_settings);

        return _searchHandler.GetSearchTypesAsync(context, localisation, connection_type, cancellation_token);
    }

    public async Task<SearchNodesResult> SearchNodesAsync(IContext context, ISettings connection_settings, ClientAuthorisation client_authorisation, ISettings search_settings, SearchQuery search_query, string? parent_id, CancellationToken cancellation_token)
    {
        // Declared outside the try so that the finally block can reach it for disposal.
        IFinancialsClient? client = null;
        try
        {
            ActionResult action_result = _connector.CreateClient(context, connection_settings, out client);
            // A failed client creation returns its status and errors directly, and nothing else is
            // loaded.
            if (action_result.Status != StatusCodes.Ok)
            {
                return new SearchNodesResult(action_result.Status, action_result.Errors);
            }

            SearchSettings settings = LoadSettings(search_settings);

            LocalisationHelper localisation = _connector.GetLocalisationHelper(connection_settings);

            ConnectionTypes connection_type = Connector.GetConnectionType(connection_settings);

            ISearchElement<TSearchField> search_expression = _searchHandler.LoadSearchParams(search_settings, localisation, connection_type, search_query);
            RequestOptions request_options = _searchHandler.LoadRequestOptions(search_settings);

            IApiCollection<TSearchResult> search_results;
            // Failures while starting the search or fetching the first page are logged and
            // returned as an Error result instead of propagating.
            try
            {
                search_results = _searchHandler.ExecuteSearchAsync(context, client, search_expression, request_options);

                await search_results.GetFirstPageAsync(cancellation_token).ConfigureAwait(false);

                context.Logger.LogInformation($"{search_results.TotalCount} results found");
            }
            catch (Exception ex)
            {
                context.Logger.LogWarning(ex, ex.ToString());
                return new SearchNodesResult(StatusCodes.Error, ex.Message);
            }

            // An empty result returns Ok with no nodes and no property columns.
            if (search_results.TotalCount == 0)
            {
                context.Logger.LogInformation("No items to return");
                return new SearchNodesResult(StatusCodes.Ok, Enumerable.Empty<ISearchNode>());
            }

            IEnumerable<NodeProperty> collected_properties = _searchHandler.MakeSearchNodeProperties(settings.DisplayFields, localisation);
            IReadOnlyList<NodeProperty> additional_properties = GetAdditionalPropertiesFromResults(settings.DisplayFields, search_results.Items);
            NodeProperty[] properties = collected_properties.Concat(additional_properties).ToArray();

            // For example, ResultsLimit 0 with TotalCount 450 gives a limit of 450, while
            // ResultsLimit 200 gives 200 even if more results exist.
            int limit = settings.ResultsLimit > 0 ? settings.ResultsLimit : search_results.TotalCount;
            List<ISearchNode> nodes = new();
            // Each pass converts the current page, stops mid-page once the limit is reached, and
            // fetches the next page only if more nodes are still needed; a false from
            // GetNextPageAsync ends the loop, so fewer nodes than the limit may be returned. With
            // a limit of 200 and pages of 100, the first pass adds 100 and fetches page two, and
            // the second pass adds 100 and ends without another fetch.
            while (nodes.Count < limit)
            {
                IEnumerable<ISearchNode> results = _searchHandler.MakeSearchNodes(search_results.Items, properties);
                foreach (ISearchNode item in results)
                {
                    if (nodes.Count >= limit)
                    {
                        break;
                    }

                    nodes.Add(item);
                }

                if (nodes.Count < limit)
                {
                    bool success = await search_results.GetNextPageAsync(cancellation_token).ConfigureAwait(false);
                    if (!success)
                    {
                        break;
                    }
                }
            }

            context.Logger.LogInformation("Returning {ItemCount} items", nodes.Count);
            return new SearchNodesResult(StatusCodes.Ok, properties, nodes);
        }
        catch (Exception ex)
        {
            // Any other failure, including one during paging or node building, becomes an Error
            // result carrying the exception message.
            context.Logger.LogWarning(ex, ex.ToString());
            return new SearchNodesResult(StatusCodes.Error, ex.Message);
        }
        finally
        {
            (client as IDisposable)?.Dispose();
        }
    }

    /// <summary>
    /// Collects the extra property names each result reports, keeping only those listed in
    /// displayFields when that list is non-empty. Names match case-insensitively in the current
    /// culture, and the first spelling seen wins, so "accountcode" and "AccountCode" produce a
    /// single column. Every extra column is typed as text.
    /// </summary>
    private static IReadOnlyList<NodeProperty> GetAdditionalPropertiesFromResults(IReadOnlyList<string> displayFields, IEnumerable<TSearchResult> searchResults)
    {
        Dictionary<string, NodeProperty> results = new(StringComparer.CurrentCultureIgnoreCase);

        foreach (IReadModel result in searchResults)
        {
            foreach (string propertyName in result.GetAdditionalPropertyNamesOrEmpty())
            {
                bool include = !displayFields.Any() || displayFields.Any(x => string.Equals(propertyName, x, StringComparison.CurrentCultureIgnoreCase));
                if (include && !results.ContainsKey(propertyName))
                {
                    results[propertyName] = new NodeProperty(propertyName, propertyName, NodePropertyTypes.Text);
                }
            }
        }

        return results.Values.ToArray();
    }
}
