/*
 * Searches a user's OneDrive for files and folders through Microsoft Graph and exposes the search
 * to the connector SDK. SettingDefinitions declares three settings: the search type, the target
 * user and the result limit. GetSearchTypesAsync turns the chosen search type into one searchable
 * type with a Name field. SearchNodesAsync opens a Graph client on each call, chooses a folder,
 * drive or default-drive scope, runs Graph's q search with $top set to the limit, keeps only items
 * that match the file/folder choice and converts them to SDK nodes. The same string constants are
 * both setting keys and type ids, so the value GetSearchTypesAsync publishes is the id that the
 * TypeId switch in SearchNodesAsync expects. Both async methods return failures as status codes
 * instead of throwing.
 */
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Actions;
using PriraTor.WebApps.Connectors.Sdk.Actions.Search;
using PriraTor.WebApps.Connectors.Sdk.Authorisation;
using PriraTor.WebApps.Connectors.Sdk.Extensions;
using Microsoft.Extensions.Logging;
using Microsoft.Graph;
using OneDriveGraph.OData;
using Drive = Microsoft.Graph.Models.Drive;
using DriveItem = Microsoft.Graph.Models.DriveItem;
using LogicalOperators = PriraTor.WebApps.Connectors.Sdk.Actions.Search.LogicalOperators;

namespace OneDriveGraph.Actions
{
    /// <summary>
    /// Provides support for searching for files and folders.
    /// </summary>
    internal class FileAndFolderSearchProvider : ISearch
    {
        /// <summary>
        /// nameof gives the key its own name as text, so "SearchType", "TargetUser", "MaxResults",
        /// "Files" and "Folders" are the literal setting keys and type ids.
        /// </summary>
        private const string SearchType = nameof(SearchType);
        private const string TargetUser = nameof(TargetUser);
        private const string MaxResults = nameof(MaxResults);
        private const string Files = nameof(Files);
        /// <summary>
        /// This one is written out with spaces because it is both the default list choice users see
        /// and the type id that the TypeId switch below must match exactly.
        /// </summary>
        private const string FilesAndFolders = "Files and Folders";
        private const string Folders = nameof(Folders);

        private readonly Connector _connector;
        /// <summary>
        /// The order here is the order of the options in the Search Type list setting.
        /// </summary>
        private readonly string[] _searchTypes = [Files, FilesAndFolders, Folders];

        public FileAndFolderSearchProvider(Connector connectionManager)
        {
            _connector = connectionManager;
        }

        public bool SettingDefinitions(IContext context, ISettings searchSettings)
        {
            // The default is FilesAndFolders, so a new search covers both kinds of item until the
            // user narrows it.
            searchSettings.AddListSetting(
                SearchType,
                "Search Type",
                "The type of objects to search for",
                FilesAndFolders,
                _searchTypes);

            // An empty value is allowed; getTargetDrive then falls back to the signed-in user's
            // drive instead of looking up a named user.
            searchSettings.AddTextSetting(
                TargetUser,
                "Target User",
                "UPN or Azure Object ID of the user's one drive to target.",
                TextBoxValidations.None);

            // The default is stored as the text "200" because this is a text setting with integer
            // validation; SearchNodesAsync reads it back as a number.
            searchSettings.AddTextSetting(
                MaxResults,
                "Max Results",
                "Specify the maximum number of results that search can return",
                TextBoxValidations.IntegerNumber,
                "200");

            return true;
        }

        public Task<GetSearchTypesResult> GetSearchTypesAsync(IContext context,
            ISettings connectionSettings,
            ClientAuthorisation clientAuthorisation,
            ISettings searchSettings,
            CancellationToken cancellationToken)
        {
            try
            {
                // The null-conditional makes a missing setting give a null searchType, which fails
                // the pattern below and takes the invalid-type path.
                var searchType = searchSettings[SearchType]?.Value;
                // Only the three known values publish a type; for example, "Files and Folders"
                // yields a type with id and name "Files and Folders".
                if (searchType is FilesAndFolders or Files or Folders)
                {
                    // Name with Contains is the only field and operator offered, and the search
                    // methods use only the first filter's value as Graph's q text.
                    var fields = new List<SearchField>
                    {
                        new("Name", "Name", new[]
                        {
                            FilterOperators.Contains
                        }),
                    };

                    var typeFilter = new SearchType(searchType, searchType, fields);

                    return Task.FromResult(new GetSearchTypesResult(StatusCodes.Success, new[] { typeFilter }));
                }

                context.Logger.LogWarning($"Invalid search type '{searchType}'");

                // The same message is logged and returned, so the caller sees which value was
                // rejected.
                return Task.FromResult(new GetSearchTypesResult(StatusCodes.Failed, $"Invalid search type '{searchType}'"));
            }
            catch (Exception ex)
            {
                context.Logger.LogWarning(ex, ex.ToString());
                return Task.FromResult(new GetSearchTypesResult(StatusCodes.Failed, ex.Message));
            }
        }

