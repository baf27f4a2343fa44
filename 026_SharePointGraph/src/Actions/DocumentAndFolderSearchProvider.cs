/*
 * Searches a SharePoint document library through Microsoft Graph for files, folders or both, and
 * returns the matches as search nodes. SettingDefinitions declares the site, library, type and
 * limit settings. SearchNodesAsync opens a Graph client through the shared Connector, turns the
 * query into an OData filter with SearchQueryToSearchFilter and WritePropertyFilters, and picks a
 * drive or folder to query. Each returned DriveItem is mapped to a node by ConvertToNode. Every
 * failure, including an unsupported type or an item that is neither file nor folder, ends up as an
 * error result rather than an exception.
 */
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Actions;
using PriraTor.WebApps.Connectors.Sdk.Actions.Search;
using PriraTor.WebApps.Connectors.Sdk.Authorisation;
using PriraTor.WebApps.Connectors.Sdk.Extensions;
using Microsoft.Extensions.Logging;
using Microsoft.Graph;
using Microsoft.Graph.Models;
using Microsoft.Graph.Sites.Item.Lists.Item;
using SharePointGraph.OData;
using LogicalOperators = SharePointGraph.OData.LogicalOperators;
using SearchLogicalOperators = PriraTor.WebApps.Connectors.Sdk.Actions.Search.LogicalOperators;
using SearchQuery = PriraTor.WebApps.Connectors.Sdk.Actions.Search.SearchQuery;

namespace SharePointGraph.Actions
{
    /// <summary>
    /// Provides an action that can be used to search for SharePoint Files or Folders
    /// </summary>
    internal class DocumentAndFolderSearchProvider : ISearch
    {
        /// <summary>
        /// Keys under which the settings are stored and read back; the last three are also the type
        /// names the query's TypeId is matched against.
        /// </summary>
        private const string SearchType = nameof(SearchType);
        private const string SiteUrl = "SiteUrl";
        private const string DocumentLibrary = "DocumentLibrary";
        private const string MaxResults = nameof(MaxResults);
        private const string Files = "Files";
        private const string FilesAndFolders = "Files and Folders";
        private const string Folders = "Folders";

        private readonly Connector _connector;
        /// <summary>
        /// Choices offered by the Search Type list setting, spelled exactly as the TypeId cases in
        /// SearchNodesAsync so a chosen value maps to a TypeFilter.
        /// </summary>
        private readonly string[] _searchTypes =
        {
            Files,
            FilesAndFolders,
            Folders
        };

        /// <summary>
        /// The connector is kept and used on every search to create a fresh Graph client.
        /// </summary>
        public DocumentAndFolderSearchProvider(Connector connectionManager)
        {
            _connector = connectionManager;
        }

        /// <summary>
        /// Registers four settings with their defaults, such as "Files and Folders" for the type
        /// and "200" for the limit, and always reports success.
        /// </summary>
        public bool SettingDefinitions(IContext context, ISettings searchSettings)
        {
            searchSettings.AddListSetting(SearchType,
                "Search Type",
                "The type of objects to search for",
                FilesAndFolders,
                _searchTypes);

            searchSettings.AddTextSetting(SiteUrl,
                "Site URL",
                "The web URL of the site containing the document library to search",
                TextBoxValidations.None,
                "");

            searchSettings.AddTextSetting(DocumentLibrary,
                "Document Library",
                "The name or id of the document library to search",
                TextBoxValidations.None,
                "");

            searchSettings.AddTextSetting(MaxResults,
                "Max Results",
                "Specify the maximum number of results that search can return",
                TextBoxValidations.Numeric,
                "200");

            return true;
        }

