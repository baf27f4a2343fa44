/*
 * Lets a caller search a SharePoint list for files, folders or both, and returns matching nodes
 * with a fixed set of display properties. SettingDefinitions declares the search type, list URL
 * and result limit settings. SearchNodesAsync opens a connection through the shared Connector,
 * picks a start node, turns the query into a filter group and asks the client for nodes of the
 * chosen types. Each returned node is then mapped to a SearchNode. Connection failures and any
 * other exception become a failed result rather than escaping to the caller.
 */
using PriraTor.Connectors.SharePointOnline.Client;
using PriraTor.Connectors.SharePointOnline.Client.Search;
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Actions;
using PriraTor.WebApps.Connectors.Sdk.Actions.Search;
using PriraTor.WebApps.Connectors.Sdk.Authorisation;
using PriraTor.WebApps.Connectors.Sdk.Extensions;
using Microsoft.Extensions.Logging;
using LogicalOperators = PriraTor.WebApps.Connectors.Sdk.Actions.Search.LogicalOperators;

namespace PriraTor.Connectors.SharePointOnline.Actions;

internal class DocumentAndFolderSearchProvider : ISearch
{
    /// <summary>
    /// Shared connection factory; each search asks it for a fresh client and stops early if that
    /// fails.
    /// </summary>
    private readonly Connector _connectionManager;

    public DocumentAndFolderSearchProvider(Connector connectionManager) => _connectionManager = connectionManager;

    private const string SearchType = "SearchType";
    /// <summary>
    /// The setting key is "SiteUrl" even though the label shown to users is "List URL", so the key
    /// string, not the constant name, is what lookups match.
    /// </summary>
    private const string ListUrl = "SiteUrl";
    private const string MaxResults = "MaxResults";

    private const string Files = "Files";
    private const string FilesAndFolders = "Files and Folders";
    private const string Folders = "Folders";

    /// <summary>
    /// Order here is the order the choices appear in the Search Type list setting.
    /// </summary>
    private readonly string[] _searchTypes = new[] { Files, FilesAndFolders, Folders };

    public bool SettingDefinitions(IContext context, ISettings searchSettings)
    {
        searchSettings.AddListSetting(SearchType, "Search Type", "The type of objects to search for",
            FilesAndFolders, _searchTypes);
        searchSettings.AddTextSetting(ListUrl, "List URL", "The URL of the List to search");
        // Digit validation plus the "200" default matches the fallback used when the value is read
        // back as an integer.
        searchSettings.AddTextSetting(MaxResults, "Max Results",
            "Specify the maximum number of results that search can return", TextBoxValidations.Digit, "200");

        return true;
    }

    /// <summary>
    /// Returns nodeId unchanged when it is set; otherwise falls back to the configured list URL,
    /// and if that is also empty, to the connected site's URL, so the search always has a start
    /// node.
    /// </summary>
    private static string GetRootNodeIdIfBlank(IContext context, SharePointClient client, ISettings searchSettings,
        string nodeId)
    {
        if (string.IsNullOrEmpty(nodeId))
        {
            if (!string.IsNullOrEmpty(searchSettings[ListUrl].Value))
            {
                context.Logger.LogInformation("Using browse site url as parent id");
                nodeId = searchSettings[ListUrl].Value;
            }
            else
            {
                context.Logger.LogInformation("Using connection site url as node id");
                nodeId = client.SiteUrl;
            }
        }

        return nodeId;
    }