        public async Task<SearchNodesResult> SearchNodesAsync(IContext context,
            ISettings connectionSettings,
            ClientAuthorisation clientAuthorisation,
            ISettings searchSettings,
            SearchQuery searchQuery,
            string? parentId,
            CancellationToken cancellationToken)
        {
            try
            {
                // A new connection is created for each search, and a non-success status is passed
                // straight back without any Graph call.
                var connectionResult = _connector.CreateConnection(context, connectionSettings, clientAuthorisation);
                if (connectionResult.statusCode != StatusCodes.Success)
                {
                    return new SearchNodesResult(connectionResult.statusCode, connectionResult.statusMessage);
                }

                // The client is disposed when the method returns, after every awaited Graph call
                // has finished.
                using var client = connectionResult.client;

                // There is no null-conditional here, unlike GetSearchTypesAsync, so this relies on
                // the setting being present.
                var targetUser = searchSettings[TargetUser].Value;
                // 200 is passed to ValueAsInt32 as the fallback and matches the setting's declared
                // default; the result becomes Graph's $top.
                var maxResults = searchSettings[MaxResults].ValueAsInt32(200);

                // These ids match the keys that the convert methods put into each node's
                // Properties, so the columns line up with node values.
                var displayProperties = new List<NodeProperty>
                {
                    new("Name", "Name", NodePropertyTypes.Text),
                    new("NodeType", "Node Type", NodePropertyTypes.Text),
                    new("ServerRelativeUrl", "Server Relative URL", NodePropertyTypes.Text),
                    new("Uid", "Unique ID", NodePropertyTypes.Text)
                };

                // Maps the type id to which facets to keep. For example, "Folders" gives
                // TypeFilter(false, true), so only items with a non-null Folder survive. An
                // unknown id throws here, and the general catch turns that into a Failed result.
                var typeFilter = searchQuery.TypeId switch
                {
                    Files => new TypeFilter(true, false),
                    Folders => new TypeFilter(false, true),
                    FilesAndFolders => new TypeFilter(true, true),
                    _ => throw new NotSupportedException($"Search type '{searchQuery.TypeId}' is not supported"),
                };

                // Searching within a drive via parentId
                IReadOnlyList<ISearchNode> searchNodes;

                if (!string.IsNullOrEmpty(parentId))
                {
                    // parentId uses the same serialised NavigationIdentifiers form that the
                    // convert methods write into node Ids, so a returned folder node can scope a
                    // later search.
                    var navigationIdentifiers = NavigationIdentifiers.Deserialise(parentId);

                    context.Logger.LogInformation("Searching from parent {node}", navigationIdentifiers);

                    // A drive is always needed to address Graph; an item id only narrows the
                    // search to that folder.
                    if (string.IsNullOrEmpty(navigationIdentifiers.DriveId))
                    {
                        throw new Exception("Parent must have a valid DriveId");
                    }

                    // With an item id the search is limited to that folder's subtree; without one
                    // it covers the whole drive.
                    if (!string.IsNullOrEmpty(navigationIdentifiers.ItemId))
                    {
                        searchNodes = await searchFolderAsync(client, navigationIdentifiers.DriveId, navigationIdentifiers.ItemId, typeFilter, searchQuery, maxResults, cancellationToken)
                            .ConfigureAwait(false);
                    }
                    else
                    {
                        searchNodes = await searchDriveAsync(client, navigationIdentifiers.DriveId, typeFilter, searchQuery, maxResults, cancellationToken)
                            .ConfigureAwait(false);
                    }
                }

                // Not searching within a specified drive, get the drive.
                else
                {
                    // Without a parent, the drive comes from the TargetUser setting or from the
                    // signed-in user.
                    var drive = await getTargetDrive(context.Logger, client, targetUser, cancellationToken);

                    if (drive == null)
                    {
                        throw new Exception("Drive not found");
                    }

                    // The null-forgiving Id assumes Graph returned the drive with its Id filled
                    // in.
                    searchNodes = await searchDriveAsync(client, drive.Id!, typeFilter, searchQuery, maxResults, cancellationToken)
                        .ConfigureAwait(false);
                }

                return new SearchNodesResult(StatusCodes.Success, displayProperties, searchNodes);
            }
            catch (Microsoft.Graph.Models.ODataErrors.ODataError ex) when (ex.ResponseStatusCode == 401)
            {
                return new SearchNodesResult(StatusCodes.Unauthorised, ex.Message);
            }
            catch (Exception ex)
            {
                // Every other exception, including the NotSupportedException and the parent/drive
                // checks above, is logged in full and reported as Failed with only its message.
                context.Logger.LogWarning(ex, ex.ToString());
                return new SearchNodesResult(StatusCodes.Failed, ex.Message);
            }
        }