        /// <summary>
        /// Parent ids take priority over the Site URL and Document Library settings, which are only
        /// read when parentId is null or empty.
        /// </summary>
        public async Task<SearchNodesResult> SearchNodesAsync(IContext context, ISettings connectionSettings, ClientAuthorisation clientAuthorisation, ISettings searchSettings, SearchQuery searchQuery, string parentId,
            CancellationToken cancellationToken)
        {
            try
            {
                var (result, client, error) = _connector.CreateConnection(context, connectionSettings, clientAuthorisation);

                // A failed connection is returned as is, with the connector's own status and
                // message, before any setting is read.
                if (result != StatusCodes.Success)
                {
                    return new SearchNodesResult(result, error);
                }

                // The client is disposed when the search finishes, including when it throws.
                using (client)
                {
                    var siteUrl = searchSettings[SiteUrl].Value;
                    var listName = searchSettings[DocumentLibrary].Value;
                    // 200 is passed to ValueAsInt32 as the default and becomes the Graph $top page
                    // size.
                    var maxResults = searchSettings[MaxResults].ValueAsInt32(200);

                    // The type comes from the query's TypeId, not from the SearchType setting; an
                    // unknown value throws here and is turned into an Error result by the general
                    // catch below.
                    var typeFilter = searchQuery.TypeId switch
                    {
                        Files => new TypeFilter(true, false),
                        Folders => new TypeFilter(false, true),
                        FilesAndFolders => new TypeFilter(true, true),
                        _ => throw new NotSupportedException($"Search type '{searchQuery.TypeId}' is not supported")
                    };

                    var odataFilter = SearchQueryToSearchFilter(searchQuery, typeFilter);

                    IReadOnlyList<ISearchNode> searchNodes;

                    if (!string.IsNullOrEmpty(parentId))
                    {
                        // A parent id carries a drive id and an optional item id: with an item id
                        // only that folder's direct children are searched, without one the drive
                        // is searched.
                        var app = NavigationIdentifiers.Deserialise(parentId);

                        context.Logger.LogInformation("Searching from parent {node}", app);

                        if (app.DriveId == null)
                        {
                            throw new Exception("Parent must have a valid DriveId");
                        }

                        if (app.ItemId != null)
                        {
                            searchNodes = await SearchFolderAsync(client, app.DriveId, app.ItemId, odataFilter, maxResults, cancellationToken).ConfigureAwait(false);
                        }
                        else
                        {
                            searchNodes = await SearchDriveAsync(client, app.DriveId, odataFilter, maxResults, cancellationToken).ConfigureAwait(false);
                        }
                    }
                    else
                    {
                        // The list is looked up by the name or id from the settings, asking only
                        // for its drive so the drive id can be read from one call.
                        var list = await client.Sites.GetByUriOrRoot(siteUrl)
                            .Lists[listName]
                            .GetAsync(options =>
                            {
                                options.QueryParameters.Expand = new[]
                                {
                                    "drive"
                                };
                                options.QueryParameters.Select = new[]
                                {
                                    "drive"
                                };
                            }, cancellationToken)
                            .ConfigureAwait(false);

                        if (list == null)
                        {
                            throw new Exception("List not found");
                        }

                        // Only document libraries have a backing drive, so a list without one
                        // cannot be searched this way.
                        if (list.Drive == null)
                        {
                            throw new Exception("List is not of type Document Library");
                        }

                        searchNodes = await SearchDriveAsync(client, list.Drive.Id, odataFilter, maxResults, cancellationToken).ConfigureAwait(false);
                    }

                    return new SearchNodesResult(StatusCodes.Success, searchNodes);
                }
            }
            catch (Microsoft.Graph.Models.ODataErrors.ODataError ge) when (ge.ResponseStatusCode == 401)
            {
                return new SearchNodesResult(StatusCodes.CredentialsExpired, ge.Message);
            }
            catch (Exception ex)
            {
                context.Logger.LogWarning(ex, ex.ToString());
                return new SearchNodesResult(StatusCodes.Error, ex.Message);
            }
        }

        /// <summary>
        /// A null filter leaves $filter unset, so every item up to the limit is returned; a null
        /// response or value gives an empty array.
        /// </summary>
        private static async Task<ISearchNode[]> SearchDriveAsync(GraphServiceClient client, string driveId, string filter, int limit, CancellationToken cancellationToken)
        {
            var items = await client.Drives[driveId].Items
                .GetAsync(options =>
                {
                    options.QueryParameters.Filter = filter;
                    options.QueryParameters.Top = limit;
                }, cancellationToken)
                .ConfigureAwait(false);

            // One item that ConvertToNode cannot map throws and fails the whole search.
            return items?.Value?.Select(ConvertToNode).ToArray() ?? Array.Empty<ISearchNode>();
        }

        /// <summary>
        /// Same as SearchDriveAsync but limited to the children of one folder in the drive.
        /// </summary>
        private static async Task<ISearchNode[]> SearchFolderAsync(GraphServiceClient client, string driveId, string folderId, string filter, int limit,
            CancellationToken cancellationToken)
        {
            var items = await client.Drives[driveId].Items[folderId].Children.GetAsync(options =>
            {
                options.QueryParameters.Filter = filter;
                options.QueryParameters.Top = limit;
            }, cancellationToken).ConfigureAwait(false);

            return items?.Value?.Select(ConvertToNode).ToArray() ?? Array.Empty<ISearchNode>();
        }

        /// <summary>
        /// Builds the OData filter text, or returns null when neither a type clause nor a user
        /// filter was written.
        /// </summary>
        private static string? SearchQueryToSearchFilter(SearchQuery searchQuery, TypeFilter typeFilter)
        {
            var filterExpression = new FilterExpressionWriter();

            // If only one of IncludeFiles, Includefolders is specified then filter accordingly.
            if (typeFilter.IncludeFiles ^ typeFilter.IncludeFolders)
            {
                if (typeFilter.IncludeFiles)
                {
                    // A not-equal comparison on the file facet, with no value passed, keeps only
                    // items that have it; the folder branch works the same way.
                    filterExpression.WritePropertyComparison("file", LogicalOperators.NotEqual);
                }
                else
                {
                    filterExpression.WritePropertyComparison("folder", LogicalOperators.NotEqual);
                }
            }

            // Append the user provided filters.
            if (searchQuery.Filters.Count > 0)
            {
                WritePropertyFilters(filterExpression, searchQuery.Filters, searchQuery.Operator);
            }

            if (!filterExpression.IsEmpty)
            {
                return filterExpression.Text;
            }

            return null;
        }

