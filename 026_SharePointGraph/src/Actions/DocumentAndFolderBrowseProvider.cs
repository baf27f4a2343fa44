/*
 * Presents SharePoint sites, document libraries (Graph drives), folders and files as a browse tree
 * over Microsoft Graph. GetNodeAsync and GetChildrenAsync each get a client from the connector and
 * resolve the node id, falling back to the configured site URL and then the root site. They fetch
 * from Graph and turn the results into BrowseNode objects whose Id holds serialised site, drive
 * and item ids, which come back as nodeId on the next call. The chosen browse type decides which
 * node kinds are fetched and which can be selected. A Graph 401 becomes a credentials error; any
 * other exception becomes a general error carrying its message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Actions;
using PriraTor.WebApps.Connectors.Sdk.Actions.Browse;
using PriraTor.WebApps.Connectors.Sdk.Authorisation;
using Microsoft.Extensions.Logging;
using Microsoft.Graph;
using Microsoft.Graph.Models;
using Microsoft.Graph.Sites.Item;

namespace SharePointGraph.Actions
{
    /// <summary>
    /// Browse documents and folders within one or all sites and document libraries
    /// </summary>
    internal sealed class DocumentAndFolderBrowseProvider : IBrowse
    {
        /// <summary>
        /// Kinds of tree node; the browse type maps to sets of these, and ConvertToNode picks one
        /// from the runtime type of the Graph object.
        /// </summary>
        private enum NodeTypes
        {
            Site,
            Drive,
            Folder,
            File
        }

        /// <summary>
        /// nameof gives the keys "BrowseType" and "SiteUrl"; SettingDefinitions registers settings
        /// under these keys and both public browse methods read them back, so the two uses must
        /// stay in step.
        /// </summary>
        private const string BrowseType = nameof(BrowseType);
        private const string SiteUrl = nameof(SiteUrl);
        /// <summary>
        /// These four strings are both the list values offered to the user and the case labels in
        /// GetSelectableTypes and GetDisplayableTypes; renaming one side only makes those switches
        /// throw.
        /// </summary>
        private const string Documents = "Documents";
        private const string Folders = "Folders";
        private const string DocumentsAndFolders = "Documents and Folders";
        private const string Sites = "Sites";

        private readonly Connector _connector;
        /// <summary>
        /// Gives the order in which the browse types are offered in the list setting.
        /// </summary>
        private readonly string[] _browseTypes = { Documents, DocumentsAndFolders, Folders, Sites };

        /// <summary>
        /// Create a new provider for browsing documents and folders
        /// </summary>
        /// <param name="connector">The owning connector</param>
        public DocumentAndFolderBrowseProvider(Connector connector)
        {
            _connector = connector;
        }

        /// <summary>
        /// Define settings to be used when browsing
        /// </summary>
        /// <param name="context">The execution context</param>
        /// <param name="browseSettings">The settings to be updated to define the browsing experience</param>
        /// <returns>False if browsing is not available with the provided settings</returns>
        public bool SettingDefinitions(IContext context, ISettings browseSettings)
        {
            // Folders is the default, so an untouched setting browses libraries and folders, and
            // only those can be selected.
            browseSettings.AddListSetting(
                BrowseType,
                "Browse Type",
                "Select the type of objects to browse", Folders,
                _browseTypes);
            // An empty default means no site URL, which leads both browse methods to start from
            // the tenant's root site.
            browseSettings.AddTextSetting(
                SiteUrl,
                "Site Url",
                "The site or library url to browse",
                TextBoxValidations.None,
                "");
            // Browsing is always offered; the settings are not checked here.
            return true;
        }

        /// <summary>
        /// Kinds the user may pick; for example Folders allows folders and whole libraries, but not
        /// sites or files. Any other string throws, and the caller's general catch turns that into
        /// a GeneralError.
        /// </summary>
        private static NodeTypes[] GetSelectableTypes(string browseType)
        {
            return browseType switch
            {
                Documents => [NodeTypes.File],
                Folders => [NodeTypes.Folder, NodeTypes.Drive],
                DocumentsAndFolders => [NodeTypes.File, NodeTypes.Folder, NodeTypes.Drive],
                Sites => [NodeTypes.Site],
                _ => throw new Exception($"Browse type '{browseType}' is not valid")
            };
        }

        /// <summary>
        /// Kinds that are fetched and shown, a superset of the selectable kinds, so containers such
        /// as sites stay visible for navigation. Sites mode shows only sites, so libraries are
        /// never listed in that mode.
        /// </summary>
        private static NodeTypes[] GetDisplayableTypes(string browseType)
        {
            return browseType switch
            {
                Documents => [NodeTypes.File, NodeTypes.Folder, NodeTypes.Drive, NodeTypes.Site],
                Folders => [NodeTypes.Folder, NodeTypes.Drive, NodeTypes.Site],
                DocumentsAndFolders => [NodeTypes.File, NodeTypes.Folder, NodeTypes.Drive, NodeTypes.Site],
                Sites => [NodeTypes.Site],
                _ => throw new Exception($"Browse type '{browseType}' is not valid")
            };
        }

        /// <summary>
        /// Get information about a particular container
        /// </summary>
        /// <param name="context">The context in which the action is being executed</param>
        /// <param name="connectionSettings">The settings for accessing the container</param>
        /// <param name="clientAuthorisation">The client's authorisation values</param>
        /// <param name="browseSettings">The settings for configuring browsing, if any</param>
        /// <param name="nodeId">The Id of the container to inspect</param>
        /// <param name="cancellationToken">A cancellation token</param>
        /// <returns>Information about the container</returns>
        public async Task<GetNodeResult> GetNodeAsync(
            IContext context,
            ISettings connectionSettings,
            ClientAuthorisation clientAuthorisation,
            ISettings browseSettings,
            string nodeId,
            CancellationToken cancellationToken)
        {
            try
            {
                // The returned client is used only when status is OK; otherwise the connector's
                // status and message are passed straight back.
                var (status, client, statusMessage) = _connector.CreateConnection(context, connectionSettings,
                    clientAuthorisation);

                if (status != StatusCodes.OK)
                {
                    return new GetNodeResult(status, statusMessage);
                }

                // The client is disposed when this block exits, whether by return or by an
                // exception.
                using (client)
                {
                    var siteUrl = browseSettings[SiteUrl].Value;
                    var browseType = browseSettings[BrowseType].Value;
                    // Only selectable types matter here: a single node is returned whatever the
                    // display types say.
                    var selectableTypes = GetSelectableTypes(browseType);

                    // The result is a Site, Drive or DriveItem typed as object, so ConvertToNode
                    // dispatches on its runtime type.
                    var target = await GetTargetItem(context.Logger, client, nodeId, siteUrl, cancellationToken)
                        .ConfigureAwait(false);

                    // Throwing sends this case to the general catch, which reports GeneralError
                    // with this message.
                    if (target == null)
                    {
                        throw new Exception("Target node is null");
                    }

                    var node = ConvertToNode(target, selectableTypes);

                    return new GetNodeResult(
                        StatusCodes.OK,
                        node);
                }
            }
            catch (Microsoft.Graph.Models.ODataErrors.ODataError ex) when (ex.ResponseStatusCode == 401)
            {
                // Only a Graph OData error with HTTP 401 maps to a credentials error; other Graph
                // errors fall to the general catch.
                return new GetNodeResult(
                    StatusCodes.CredentialsError,
                    ex.Message);
            }
            catch (Exception ex)
            {
                // Any other failure, such as an unknown browse type, a malformed site URL or a
                // null target, is logged and returned as GeneralError.
                context.Logger.LogWarning(ex, "Get node failed. Ex={ex}", ex);
                return new GetNodeResult(
                    StatusCodes.GeneralError,
                    ex.Message);
            }
        }

        /// <summary>
        /// The order of precedence is node id, then site URL, then root site, so once a node id
        /// exists the site URL setting is ignored.
        /// </summary>
        private static async Task<object> GetTargetItem(ILogger logger, GraphServiceClient client, string nodeId,
            string siteUrl, CancellationToken cancellationToken)
        {
            if (!string.IsNullOrEmpty(nodeId))
            {
                // The id is the string that one of the ConvertXToBrowseNode methods produced
                // through NavigationIdentifiers.Serialise.
                var target = NavigationIdentifiers.Deserialise(nodeId);
                logger.LogInformation("Getting node: {target}", target);

                // The most specific id wins. An item id fetches that drive item and needs DriveId
                // too, as file and folder nodes carry both.
                if (target.ItemId != null)
                {
                    return await client.Drives[target.DriveId].Items[target.ItemId]
                        .GetAsync(cancellationToken: cancellationToken).ConfigureAwait(false);
                }

                // Drive nodes carry only a drive id, for example (null, "d1", null), which
                // resolves here to Drives["d1"].
                if (target.DriveId != null)
                {
                    return await client.Drives[target.DriveId].GetAsync(cancellationToken: cancellationToken)
                        .ConfigureAwait(false);
                }

                // With neither item nor drive id set, the id is treated as a site id.
                return await client.Sites[target.SiteId].GetAsync(cancellationToken: cancellationToken)
                    .ConfigureAwait(false);
            }

            if (!string.IsNullOrEmpty(siteUrl))
            {
                logger.LogInformation("Getting site by url {SiteUrl}", siteUrl);

                // new Uri throws on a relative or malformed URL; GetNodeAsync's general catch
                // reports it.
                return await client.Sites.GetByUri(new Uri(siteUrl))
                    .GetAsync(cancellationToken: cancellationToken).ConfigureAwait(false);
            }

            logger.LogInformation("Getting root site");

            return await client.Sites.GetRoot()
                .GetAsync(cancellationToken: cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Get the children of a container
        /// </summary>
        /// <param name="context">The context in which the action is being executed</param>
        /// <param name="connectionSettings">The settings for accessing the container</param>
        /// <param name="clientAuthorisation">The client's authorisation values</param>
        /// <param name="browseSettings">The settings for configuring browsing, if any</param>
        /// <param name="nodeId">The Id of the container whose children should be returned; or null for the root container</param>
        /// <param name="cancellationToken">A cancellation token</param>
        /// <returns>The children of the container</returns>
        public async Task<GetChildrenResult> GetChildrenAsync(
            IContext context,
            ISettings connectionSettings,
            ClientAuthorisation clientAuthorisation,
            ISettings browseSettings,
            string nodeId,
            CancellationToken cancellationToken)
        {
            try
            {
                // Same connection handling as GetNodeAsync: a non-OK status is returned unchanged
                // and the client is disposed after use.
                var (status, client, statusMessage) =
                    _connector.CreateConnection(context, connectionSettings, clientAuthorisation);

                if (status != StatusCodes.OK)
                {
                    return new GetChildrenResult(status, statusMessage);
                }

                using (client)
                {
                    var siteUrl = browseSettings[SiteUrl].Value;
                    var browseType = browseSettings[BrowseType].Value;
                    // Display types decide what GetTargetChildren fetches; selectable types only
                    // set CanSelect on each converted node.
                    var displayTypes = GetDisplayableTypes(browseType);
                    var selectableTypes = GetSelectableTypes(browseType);
                    // Columns offered for the listing; each node's Properties dictionary uses
                    // these keys, and site, drive and file nodes also add a WebUrl entry that is
                    // not listed here.
                    var displayProperties = new List<NodeProperty>
                    {
                        new("Name", "Name", NodePropertyTypes.String),
                        new("NodeType", "Node Type", NodePropertyTypes.String),
                        new("ServerRelativeUrl", "Server Relative URL", NodePropertyTypes.String),
                        new("Uid", "Unique ID", NodePropertyTypes.String)
                    };

                    // Children build up in the order they are yielded: subsites before libraries,
                    // and drive item pages in page order.
                    var children = new List<IBrowseNode>();
                    // Every page of each Graph collection is read, following the next-page links.
                    await foreach (var objects in GetTargetChildren(context.Logger, client, nodeId, siteUrl, displayTypes,
                                       cancellationToken).ConfigureAwait(false))
                    {
                        foreach (var obj in objects)
                        {
                            // Sites and drives do not match this pattern, so they always pass to
                            // ConvertToNode.
                            if (obj is DriveItem { File: null, Folder: null }) continue;
                            children.Add(ConvertToNode(obj, selectableTypes));
                        }
                    }

                    // Every child is returned in one result; no paging reaches the caller.
                    return new GetChildrenResult(
                        StatusCodes.OK,
                        displayProperties,
                        children);
                }
            }
            catch (Microsoft.Graph.Models.ODataErrors.ODataError ex) when (ex.ResponseStatusCode == 401)
            {
                return new GetChildrenResult(
                    StatusCodes.CredentialsError,
                    ex.Message);
            }
            catch (Exception ex)
            {
                context.Logger.LogWarning(ex, "Get children failed. Ex={ex}", ex);
                return new GetChildrenResult(
                    StatusCodes.GeneralError,
                    ex.Message);
            }
        }

        /// <summary>
        /// Yields one array per Graph page for drive item listings, but a single array each for
        /// subsites and for libraries, since those helpers gather all pages first. The
        /// [EnumeratorCancellation] attribute lets a token passed through WithCancellation reach
        /// this method too.
        /// </summary>
        private static async IAsyncEnumerable<object[]> GetTargetChildren(ILogger logger, GraphServiceClient client,
            string nodeId, string siteUrl, NodeTypes[] displayTypes,
            [EnumeratorCancellation] CancellationToken cancellationToken)
        {
            // A node id takes priority; the site URL applies only at the top level, with no node
            // id.
            if (!string.IsNullOrEmpty(nodeId))
            {
                var parent = NavigationIdentifiers.Deserialise(nodeId);
                logger.LogInformation("Getting node children: {parent}", parent);

                // Item id: list that folder's children, filtered by what is shown.
                if (parent.ItemId != null)
                {
                    // Example: Folders mode shows Folder but not File, giving "folder ne null", so
                    // Graph returns folders only.
                    var filter =
                        CreateDriveItemsODataFilter(displayTypes.Contains(NodeTypes.Folder),
                            displayTypes.Contains(NodeTypes.File));

                    // A null filter leaves the listing unfiltered, which happens when files and
                    // folders are both shown.
                    var children = await client.Drives[parent.DriveId].Items[parent.ItemId].Children
                        .GetAsync(options => { options.QueryParameters.Filter = filter; }, cancellationToken)
                        .ConfigureAwait(false);
                    // A missing response or value yields an empty array instead of null, so the
                    // consumer's foreach never sees null.
                    yield return children?.Value?.ToArray() ?? [];
                    // Stops when the next link is null or empty, or the response itself is null.
                    // Later pages are requested only by the next-link URL, and the filter is not
                    // set again here.
                    while (!string.IsNullOrEmpty(children?.OdataNextLink))
                    {
                        children = await client.Drives[parent.DriveId].Items[parent.ItemId].Children
                            .WithUrl(children.OdataNextLink).GetAsync(cancellationToken: cancellationToken)
                            .ConfigureAwait(false);
                        yield return children?.Value?.ToArray() ?? [];
                    }
                }
                else if (parent.DriveId != null)
                {
                    var filter =
                        CreateDriveItemsODataFilter(displayTypes.Contains(NodeTypes.Folder),
                            displayTypes.Contains(NodeTypes.File));

                    // "root" is Graph's alias for a drive's top folder, so opening a library lists
                    // its top-level items.
                    var children = await client.Drives[parent.DriveId].Items["root"].Children
                        .GetAsync(options => { options.QueryParameters.Filter = filter; }, cancellationToken)
                        .ConfigureAwait(false);
                    yield return children?.Value?.ToArray() ?? [];
                    while (!string.IsNullOrEmpty(children?.OdataNextLink))
                    {
                        children = await client.Drives[parent.DriveId].Items["root"].Children
                            .WithUrl(children.OdataNextLink).GetAsync(cancellationToken: cancellationToken)
                            .ConfigureAwait(false);
                        yield return children?.Value?.ToArray() ?? [];
                    }
                }
                else if (parent.SiteId != null)
                {
                    // Site id: its subsites and libraries are listed as separate batches,
                    // depending on what the browse type shows.
                    var siteRequestBuilder = client.Sites[parent.SiteId];

                    // Subsites are yielded before libraries; in Sites mode the library request is
                    // never made.
                    if (displayTypes.Contains(NodeTypes.Site))
                    {
                        yield return await GetSubSites(siteRequestBuilder, cancellationToken)
                            .ConfigureAwait(false);
                    }

                    if (displayTypes.Contains(NodeTypes.Drive))
                    {
                        yield return await GetDrives(siteRequestBuilder, cancellationToken)
                            .ConfigureAwait(false);
                    }
                }
                else
                {
                    // Reached when the id deserialises with no site, drive or item id; it behaves
                    // like browsing from the root site.
                    logger.LogInformation("Getting root site children");
                    var siteRequestBuilder = client.Sites.GetRoot();

                    if (displayTypes.Contains(NodeTypes.Site))
                    {
                        yield return await GetSubSites(siteRequestBuilder, cancellationToken)
                            .ConfigureAwait(false);
                    }

                    if (displayTypes.Contains(NodeTypes.Drive))
                    {
                        yield return await GetDrives(siteRequestBuilder, cancellationToken)
                            .ConfigureAwait(false);
                    }
                }
            }
            else if (!string.IsNullOrEmpty(siteUrl))
            {
                logger.LogInformation("Using site children: Url={SiteUrl}", siteUrl);

                // The configured URL is the starting point only for the first level; deeper levels
                // use the ids held in each node.
                var siteRequestBuilder = client.Sites.GetByUri(new Uri(siteUrl));

                if (displayTypes.Contains(NodeTypes.Site))
                {
                    yield return await GetSubSites(siteRequestBuilder, cancellationToken)
                        .ConfigureAwait(false);
                }

                if (displayTypes.Contains(NodeTypes.Drive))
                {
                    yield return await GetDrives(siteRequestBuilder, cancellationToken)
                        .ConfigureAwait(false);
                }
            }
            else
            {
                logger.LogInformation("Getting root site children");
                // With neither node id nor site URL, browsing starts at the tenant's root site.
                var siteRequestBuilder = client.Sites.GetRoot();

                if (displayTypes.Contains(NodeTypes.Site))
                {
                    yield return await GetSubSites(siteRequestBuilder, cancellationToken)
                        .ConfigureAwait(false);
                }

                if (displayTypes.Contains(NodeTypes.Drive))
                {
                    yield return await GetDrives(siteRequestBuilder, cancellationToken).ConfigureAwait(false);
                }
            }
        }

        /// <summary>
        /// Returns a filter only when exactly one of folders or files is shown.
        /// </summary>
        private static string CreateDriveItemsODataFilter(bool showFolders, bool showFiles)
        {
            if (showFolders && !showFiles)
            {
                return $"folder ne null";
            }

            if (showFiles && !showFolders)
            {
                return $"file ne null";
            }

            // Both shown (Documents or Documents and Folders modes) or neither: no filter, so all
            // items come back.
            return null;
        }

        /// <summary>
        /// Gathers every page of a site's subsites into one array; a null response or value adds
        /// nothing, so the result can be empty but is never null.
        /// </summary>
        private static async Task<Site[]> GetSubSites(SiteItemRequestBuilder siteRequestBuilder,
            CancellationToken cancellationToken)
        {
            var sites = await siteRequestBuilder.Sites.GetAsync(cancellationToken: cancellationToken)
                .ConfigureAwait(false);
            var result = new List<Site>();
            result.AddRange(sites?.Value ?? []);
            // Each next link is fetched through WithUrl until Graph stops returning one.
            while (!string.IsNullOrEmpty(sites?.OdataNextLink))
            {
                sites = await siteRequestBuilder.Sites.WithUrl(sites.OdataNextLink)
                    .GetAsync(cancellationToken: cancellationToken).ConfigureAwait(false);
                result.AddRange(sites?.Value ?? []);
            }
            return result.ToArray();
        }

        /// <summary>
        /// Same paging as GetSubSites, applied to the site's document libraries.
        /// </summary>
        private static async Task<Drive[]> GetDrives(SiteItemRequestBuilder siteRequestBuilder,
            CancellationToken cancellationToken)
        {
            var drives = await siteRequestBuilder.Drives.GetAsync(cancellationToken: cancellationToken)
                .ConfigureAwait(false);
            var result = new List<Drive>();
            result.AddRange(drives?.Value ?? []);
            while (!string.IsNullOrEmpty(drives?.OdataNextLink))
            {
                drives = await siteRequestBuilder.Drives.WithUrl(drives.OdataNextLink)
                    .GetAsync(cancellationToken: cancellationToken).ConfigureAwait(false);
                result.AddRange(drives?.Value ?? []);
            }
            return result.ToArray();
        }

        private static IBrowseNode ConvertToNode(object obj, NodeTypes[] selectableTypes)
        {
            // A DriveItem with neither File nor Folder set, such as a package or other facet,
            // falls through to the throw; GetChildrenAsync skips such items.
            return obj switch
            {
                Site site => ConvertToBrowseNode(site, selectableTypes.Contains(NodeTypes.Site)),
                Drive drive => ConvertDriveToBrowseNode(drive, selectableTypes.Contains(NodeTypes.Drive)),
                DriveItem { File: not null } driveItem => ConvertDriveFileToBrowseNode(driveItem,
                    selectableTypes.Contains(NodeTypes.File)),
                DriveItem { Folder: not null } driveItem => ConvertDriveFolderToBrowseNode(driveItem,
                    selectableTypes.Contains(NodeTypes.Folder)),
                _ => throw new NotSupportedException($"Unknown object type '{obj.GetType().FullName}'")
            };
        }

        /// <summary>
        /// Text stored under the NodeType property; libraries appear as "DocumentLibrary". All four
        /// enum values are mapped, so the throw arm only catches values outside the enum.
        /// </summary>
        private static string NodeTypeToName(NodeTypes nodeType)
        {
            return nodeType switch
            {
                NodeTypes.File => "File",
                NodeTypes.Folder => "Folder",
                NodeTypes.Drive => "DocumentLibrary",
                NodeTypes.Site => "Site",
                _ => throw new ArgumentException($"Node type '{nodeType}' is not valid")
            };
        }

        /// <summary>
        /// Site nodes are always marked as containers with children, without asking Graph, so
        /// opening one may show an empty list.
        /// </summary>
        private static BrowseNode ConvertToBrowseNode(Site site, bool canSelect)
        {
            // Only the site id is stored, which sends later calls to the site branches of
            // GetTargetItem and GetTargetChildren.
            var target = new NavigationIdentifiers(site.Id, null, null);

            return new BrowseNode
            {
                Id = target.Serialise(),
                Name = site.Name,
                CanSelect = canSelect,
                IsContainer = true,
                HasChildren = true,
                Properties = new Dictionary<string, string>
                {
                    { "Name", site.Name },
                    { "NodeType", NodeTypeToName(NodeTypes.Site) },
                    { "ServerRelativeUrl", site.GetServerRelativeUrl() },
                    { "WebUrl", site.WebUrl },
                    { "Uid", site.Id }
                }
            };
        }

        /// <summary>
        /// A library node's id carries the drive id alone, so its site is not kept in the id; later
        /// calls go straight to Drives by id.
        /// </summary>
        private static BrowseNode ConvertDriveToBrowseNode(Drive drive, bool canSelect)
        {
            var target = new NavigationIdentifiers(null, drive.Id, null);

            return new BrowseNode
            {
                Id = target.Serialise(),
                Name = drive.Name,
                CanSelect = canSelect,
                IsContainer = true,
                HasChildren = true,
                Properties = new Dictionary<string, string>
                {
                    { "Name", drive.Name },
                    { "NodeType", NodeTypeToName(NodeTypes.Drive) },
                    { "ServerRelativeUrl", drive.GetServerRelativeUrl() },
                    { "WebUrl", drive.WebUrl },
                    { "Uid", drive.Id }
                }
            };
        }

        /// <summary>
        /// Files are leaves: no container flag, no children, so the browser never asks for their
        /// children.
        /// </summary>
        private static BrowseNode ConvertDriveFileToBrowseNode(DriveItem driveItem, bool canSelect)
        {
            var parent = driveItem.ParentReference;

            // Site and drive ids come from ParentReference and the item id from the file, so
            // GetTargetItem can fetch Drives[drive].Items[item].
            var target = new NavigationIdentifiers(parent.SiteId, parent.DriveId, driveItem.Id);

            return new BrowseNode
            {
                Id = target.Serialise(),
                Name = driveItem.Name,
                CanSelect = canSelect,
                IsContainer = false,
                HasChildren = false,
                Properties = new Dictionary<string, string>
                {
                    { "Name", driveItem.Name },
                    { "NodeType", NodeTypeToName(NodeTypes.File) },
                    { "ServerRelativeUrl", driveItem.GetServerRelativeUrl() },
                    { "WebUrl", driveItem.WebUrl },
                    { "Uid", driveItem.SharepointIds?.ListItemUniqueId }
                }
            };
        }

        /// <summary>
        /// Folder nodes carry the same three ids as files, so opening one lists its children
        /// through the item id branch.
        /// </summary>
        private static BrowseNode ConvertDriveFolderToBrowseNode(DriveItem driveItem, bool canSelect)
        {
            var parent = driveItem.ParentReference;

            var target = new NavigationIdentifiers(parent.SiteId, parent.DriveId, driveItem.Id);

            // HasChildren is true only when ChildCount is above zero; a null count compares as
            // false, so such a folder shows no children. Unlike files, no WebUrl entry is added to
            // the properties.
            return new BrowseNode
            {
                Id = target.Serialise(),
                Name = driveItem.Name,
                CanSelect = canSelect,
                IsContainer = true,
                HasChildren = driveItem.Folder.ChildCount > 0,
                Properties = new Dictionary<string, string>
                {
                    { "Name", driveItem.Name },
                    { "NodeType", NodeTypeToName(NodeTypes.Folder) },
                    { "ServerRelativeUrl", driveItem.GetServerRelativeUrl() },
                    { "Uid", driveItem.SharepointIds?.ListItemUniqueId }
                }
            };
        }
    }
}