        private static async Task<ISearchNode[]> searchDriveAsync(GraphServiceClient client,
            string driveId,
            TypeFilter filter,
            SearchQuery searchQuery,
            int limit,
            CancellationToken cancellationToken)
        {
            // q is the first filter's value, or null when there are no filters; the filter's
            // operator and field are not used.
            var response = await client.Drives[driveId].SearchWithQ(
                    q: searchQuery.Filters.FirstOrDefault()?.Value
                )
                .GetAsSearchWithQGetResponseAsync(options =>
                {
                    // Top caps the number of items Graph returns in this response, before the
                    // local facet filter runs, so fewer than limit nodes can come back.
                    options.QueryParameters.Top = limit;
                }, cancellationToken)
                .ConfigureAwait(false);

            // Keeps an item when it has a facet the filter asks for. With TypeFilter(true, false),
            // a folder item is dropped, so convertToNode only sees file or folder items.
            var searchNodes = response?.Value?
                .Where(item => (filter.IncludeFiles && item.File != null) || (filter.IncludeFolders && item.Folder != null))
                .Select(convertToNode)
                .ToArray();

            // A null response or null Value gives an empty array instead of null, so callers
            // always get a list.
            return searchNodes ?? [];
        }

        private static async Task<ISearchNode[]> searchFolderAsync(
            GraphServiceClient client,
            string driveId,
            string folderId,
            TypeFilter filter,
            SearchQuery searchQuery,
            int limit,
            CancellationToken cancellationToken)
        {
            // Same as searchDriveAsync but scoped to one item, so only that folder and what lies
            // under it are searched.
            var response = await client.Drives[driveId].Items[folderId].SearchWithQ(
                    q: searchQuery.Filters.FirstOrDefault()?.Value
                )
                .GetAsSearchWithQGetResponseAsync(options =>
                {
                    options.QueryParameters.Top = limit;
                }, cancellationToken)
                .ConfigureAwait(false);

            // Applies the same facet filter as searchDriveAsync to the folder-scoped results.
            var searchNodes = response?.Value?
                .Where(item => (filter.IncludeFiles && item.File != null) || (filter.IncludeFolders && item.Folder != null))
                .Select(convertToNode)
                .ToArray();

            return searchNodes ?? [];
        }

        private static async Task<Drive?> getTargetDrive(ILogger logger,
            GraphServiceClient client,
            string? targetUser,
            CancellationToken cancellationToken)
        {
            // A UPN or object ID selects another user's drive; an empty or null value falls
            // through to the /me drive.
            if (!string.IsNullOrEmpty(targetUser))
            {
                logger.LogInformation("Getting drive by target user {targetUser}", targetUser);

                return await client.Users[targetUser].Drive.GetAsync(cancellationToken: cancellationToken)
                    .ConfigureAwait(false);
            }

            logger.LogInformation("Getting current users drive");

            // Here the drive is the signed-in user's own, so the result depends on whose token the
            // connection carries.
            return await client.Me.Drive.GetAsync(cancellationToken: cancellationToken)
                .ConfigureAwait(false);
        }

        private static string? getTypeFilter(TypeFilter typeFilter)
        {
            var filterWriter = new FilterExpressionWriter();

            if (typeFilter.IncludeFiles ^ typeFilter.IncludeFolders)
            {
                if (typeFilter.IncludeFiles)
                {
                    filterWriter.WritePropertyComparison("file", OData.LogicalOperators.NotEqual, null);
                }
                else
                {
                    filterWriter.WritePropertyComparison("folder", OData.LogicalOperators.NotEqual, null);
                }
            }

            if (!filterWriter.IsEmpty)
            {
                return filterWriter.Text;
            }

            return null;
        }

