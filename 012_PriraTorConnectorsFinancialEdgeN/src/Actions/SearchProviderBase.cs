/*
 * Runs a configurable search over one entity type and turns each returned entity into a search
 * node with string properties. Subclasses supply the type name, default field lists, the id
 * property path and the query itself. Three search settings hold comma-separated display and
 * output property paths and a result cap. SearchNodesAsync reads the first filter value and the
 * cap, awaits SearchItemsAsync, then derives typed node properties from TEntity and reads each
 * value from each result as a string. Errors come back as SDK status codes rather than exceptions,
 * with 401 and 403 API errors mapped to token refresh and forbidden.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using PriraTor.Connectors.FinancialEdgeNxt.SkyApi;
using PriraTor.WebApps.Connectors.Common;
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Actions;
using PriraTor.WebApps.Connectors.Sdk.Actions.Search;
using PriraTor.WebApps.Connectors.Sdk.Authorisation;
using PriraTor.WebApps.Connectors.Sdk.Extensions;
using Microsoft.Extensions.Logging;

namespace PriraTor.Connectors.FinancialEdgeNxt.Actions;

internal abstract class SearchProviderBase<TEntity> : ISearch
{
    /// <summary>
    /// Keys of the three search settings; SearchNodesAsync reads the values back from the settings
    /// under these same keys.
    /// </summary>
    private const string DisplayFields = "DisplayFields";
    private const string OutputFields = "OutputFields";
    private const string MaxResults = "MaxResults";

    /// <summary>
    /// Subclasses supply the search type name, the default field lists that seed the settings, and
    /// the property path whose value becomes each node's Id.
    /// </summary>
    protected abstract string SearchTypeName { get; }
    protected abstract string[] DefaultDisplayFields { get; }
    protected abstract string[] DefaultOutputFields { get; }
    protected abstract string EntityIdPropertyName { get; }
    protected Connector Connector { get; }

    public SearchProviderBase(Connector connector)
    {
        Connector = connector;
    }

    /// <summary>
    /// Registers the settings with the default lists joined by commas, e.g. { "Name", "Id" }
    /// becomes "Name,Id"; MaxResults is validated as numeric and defaults to 200.
    /// </summary>
    public bool SettingDefinitions(IContext context, ISettings searchSettings)
    {
        searchSettings.AddTextSetting(DisplayFields, "Display Fields", "Specify the fields to return for display", TextBoxValidations.None,
            string.Join(",", DefaultDisplayFields));
        searchSettings.AddTextSetting(OutputFields, "Output Fields", "Specify the fields to return for output (not shown)", TextBoxValidations.None,
            string.Join(",", DefaultOutputFields));
        searchSettings.AddTextSetting(MaxResults, "Max Results", "Specify the maximum number of results that search can return",
            TextBoxValidations.Numeric, "200");

        return true;
    }

    /// <summary>
    /// Builds its result synchronously and wraps it with Task.FromResult; the single search type
    /// exposes one Name field that supports only Contains.
    /// </summary>
    public Task<GetSearchTypesResult> GetSearchTypesAsync(IContext context, ISettings connectionSettings, ClientAuthorisation clientAuthorisation,
        ISettings searchSettings, CancellationToken cancellationToken)
    {
        try
        {
            var searchType = new SearchType(SearchTypeName, SearchTypeName);

            searchType.Fields.Add(new SearchField("Name", "Name", new[] { FilterOperators.Contains }));

            var result = new GetSearchTypesResult(StatusCodes.Success, new[] { searchType });

            return Task.FromResult(result);
        }
        catch (Exception ex)
        {
            context.Logger.LogWarning(ex, ex.ToString());

            return Task.FromResult(new GetSearchTypesResult(StatusCodes.Failure, $"GetSearchTypesAsync Ex: {ex.Message}"));
        }
    }

    public async Task<SearchNodesResult> SearchNodesAsync(IContext context, ISettings connectionSettings, ClientAuthorisation clientAuthorisation,
        ISettings searchSettings, SearchQuery searchQuery, string parentId, CancellationToken cancellationToken)
    {
        try
        {
            // Only the first filter's value is used as search text; with no filters it is null and
            // passed on as null.
            var searchText = searchQuery.Filters.FirstOrDefault()?.Value;
            // 200 is passed here, the same number the setting uses as its default.
            var maxResults = searchSettings[MaxResults].ValueAsInt32(200);

            context.Logger.LogInformation($"Searching for {SearchTypeName}s: SearchText={searchText}");

            var searchResults = await SearchItemsAsync(context, connectionSettings, clientAuthorisation, searchText, maxResults, cancellationToken)
                .ConfigureAwait(false);

            // The id property is typed and formatted by the same rules as the display and output
            // fields.
            var idProperty = NodePropertyFromPropertyName(EntityIdPropertyName);

            // A null setting yields no properties; otherwise each comma-separated path becomes one
            // NodeProperty, in the order written.
            var displayProperties = searchSettings[DisplayFields].Value?.Split(',').Select(propertyName => NodePropertyFromPropertyName(propertyName)) ??
                                    Enumerable.Empty<NodeProperty>();

            var outputProperties = searchSettings[OutputFields].Value?.Split(',').Select(propertyName => NodePropertyFromPropertyName(propertyName)) ??
                                   Enumerable.Empty<NodeProperty>();

            // remove duplicate properties (by Id) in case any properties are in both Display and Output fields settings
            var distinctProperties =
                displayProperties
                    .Concat(outputProperties)
                    .GroupBy(nodeProperty => nodeProperty.Id)
                    .Select(group => group.First())
                    .ToList();

            context.Logger.LogInformation($"Search returned {searchResults?.Count() ?? 0} result(s)");

            // A null result set leaves searchNodes null, which is replaced by an empty list below;
            // nodes are sorted by Name, and null names sort first under the default string
            // ordering.
            var searchNodes =
                searchResults?.Select(searchResult => SearchNodeFromSearchResult(context, searchResult, idProperty, distinctProperties))
                    .OrderBy(searchResult => searchResult.Name)
                    .ToList();

            // Only the display properties are returned as the result's columns, while each node's
            // Properties also carry the output fields.
            return new SearchNodesResult(StatusCodes.Success, displayProperties, searchNodes ?? new List<SearchNode>());
        }
        catch (global::Blackbaud.SkyApi.HttpClientException ex) when (ex.StatusCode == (int)HttpStatusCode.Unauthorized)
        {
            // The filtered catches are tested in order before the general one, so a 401 from the
            // API becomes AccessTokenRefreshRequired and every other exception except 403 becomes
            // Failure.
            context.Logger.LogWarning(ex, ex.ToString());

            return new SearchNodesResult(StatusCodes.AccessTokenRefreshRequired, $"SearchNodesAsync Ex: {ex.Message}");
        }
        catch (global::Blackbaud.SkyApi.HttpClientException ex) when (ex.StatusCode == (int)HttpStatusCode.Forbidden)
        {
            // A 403 maps to Forbidden instead of the generic failure.
            context.Logger.LogWarning(ex, ex.ToString());

            return new SearchNodesResult(StatusCodes.Forbidden, $"SearchNodesAsync Ex: {ex.Message}");
        }
        catch (Exception ex)
        {
            context.Logger.LogWarning(ex, ex.ToString());

            return new SearchNodesResult(StatusCodes.Failure, $"SearchNodesAsync Ex: {ex.Message}");
        }
    }

    /// <summary>
    /// Implemented by subclasses to run the query; searchText may be null and maxResults comes from
    /// the MaxResults setting.
    /// </summary>
    protected abstract Task<IEnumerable<TEntity>> SearchItemsAsync(IContext context, ISettings connectionSettings, ClientAuthorisation clientAuthorisation,
        string searchText, int maxResults, CancellationToken cancellationToken);

    /// <summary>
    /// Builds a leaf node whose Id comes from the id property and whose Name comes from the first
    /// distinct property, which is the first display field when any is set.
    /// </summary>
    private static SearchNode SearchNodeFromSearchResult(IContext context, object searchResult, NodeProperty idProperty, IEnumerable<NodeProperty> nodeProperties)
    {
        var searchNode = new SearchNode
        {
            Id = GetFormattedObjectPropertyValue(context, searchResult, idProperty),
            Name = GetFormattedObjectPropertyValue(context, searchResult, nodeProperties.First()),
            IsContainer = false,
            HasChildren = false,
            Properties = new Dictionary<string, string>(),
        };

        // Every property, including the one used for Name, is stored under its path; the
        // de-duplication above keeps Dictionary.Add from throwing on a repeated key.
        foreach (var nodeProperty in nodeProperties)
        {
            var formattedValue = GetFormattedObjectPropertyValue(context, searchResult, nodeProperty);
            searchNode.Properties.Add(nodeProperty.Id, formattedValue);
        }

        return searchNode;
    }

    /// <summary>
    /// Reads the value at the property path and formats it by node type; a null value, a type with
    /// no case here, or any exception while reading or converting gives null, and the exception is
    /// only logged so one bad value does not fail the whole search.
    /// </summary>
    private static string GetFormattedObjectPropertyValue(IContext context, object inputObject, NodeProperty property)
    {
        try
        {
            // '/' is passed as the path separator, the same character turned into " - " for
            // display names.
            var propertyReader = new InstancePropertyReader(property.Id, new[] { '/' });

            var propertyValue = propertyReader.ReadValue(inputObject);

            if (propertyValue != null)
            {
                switch (property.Type)
                {
                    case NodePropertyTypes.Boolean:
                        return Convert.ToBoolean(propertyValue) ? "true" : "false";
                    case NodePropertyTypes.Date:
                        // Date and DateTime values are written year-month-day; DateTime adds a
                        // literal T and a 24-hour time.
                        return Convert.ToDateTime(propertyValue).ToString("yyyy-MM-dd");
                    case NodePropertyTypes.DateTime:
                        return Convert.ToDateTime(propertyValue).ToString("yyyy-MM-ddTHH:mm:ss");
                    case NodePropertyTypes.Decimal:
                    case NodePropertyTypes.String:
                        return Convert.ToString(propertyValue);
                }
            }
        }
        catch (Exception ex)
        {
            context.Logger.LogWarning(ex, ex.ToString());
        }

        return null;
    }

    private static NodeProperty NodePropertyFromPropertyName(string propertyName)
    {
        // Maps the property's type on TEntity by exact type equality: bool to Boolean, DateTime to
        // DateTime, decimal, double, int and long to Decimal, and anything else to String.
        var entityType = typeof(TEntity);

        var propertyReader = new InstancePropertyReader(propertyName, new[] { '/' });

        var propertyType = propertyReader.DeterminePropertyType(entityType);

        NodePropertyTypes nodePropertyType;

        if (propertyType == typeof(bool)) nodePropertyType = NodePropertyTypes.Boolean;
        else if (propertyType == typeof(DateTime)) nodePropertyType = NodePropertyTypes.DateTime;
        else if (propertyType == typeof(decimal)) nodePropertyType = NodePropertyTypes.Decimal;
        else if (propertyType == typeof(double)) nodePropertyType = NodePropertyTypes.Decimal;
        else if (propertyType == typeof(int)) nodePropertyType = NodePropertyTypes.Decimal;
        else if (propertyType == typeof(long)) nodePropertyType = NodePropertyTypes.Decimal;
        else nodePropertyType = NodePropertyTypes.String;

        var displayName = GeneratePropertyDisplayName(propertyName);

        return new NodeProperty(propertyName, displayName, nodePropertyType);
    }

    /// <summary>
    /// Turns a path into a label: '/' becomes " - " and a space goes before each run of capitals
    /// that follows a lowercase letter, digit or underscore, e.g. "Vendor/CustomerID" becomes
    /// "Vendor - Customer ID".
    /// </summary>
    private static string GeneratePropertyDisplayName(string fieldName)
    {
        var name = fieldName.Replace("/", " - ");
        return Regex.Replace(name, @"([a-z0-9_])([A-Z]+)", "$1 $2");
    }
}