    public Task<SearchNodesResult> SearchNodesAsync(IContext context, ISettings connectionSettings,
        ClientAuthorisation clientAuthorisation, ISettings searchSettings, SearchQuery searchQuery, string parentId,
        CancellationToken cancellationToken)
    {
        try
        {
            var (status, client, errorMessage) =
                _connectionManager.CreateConnection(context, connectionSettings, clientAuthorisation);
            if (status != StatusCodes.Succeeded)
                return Task.FromResult(new SearchNodesResult(status, errorMessage));

            parentId = GetRootNodeIdIfBlank(context, client, searchSettings, parentId);
            // A missing or unreadable value gives 200, matching the setting's default text.
            var maxResults = searchSettings[MaxResults].ValueAsInt32(defaultValue: 200);

            // TypeId is matched against the same strings offered in the Search Type setting; any
            // other value yields an Unexpected result naming the type.
            switch (searchQuery.TypeId)
            {
                case Files:
                    // These property ids must match the keys ConvertToSearchNode puts in each
                    // node's Properties dictionary, or the columns show no values.
                    var fileProperties = new List<NodeProperty>
                    {
                        new("Name", "Name", NodePropertyTypes.String),
                        new("NodeType", "Node Type", NodePropertyTypes.String),
                        new("ServerRelativeUrl", "Server Relative URL", NodePropertyTypes.String),
                        new("Uid", "Unique ID", NodePropertyTypes.String)
                    };

                    var fileResults = client
                        .SearchForNodes(parentId, [SpNodeType.File], SearchQueryToSearchFilter(searchQuery), maxResults)
                        .Select(item => ConvertToSearchNode(item));

                    return Task.FromResult(new SearchNodesResult(StatusCodes.Succeeded, fileProperties, fileResults));

                case Folders:
                    var folderProperties = new List<NodeProperty>
                    {
                        new("Name", "Name", NodePropertyTypes.String),
                        new("NodeType", "Node Type", NodePropertyTypes.String),
                        new("ServerRelativeUrl", "Server Relative URL", NodePropertyTypes.String),
                        new("Uid", "Unique ID", NodePropertyTypes.String)
                    };

                    var folderResults = client
                        .SearchForNodes(parentId, [SpNodeType.Folder], SearchQueryToSearchFilter(searchQuery),
                            maxResults)
                        .Select(item => ConvertToSearchNode(item));

                    return Task.FromResult(new SearchNodesResult(StatusCodes.Succeeded, folderProperties,
                        folderResults));

                case FilesAndFolders:
                    var fileAndFolderProperties = new List<NodeProperty>
                    {
                        new("Name", "Name", NodePropertyTypes.String),
                        new("NodeType", "Node Type", NodePropertyTypes.String),
                        new("ServerRelativeUrl", "Server Relative URL", NodePropertyTypes.String),
                        new("Uid", "Unique ID", NodePropertyTypes.String)
                    };

                    // Passing both node types returns files and folders in one call, still capped
                    // at maxResults in total.
                    var fileAndFolderResults = client.SearchForNodes(
                        parentId, new[] { SpNodeType.File, SpNodeType.Folder }, SearchQueryToSearchFilter(searchQuery),
                        maxResults).Select(item => ConvertToSearchNode(item));

                    return Task.FromResult(new SearchNodesResult(StatusCodes.Succeeded, fileAndFolderProperties,
                        fileAndFolderResults));

                default:
                    return Task.FromResult(new SearchNodesResult(StatusCodes.Unexpected,
                        $"Search type '{searchQuery.TypeId}' is not supported"));
            }
        }
        catch (ConnectionException ex)
        {
            return Task.FromResult(new SearchNodesResult(ex.StatusCode, ex.Message));
        }
        catch (Exception ex)
        {
            // Everything else, including an ArgumentException from an unsupported filter field, is
            // logged and reported as Unexpected with the exception message.
            context.Logger.LogWarning(ex, ex.ToString());
            return Task.FromResult(new SearchNodesResult(StatusCodes.Unexpected, ex.Message));
        }
    }

    /// <summary>
    /// Builds one group holding a field filter per query filter, joined by the query's And or Or.
    /// An empty filter list gives an empty group.
    /// </summary>
    private static ISearchFilter SearchQueryToSearchFilter(SearchQuery searchQuery)
    {
        var groupFilter = new GroupSearchFilter();
        // Operators other than And and Or leave the group's default operator in place.
        switch (searchQuery.Operator)
        {
            case LogicalOperators.And:
                groupFilter.Operator = SharePointOnline.Client.Search.LogicalOperators.And;
                break;
            case LogicalOperators.Or:
                groupFilter.Operator = SharePointOnline.Client.Search.LogicalOperators.Or;
                break;
        }

        foreach (var filter in searchQuery.Filters)
        {
            string fieldName;
            // Only Name and Title are searchable. Name maps to the list field FileLeafRef, so a
            // filter on Name "report" matches the item's file or folder name. Any other field
            // aborts the whole query with an ArgumentException.
            switch (filter.FieldId)
            {
                case "Name":
                    fieldName = "FileLeafRef";
                    break;
                case "Title":
                    fieldName = "Title";
                    break;
                default:
                    throw new ArgumentException($"Search filter field '{filter.FieldId}' is not supported");
            }

            // A filter with an operator outside these four adds no item, so it has no effect on
            // the search.
            switch (filter.Operator)
            {
                case FilterOperators.Contains:
                    groupFilter.Items.Add(FieldSearchFilter.Contains(fieldName, filter.Value));
                    break;
                case FilterOperators.StartsWith:
                    groupFilter.Items.Add(FieldSearchFilter.StartsWith(fieldName, filter.Value));
                    break;
                case FilterOperators.EndsWith:
                    groupFilter.Items.Add(FieldSearchFilter.EndsWith(fieldName, filter.Value));
                    break;
                case FilterOperators.Equals:
                    groupFilter.Items.Add(FieldSearchFilter.IsEqualTo(fieldName, filter.Value));
                    break;
            }
        }

        return groupFilter;
    }

    /// <summary>
    /// The node's URL becomes its Id, so it is also what GetRootNodeIdIfBlank receives as a parent
    /// id on a later search. Anything that is not a file is treated as a container with children.
    /// </summary>
    private static SearchNode ConvertToSearchNode(SpNode nodeInfo) =>
        new()
        {
            Id = nodeInfo.Url,
            Name = nodeInfo.Name,
            IsContainer = nodeInfo.Type is not SpNodeType.File,
            HasChildren = nodeInfo.Type is not SpNodeType.File,
            Properties = new Dictionary<string, string>
            {
                { "Name", nodeInfo.Name },
                { "NodeType", NodeTypeToName(nodeInfo.Type) },
                { "ServerRelativeUrl", nodeInfo.ServerRelativeUrl },
                { "Uid", nodeInfo.Id }
            }
        };

    /// <summary>
    /// Gives the NodeType property its display text. An SpNodeType outside these four throws.
    /// </summary>
    private static string NodeTypeToName(SpNodeType nodeType) => nodeType switch
    {
        SpNodeType.File => "File",
        SpNodeType.Folder => "Folder",
        SpNodeType.Library => "Library",
        SpNodeType.Site => "Site",
        _ => throw new ArgumentException($"Node type '{nodeType}' is not valid"),
    };
}
