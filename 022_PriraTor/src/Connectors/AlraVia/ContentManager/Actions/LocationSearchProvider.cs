/*
 * Exposes one "Location" search type to the connector SDK and runs location searches through the
 * connector's service client. SettingDefinitions adds a numeric MaxResults cap with a default of
 * 200. GetSearchTypesAsync lists the fields a user can filter on and the operators each field
 * allows. SearchNodesAsync wraps SearchLocationsAsync, which joins the non-empty filters into a
 * brace-delimited query string, fetches one page of locations and maps each location to a leaf
 * search node. Exceptions are logged and returned as status codes rather than thrown, and an HTTP
 * 401 is reported as not authenticated.
 */
using PriraTor.Connectors.AlraVia.ContentManager.Library;
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Actions;
using PriraTor.WebApps.Connectors.Sdk.Actions.Search;
using PriraTor.WebApps.Connectors.Sdk.Authorisation;
using IXVEVO.GARROLOR.ServiceModel;
using Microsoft.Extensions.Logging;
using ServiceStack;
using PriraTor.WebApps.Connectors.Sdk.Extensions;
using SearchOperators = PriraTor.WebApps.Connectors.Sdk.Actions.Search.FilterOperators;
namespace PriraTor.Connectors.AlraVia.ContentManager.Actions;

internal sealed class LocationSearchProvider : ISearch
{
    /// <summary>
    /// Key for the result cap in the search settings. SettingDefinitions writes it and
    /// SearchLocationsAsync reads it back as the page size limit.
    /// </summary>
    private const string MaxResults = "MaxResults";
    
    private readonly Connector _connector;

    public LocationSearchProvider(Connector connector)
    {
        _connector = connector ?? throw new ArgumentNullException(nameof(connector));
    }
    
    public bool SettingDefinitions(IContext context, ISettings searchSettings)
    {
        // Numeric validation keeps the stored value a number, since it is later read for the page
        // size.
        searchSettings.AddTextSetting(MaxResults, "Max Results", "Specify the maximum number of results that search can return",
            TextBoxValidations.Numeric, "200");
        return true;
    }

    public Task<GetSearchTypesResult> GetSearchTypesAsync(IContext context, ISettings connectionSettings,
        ClientAuthorisation clientAuthorisation, ISettings searchSettings, CancellationToken cancellationToken)
    {
        var searchType = new SearchType("Location", "Location");

        // Add default search fields
        searchType.Fields.Add(new SearchField("name", "Name", [SearchOperators.StartsWith]));
        searchType.Fields.Add(new SearchField("login", "LoginName", [SearchOperators.StartsWith]));
        searchType.Fields.Add(new SearchField("email", "EmailAddress", [SearchOperators.StartsWith]));
        searchType.Fields.Add(new SearchField("id", "IdNumber", [SearchOperators.StartsWith]));
        // URI is the only field matched exactly. Every other field accepts only StartsWith.
        searchType.Fields.Add(new SearchField("uri", "URI", [SearchOperators.Equals]));
        return Task.FromResult(new GetSearchTypesResult(StatusCodes.Success, new []{searchType}));
    }

    public async Task<SearchNodesResult> SearchNodesAsync(IContext context, ISettings connectionSettings,
        ClientAuthorisation clientAuthorisation, ISettings searchSettings, SearchQuery searchQuery, string parentId,
        CancellationToken cancellationToken)
    {
        try
        {
            return await SearchLocationsAsync(context, connectionSettings, clientAuthorisation, searchSettings, searchQuery);
        }
        catch (WebServiceException ex) when (ex.StatusCode == 401)
        {
            // A 401 from the service becomes NotAuthenticated. Any other exception becomes Failed,
            // with the message prefixed by "SearchNodesAsync Ex: ".
            context.Logger.LogWarning(ex, "Request unauthorised");
            return new SearchNodesResult(StatusCodes.NotAuthenticated, ex.Message);
        }
        catch (Exception ex)
        {
            context.Logger.LogWarning(ex, "Search locations failed");
            return new SearchNodesResult(StatusCodes.Failed, $"{nameof(SearchNodesAsync)} Ex: " + ex.Message);
        }
    }

    private async Task<SearchNodesResult> SearchLocationsAsync(IContext context, ISettings connectionSettings,
        ClientAuthorisation clientAuthorisation, ISettings searchSettings, SearchQuery searchQuery)
    {
        // The client is disposed when this method returns, after the page has been fetched.
        using var client = _connector.CreateServiceClient(context, connectionSettings, clientAuthorisation);
        int maxResults = searchSettings[MaxResults].GetNumericValue();

        // Filters with a null or empty value are dropped before they are converted.
        var searchFiltersAsSearchString = searchQuery.SearchFilters.Where(i => !string.IsNullOrEmpty(i.Value)).Select(ConvertFilterToSearchString);
        // The doubled braces produce literal braces around the joined filters. For example, name
        // StartsWith "Smi" and uri Equals "42" give {name:*Smi* and uri:42}, and no filters give
        // {}.
        var searchString = $"{{{string.Join(" and ", searchFiltersAsSearchString)}}}";
        IEnumerable<Location> results = new List<Location>();
        // Only the name, email and id-number properties are requested. Start is at least 1, so a
        // PageIndex of 0 asks for page 1. Page size is the smaller of the setting and the query's
        // own limit, so 200 and 50 give 50.
        try
        {
            // Errors from this call are logged and rethrown, so SearchNodesAsync reports the failure.
            LocationsResponse locationsResponse = await client.SearchLocationsAsync(searchString,
                [PropertyIds.LocationFullFormattedName, PropertyIds.LocationEmailAddress, PropertyIds.LocationIdNumber],
                start: Math.Max(searchQuery.PageIndex, 1),
                pageSize: Math.Min(maxResults, searchQuery.MaxResults));
            results = locationsResponse.Results;
        }
        catch (Exception ex)
        {
            context.Logger.LogWarning(ex, "Locations search failed");
            throw;
        }
              
        // Each location becomes a non-container node keyed by its URI. The fetched properties are
        // copied into a name-keyed dictionary, and the URI is included as well.
        var searchNodes = results.Select(record => new SearchNode()
        {
            Id = record.Uri.ToString(),
            Name = record.FullFormattedName,
            IsContainer = false,
            Properties = new Dictionary<string, string>
            {
                { "Name", record.FullFormattedName },
                { "EmailAddress", record.EmailAddress },
                { "IdNumber", record.IdNumber },
                { "Uri", record.Uri.ToString()}
            }
        });
            
        return new SearchNodesResult(StatusCodes.Success, searchNodes);
    }

    private static string ConvertFilterToSearchString(SearchFilter searchFilter)
    {
        var searchString = searchFilter.FieldId + ":";

        // Any operator other than Equals or StartsWith adds nothing after the colon, which leaves
        // just "field:".
        switch (searchFilter.Operator)
        {
            case SearchOperators.Equals:
                searchString += searchFilter.Value;
                break;
            case SearchOperators.StartsWith:
                // StartsWith puts wildcards on both sides of the value, so "Smi" becomes "*Smi*".
                searchString += string.IsNullOrEmpty(searchFilter.Value) ? "*" : $"*{searchFilter.Value}*";
                break;
        }

        return searchString;
    }
}
