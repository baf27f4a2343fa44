/*
 * Runs searches against the provider by handing the work to an ISearchHandler and adding a
 * maximum-results setting on top. SettingDefinitions registers MaxResults (an integer, default
 * text "200") before letting the handler append its own settings. SearchNodesAsync reads that
 * limit and passes it to both client creation and the handler's Search. It wraps the handler's
 * nodes in an OK result unless the handler returned a result of its own. QueryConvert and
 * QueryFilterOperator turn a SearchQuery's filters into an And or Or expression of search
 * statements.
 */
using PriraTor.Connectors.NetDocuments.ApiClients;
using PriraTor.Connectors.NetDocuments.ApiClients.Models;
using PriraTor.Connectors.NetDocuments.Search;
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Actions;
using PriraTor.WebApps.Connectors.Sdk.Actions.Search;
using PriraTor.WebApps.Connectors.Sdk.Authorisation;
using PriraTor.WebApps.Connectors.Sdk.Extensions;
using Microsoft.Extensions.Logging;
using LogicalOperators = PriraTor.WebApps.Connectors.Sdk.Actions.Search.LogicalOperators;

namespace PriraTor.Connectors.NetDocuments.Actions;

/// <summary>
/// Provides a search action that can be used to search providers content 
/// </summary>
internal class SearchAction : ISearch
{
    private readonly Connector _connector;
    private readonly ISearchHandler _searchHandler;
    private const string MAX_RESULTS = "MaxResults";

    public SearchAction(Connector connector, ISearchHandler search_handler)
    {
        _connector = connector;
        _searchHandler = search_handler;
    }

    /// <inheritdoc />
    public bool SettingDefinitions(IContext context, ISettings search_settings)
    {
        search_settings.AddTextSetting(MAX_RESULTS, "Max Results", "Specify the maximum number of results that search can return", TextBoxValidations.Integer, "200");
        _searchHandler.AppendSettingDefinitions(search_settings);

        return true;
    }

    private SearchSettings LoadSearchSettings(ISettings action_settings) =>
        new()
        {
            MaxResults = action_settings[MAX_RESULTS].ValueAsInt32(200)
        };

    /// <summary>
    /// Filters with a null or empty Value are dropped, and each remaining filter becomes a
    /// statement with its mapped operator. For example, And with filters (Name Equals "x") and
    /// (Type Contains "") gives an AndSearchExpression holding only Name Equals "x". The result is
    /// null when Filters is null, when every filter is dropped, or when the operator is neither And
    /// nor Or.
    /// </summary>
    public static SearchExpression? QueryConvert(SearchQuery search_query) =>
        search_query.Filters?.Where(x => !string.IsNullOrEmpty(x.Value))
            .Select(x => new SearchStatement(x.FieldId, QueryFilterOperator(x.Operator), x.Value))
            .ToArray() switch
        {
            var expressions when search_query.Operator == LogicalOperators.And
                                 && expressions != null && expressions.Any() => new AndSearchExpression(expressions),
            var expressions when search_query.Operator == LogicalOperators.Or
                                 && expressions != null && expressions.Any() => new OrSearchExpression(expressions),
            _ => null
        };

    public Task<GetSearchTypesResult> GetSearchTypesAsync(IContext context, ISettings connection_settings, ClientAuthorisation client_authorisation, ISettings search_settings, CancellationToken cancellation_token)
    {
        return _searchHandler.GetSearchTypesAsync(context, connection_settings, client_authorisation, search_settings, cancellation_token);
    }

    public async Task<SearchNodesResult> SearchNodesAsync(IContext context, ISettings connection_settings, ClientAuthorisation client_authorisation, ISettings search_settings, SearchQuery search_query, string? parent_id, CancellationToken cancellation_token)
    {
        try
        {
            var settings = LoadSearchSettings(search_settings);

            // The limit is given to the client as well as to the handler's search call.
            var status_code = _connector.CreateClient(context, connection_settings, client_authorisation, out var client, out var error_message, settings.MaxResults);
            if (status_code != StatusCodes.OK)
            {
                return new SearchNodesResult(status_code, error_message);
            }

            // A non-null result from the handler is its own complete outcome and is returned
            // unchanged; otherwise the nodes are wrapped with the handler's NodeProperties.
            var (results, result) = await _searchHandler.Search(context, client, search_settings, search_query, settings.MaxResults, cancellation_token);

            return result ?? new SearchNodesResult(StatusCodes.OK, _searchHandler.NodeProperties, results);
        }
        catch (ApiException ex)
        {
            context.Logger.LogWarning(ex, ex.Message);
            return new SearchNodesResult(ex.GetServiceStatusCode(), ex.Message);
        }
        catch (Exception ex)
        {
            context.Logger.LogWarning(ex, ex.Message);
            return new SearchNodesResult(StatusCodes.InternalServerError, ex.Message);
        }
    }

    /// <summary>
    /// Equals, StartsWith and EndsWith map one-to-one; every other operator falls back to Contains.
    /// </summary>
    internal static SearchOperatorTypes QueryFilterOperator(FilterOperators filter_operators)
    {
        switch (filter_operators)
        {
            case FilterOperators.Equals:
                return SearchOperatorTypes.Equals;
            case FilterOperators.StartsWith:
                return SearchOperatorTypes.StartsWith;
            case FilterOperators.EndsWith:
                return SearchOperatorTypes.EndsWith;
            default:
                return SearchOperatorTypes.Contains;
        }
    }
}