        /// <summary>
        /// Appends the user's filters, joined by the query's operator, after any type clause
        /// already in the writer.
        /// </summary>
        private static void WritePropertyFilters(FilterExpressionWriter filterExpression, IReadOnlyList<SearchFilter> filters, SearchLogicalOperators logicalOperator)
        {
            var groupPropertyFilters = false;

            // Grouping keeps the user's operator from mixing with the type clause. Example: Files
            // with "name contains a" or "name startswith b" becomes the type clause and (contains
            // a or startswith b). Without the parentheses, OData's and, which binds tighter than
            // or, would give (type and a) or b, so folders matching b would come back too.
            if (!filterExpression.IsEmpty)
            {
                filterExpression.WriteLogicalOperator(LogicalOperators.And);
                filterExpression.WriteStartGroup();
                groupPropertyFilters = true;
            }

            var first = true;

            foreach (var searchFilter in filters)
            {
                // The joining operator is written before every filter but the first, so n filters
                // get n − 1 operators.
                if (!first)
                {
                    switch (logicalOperator)
                    {
                        case SearchLogicalOperators.And:
                            filterExpression.WriteLogicalOperator(LogicalOperators.And);
                            break;

                        case SearchLogicalOperators.Or:
                            filterExpression.WriteLogicalOperator(LogicalOperators.Or);
                            break;
                    }
                }

                // Each filter's FieldId is used as the property name and its Value as the operand.
                switch (searchFilter.Operator)
                {
                    case FilterOperators.Contains:
                        filterExpression.WriteContains(searchFilter.FieldId, searchFilter.Value);
                        break;

                    case FilterOperators.StartsWith:
                        filterExpression.WriteStartsWith(searchFilter.FieldId, searchFilter.Value);
                        break;

                    case FilterOperators.EndsWith:
                        filterExpression.WriteEndsWith(searchFilter.FieldId, searchFilter.Value);
                        break;

                    case FilterOperators.Equals:
                        filterExpression.WritePropertyComparison(searchFilter.FieldId, LogicalOperators.Equal, searchFilter.Value);
                        break;
                }

                first = false;
            }

            if (groupPropertyFilters)
            {
                filterExpression.WriteEndGroup();
            }
        }

        /// <summary>
        /// Files are tested before folders, so an item with both facets becomes a file node;
        /// anything else throws NotSupportedException.
        /// </summary>
        private static ISearchNode ConvertToNode(object obj)
        {
            return obj switch
            {
                DriveItem driveItem when driveItem is { File: { } } => ConvertDriveFileToBrowseNode(driveItem),
                DriveItem driveItem when driveItem is { Folder: { } } => ConvertDriveFolderToBrowseNode(driveItem),
                _ => throw new NotSupportedException($"Unknown object type '{obj.GetType().FullName}'")
            };
        }

        private static SearchNode ConvertDriveFileToBrowseNode(DriveItem driveItem)
        {
            // The parent reference and ids are assumed present; if Graph leaves one out, the
            // dereference throws and the search returns an Error result.
            var parentRef = driveItem.ParentReference!;
            // The node id packs the site, drive and item ids into the NavigationIdentifiers type
            // that SearchNodesAsync deserialises from parentId.
            var itemId = new NavigationIdentifiers(parentRef.SiteId!, parentRef.DriveId!, driveItem.Id!);

            var node = new SearchNode
            {
                Id = itemId.Serialise(),
                Name = driveItem.Name!,
                ParentId = parentRef.Id,
                ParentName = parentRef.Name!,
                IsContainer = false,
                HasChildren = false,
                Properties = new Dictionary<string, string>()
                {
                    { "Name", driveItem.Name! },
                    { "NodeType", "File" },
                    { "ServerRelativeUrl", driveItem.GetServerRelativeUrl() },
                    { "WebUrl", driveItem.WebUrl! },
                    { "Uid", driveItem.SharepointIds?.ListItemUniqueId! },
                }
            };

            return node;
        }

        /// <summary>
        /// Mirrors the file mapping, but marks the node as a container and leaves out WebUrl.
        /// </summary>
        private static SearchNode ConvertDriveFolderToBrowseNode(DriveItem driveItem)
        {
            var parentRef = driveItem.ParentReference!;
            var itemId = new NavigationIdentifiers(parentRef.SiteId!, parentRef.DriveId!, driveItem.Id!);

            var node = new SearchNode
            {
                Id = itemId.Serialise(),
                Name = driveItem.Name!,
                ParentId = parentRef.Id,
                ParentName = parentRef.Name!,
                IsContainer = true,
                HasChildren = driveItem.Folder!.ChildCount > 0,
                Properties = new Dictionary<string, string>()
                {
                    { "Name", driveItem.Name! },
                    { "NodeType", "Folder" },
                    { "ServerRelativeUrl", driveItem.GetServerRelativeUrl() },
                    { "Uid", driveItem.SharepointIds?.ListItemUniqueId! },
                }
            };

            return node;
        }

        /// <summary>
        /// Which item kinds a search accepts, derived from the query's TypeId.
        /// </summary>
        private record TypeFilter(bool IncludeFiles, bool IncludeFolders);
    }
}