        private static void writePropertyFilters(FilterExpressionWriter filterExpression,
            IReadOnlyList<SearchFilter> filters,
            LogicalOperators logicalOperator)
        {
            bool wrapWithGroup = false;

            if (!filterExpression.IsEmpty)
            {
                filterExpression.WriteLogicalOperator(OData.LogicalOperators.And);
                filterExpression.WriteStartGroup();

                wrapWithGroup = true;
            }

            bool first = true;

            foreach (var filter in filters)
            {
                if (!first)
                {
                    switch (logicalOperator)
                    {
                        case LogicalOperators.And:
                            filterExpression.WriteLogicalOperator(OData.LogicalOperators.And);
                            break;

                        case LogicalOperators.Or:
                            filterExpression.WriteLogicalOperator(OData.LogicalOperators.Or);
                            break;
                    }
                }

                switch (filter.Operator)
                {
                    case FilterOperators.Contains:
                        filterExpression.WriteContains(filter.FieldId, filter.Value);
                        break;

                    case FilterOperators.StartsWith:
                        filterExpression.WriteStartsWith(filter.FieldId, filter.Value);
                        break;

                    case FilterOperators.EndsWith:
                        filterExpression.WriteEndsWith(filter.FieldId, filter.Value);
                        break;

                    case FilterOperators.Equal:
                        filterExpression.WritePropertyComparison(filter.FieldId, OData.LogicalOperators.Equal, filter.Value);
                        break;
                }

                first = false;
            }

            if (wrapWithGroup)
            {
                filterExpression.WriteEndGroup();
            }
        }

        private static ISearchNode convertToNode(object obj)
        {
            // File is tested first, so an item that carries both File and Folder facets becomes a
            // file node even in a folders-only search. An item with neither facet throws.
            return obj switch
            {
                // File
                DriveItem { File: not null } driveItem => convertDriveFileToBrowseNode(driveItem),

                // Folder
                DriveItem { Folder: not null } driveItem => convertDriveFolderToBrowseNode(driveItem),

                _ => throw new NotSupportedException($"Unknown object type '{obj.GetType().FullName}'")
            };
        }

        private static SearchNode convertDriveFileToBrowseNode(DriveItem driveItem)
        {
            // The null-forgiving parent reference is needed because its site and drive ids form
            // the node Id.
            var parentReference = driveItem.ParentReference!;

            // Site, drive and item ids are bundled and serialised into the node Id so
            // SearchNodesAsync can deserialise them again as a parentId.
            var navigationIdentifiers = new NavigationIdentifiers(
                parentReference.SiteId,
                parentReference.DriveId,
                driveItem.Id);

            return new SearchNode
            {
                Id = navigationIdentifiers.Serialise(),
                Name = driveItem.Name!,
                ParentId = parentReference.Id,
                ParentName = parentReference.Name,
                IsContainer = false,
                HasChildren = false,
                Properties = new Dictionary<string, string>
                {
                    { "Name", driveItem.Name! },
                    { "NodeType", "File" },
                    { "ServerRelativeUrl", driveItem.GetServerRelativeUrl() },
                    { "WebUrl", driveItem.WebUrl! },
                    { "Uid", driveItem.Id! }
                }
            };
        }

        /// <summary>
        /// Builds a folder node the same way as the file version, but marks it as a container and
        /// omits WebUrl.
        /// </summary>
        private static SearchNode convertDriveFolderToBrowseNode(DriveItem driveItem)
        {
            var parentReference = driveItem.ParentReference!;

            var navigationIdentifiers = new NavigationIdentifiers(
                parentReference.SiteId,
                parentReference.DriveId,
                driveItem.Id);

            return new SearchNode
            {
                Id = navigationIdentifiers.Serialise(),
                Name = driveItem.Name!,
                ParentId = parentReference.Id,
                ParentName = parentReference.Name,
                IsContainer = true,
                HasChildren = driveItem.Folder!.ChildCount > 0,
                Properties = new Dictionary<string, string>
                {
                    { "Name", driveItem.Name! },
                    { "NodeType", "Folder" },
                    { "ServerRelativeUrl", driveItem.GetServerRelativeUrl() },
                    { "Uid", driveItem.Id! }
                }
            };
        }

        /// <summary>
        /// Two flags chosen from the search type id; searching files and folders sets both to true.
        /// </summary>
        private record TypeFilter(bool IncludeFiles, bool IncludeFolders);
    }
}
