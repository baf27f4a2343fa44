/*
 * Lets a user browse Microsoft Graph sites, document-library drives, folders and files as a tree
 * and pick items of the configured type. The platform calls SettingDefinitions to declare the
 * Browse Type and Target User settings, then calls GetNodeAsync and GetChildrenAsync with node ids
 * it got from earlier results. Each call opens its own Graph client through the connector, fetches
 * Graph objects, and turns them into BrowseNodes whose Id is a serialised NavigationIdentifiers. A
 * later call deserialises that Id to decide which Graph request to make, so the ids written by the
 * converters and the branches that read them must stay in step.
 */
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Actions;
using PriraTor.WebApps.Connectors.Sdk.Actions.Browse;
using PriraTor.WebApps.Connectors.Sdk.Authorisation;
using PriraTor.WebApps.Connectors.Sdk.Extensions;
using Microsoft.Extensions.Logging;
using Microsoft.Graph;
using Microsoft.Graph.Models;
using Microsoft.Graph.Sites.Item;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

namespace OneDriveGraph.Actions;

/// <summary>
/// The file and folder browse provider
/// </summary>
internal sealed class FileAndFolderBrowseProvider : IBrowse
{
    /// <summary>
    /// Browse scanSettings:
    /// </summary>
    private const string BrowseType = "BrowseType";
    /// <summary>
    /// Setting keys used both when the settings are declared and when their values are read back in
    /// GetNodeAsync and GetChildrenAsync; renaming either breaks the lookups.
    /// </summary>
    private const string TargetUser = "TargetUser";

    /// <summary>
    /// Browse Type constants
    /// </summary>
    private const string Files = "Files";
    /// <summary>
    /// These strings are both the list choices shown to the user and the switch labels in
    /// getSelectableTypes and getDisplayableTypes, so any change must be made in all three places.
    /// </summary>
    private const string Folders = "Folders";
    private const string FilesAndFolders = "Files and Folders";

    /// <summary>
    /// Accepted by the two type-mapping switches, but not listed in _browseTypes, so the list
    /// setting does not offer it.
    /// </summary>
    private const string Sites = "Sites";

    /// <summary>
    /// Supplies CreateConnection, which turns connection settings and authorisation into a Graph
    /// client for each call.
    /// </summary>
    private readonly Connector _connector;
    /// <summary>
    /// The entries offered by the Browse Type list setting.
    /// </summary>
    private readonly string[] _browseTypes = { Files, FilesAndFolders, Folders };

    /// <summary>
    /// Initialises a new instance of the <see cref="FileAndFolderBrowseProvider"/> class.
    /// </summary>
    /// <param name="connector">The connector.</param>
    public FileAndFolderBrowseProvider(Connector connector)
    {
        _connector = connector;
    }

    /// <summary>
    /// Gets the definitions for action settings
    /// </summary>
    /// <returns>
    /// True on success, false on failure.
    /// </returns>
    /// <remarks>
    /// This method is called at run-time when the connection settings are available but the values
    /// of action settings are not available.
    /// </remarks>
    public bool SettingDefinitions(IContext context, ISettings browseSettings)
    {
        // The Browse Type list offers the three _browseTypes entries, and Folders is also passed
        // in.
        browseSettings.AddListSetting(BrowseType, "Browse Type", "Select the type of objects to browse", Folders,
            _browseTypes);
        // Free text; when left empty, GetNodeAsync falls back to the signed-in user's drive and
        // GetChildrenAsync to the root site.
        browseSettings.AddTextSetting(TargetUser, "Target User",
            "UPN or Azure Object ID of the user's one drive to target.");
        return true;
    }

    /// <summary>
    /// Kinds of Graph object the tree can show; each maps to one converter in convertToNode and one
    /// name in nodeTypeToName.
    /// </summary>
    private enum NodeTypes
    {
        Site,
        Drive,
        Folder,
        File
    }

    /// <summary>
    /// Gives the node kinds the user may pick for a browse type. For example, Folders makes both
    /// folders and whole drives selectable, but files are not.
    /// </summary>
    private static NodeTypes[] getSelectableTypes(string browseType)
    {
        switch (browseType)
        {
            case Files:
                return [NodeTypes.File];
            case Folders:
                return [NodeTypes.Folder, NodeTypes.Drive];
            case FilesAndFolders:
                return [NodeTypes.File, NodeTypes.Folder, NodeTypes.Drive];
            case Sites:
                return [NodeTypes.Site];
        }

        // An unknown or empty browse type ends up here; the callers' general catch turns this into
        // an Error result carrying the message.
        throw new Exception($"Browse type '{browseType}' is not valid");
    }

    /// <summary>
    /// Gives the node kinds shown in the tree, a superset of the selectable kinds so the user can
    /// navigate down to them. For example, Files shows sites, drives and folders as containers even
    /// though only files can be picked, while Sites shows sites alone.
    /// </summary>
    private static NodeTypes[] getDisplayableTypes(string browseType)
    {
        switch (browseType)
        {
            case Files:
                return [NodeTypes.File, NodeTypes.Folder, NodeTypes.Drive, NodeTypes.Site];
            case Folders:
                return [NodeTypes.Folder, NodeTypes.Drive, NodeTypes.Site];
            case FilesAndFolders:
                return [NodeTypes.File, NodeTypes.Folder, NodeTypes.Drive, NodeTypes.Site];
            case Sites:
                return [NodeTypes.Site];
        }

        throw new Exception($"Browse type '{browseType}' is not valid");
    }

    /// <summary>
    /// Gets a node provided its identifier
    /// </summary>
    /// <param name="context">The context</param>
    /// <param name="connectionSettings">The connection parameters</param>
    /// <param name="clientAuthorisation">The client authorisation info</param>
    /// <param name="browseSettings">The browse scanSettings</param>
    /// <param name="nodeId">The node/object identifier</param>
    /// <param name="cancellationToken">A cancellation token</param>
    /// <returns>The node result</returns>
    public async Task<GetNodeResult> GetNodeAsync(IContext context, ISettings connectionSettings, ClientAuthorisation? clientAuthorisation, ISettings browseSettings, string nodeId, CancellationToken cancellationToken)
    {
        try
        {
            // Returns a status, a client and a message; the client is only used when the status is
            // Ok, and otherwise the message is passed on as the failure text.
            var (statusCode, client, message) = _connector.CreateConnection(context, connectionSettings, clientAuthorisation);
            if (statusCode != StatusCodes.Ok)
            {
                // The null-forgiving operator assumes the connector always supplies a message with
                // a non-Ok status.
                return new GetNodeResult(statusCode, message!);
            }

            // The client is disposed when this block ends, including on return or exception, so
            // each call builds a fresh connection.
            using (client)
            {
                // Both settings are read by key; an empty Browse Type makes getSelectableTypes
                // throw, which leads to an Error result.
                var targetUser = browseSettings[TargetUser].Value;
                var browseType = browseSettings[BrowseType].Value;

                var selectableTypes = getSelectableTypes(browseType);

                // Resolves nodeId, or when it is empty the target user's or signed-in user's
                // drive, to a Site, Drive or DriveItem.
                var target = await getTargetItem(context.Logger, client, nodeId, targetUser, cancellationToken)
                    .ConfigureAwait(false);
                if (target == null)
                {
                    // Raised so that a missing Graph object is reported through the general catch
                    // as an Error rather than as a null node.
                    throw new Exception("Target node is null");
                }

                // Selectability is taken from the browse type, so the same item can be selectable
                // in one browse mode and not in another.
                var node = convertToNode(target, selectableTypes);

                // Return
                return new GetNodeResult(StatusCodes.Ok, node);
            }
        }
        catch (Microsoft.Graph.Models.ODataErrors.ODataError ex) when (ex.ResponseStatusCode == 401)
        {
            // A 401 from Graph is reported as Unauthorised so the platform can treat it as an
            // authorisation problem rather than a general failure; the filter leaves other Graph
            // errors to the next catch.
            return new GetNodeResult(StatusCodes.Unauthorised, ex.Message);
        }
        catch (Exception ex)
        {
            // Any other failure, including invalid settings and unsupported object types, is
            // logged and returned as Error with the exception message.
            context.Logger.LogWarning(ex, "Get node failed. Ex={ex}", ex);
            return new GetNodeResult(StatusCodes.Error, errorMessage: ex.Message);
        }
    }

    /// <summary>
    /// Returns object? because the result can be a Site, Drive or DriveItem; convertToNode picks
    /// the converter from the runtime type.
    /// </summary>
    private static async Task<object?> getTargetItem(ILogger logger, GraphServiceClient client, string nodeId, string targetUser, CancellationToken cancellationToken)
    {
        // When an id is given, the deepest identifier present decides the request: ItemId, then
        // DriveId, then SiteId. For example, a folder node's Id carries site, drive and item ids,
        // so the item itself is fetched; a drive node's Id carries only the drive id, so the drive
        // is fetched.
        if (!string.IsNullOrEmpty(nodeId))
        {
            var target = NavigationIdentifiers.Deserialise(nodeId);
            logger.LogInformation("Getting node: {target}", target);
            if (!string.IsNullOrEmpty(target.ItemId))
            {
                return await client
                    .Drives[target.DriveId]
                    .Items[target.ItemId]
                    .GetAsync(cancellationToken: cancellationToken)
                    .ConfigureAwait(false);
            }
            if (!string.IsNullOrEmpty(target.DriveId))
            {
                return await client
                    .Drives[target.DriveId]
                    .GetAsync(cancellationToken: cancellationToken)
                    .ConfigureAwait(false);
            }
            return await client
                .Sites[target.SiteId]
                .GetAsync(cancellationToken: cancellationToken)
                .ConfigureAwait(false);
        }
        // Used only when no node id is given; the setting may be a UPN or an object id, and both
        // are passed unchanged as the user key.
        if (!string.IsNullOrEmpty(targetUser))
        {
            logger.LogInformation("Getting drive by target user {targetUser}", targetUser);
            return await client
                .Users[targetUser]
                .Drive
                .GetAsync(cancellationToken: cancellationToken)
                .ConfigureAwait(false);
        }
        logger.LogInformation("Getting current users drive");
        await client.Me.GetAsync(cancellationToken: cancellationToken);
        return await client
            .Me
            .Drive
            .GetAsync(cancellationToken: cancellationToken)
            .ConfigureAwait(false);
    }

    /// <summary>
    /// Gets the node's children
    /// </summary>
    /// <param name="context">The context</param>
    /// <param name="connectionSettings">The connection parameters</param>
    /// <param name="clientAuthorisation">The client authorisation info</param>
    /// <param name="browseSettings">The browse scanSettings</param>
    /// <param name="nodeId">The node/object identifier</param>
    /// <param name="cancellationToken">A cancellation token</param>
    /// <returns>The child nodes</returns>
    public async Task<GetChildrenResult> GetChildrenAsync(IContext context, ISettings connectionSettings, ClientAuthorisation? clientAuthorisation, ISettings browseSettings, string nodeId, CancellationToken cancellationToken)
    {
        try
        {
            var (statusCode, client, message) = _connector.CreateConnection(context, connectionSettings, clientAuthorisation);
            if (statusCode != StatusCodes.Ok)
            {
                return new GetChildrenResult(statusCode, message!);
            }

            using (client)
            {
                var targetUser = browseSettings[TargetUser].Value;
                var browseType = browseSettings[BrowseType].Value;

                var displayableTypes = getDisplayableTypes(browseType);
                var selectableTypes = getSelectableTypes(browseType);

                // Columns shown for child nodes; each key matches a key the converters put in a
                // node's Properties dictionary. The converters also add WebUrl for sites, drives
                // and files, but it is not one of these columns.
                var displayProperties = new List<NodeProperty>
                {
                    new NodeProperty("Name", "Name", NodePropertyTypes.String),
                    new NodeProperty("NodeType", "Node Type", NodePropertyTypes.String),
                    new NodeProperty("ServerRelativeUrl", "Server Relative URL", NodePropertyTypes.String),
                    new NodeProperty("Uid", "Unique ID", NodePropertyTypes.String)
                };

                // All batches from all pages are flattened into one list, so the caller receives
                // every child at once rather than page by page.
                var children = new List<IBrowseNode>();
                await foreach (var entities in getTargetChildren(context.Logger, client, nodeId, targetUser, displayableTypes, cancellationToken).ConfigureAwait(false))
                {
                    foreach (var entity in entities)
                    {
                        // Skipping these here matters because convertToNode throws for them, which
                        // would fail the whole listing with an Error result.
                        if (entity is DriveItem { File: null, Folder: null }) continue;
                        // Each child is converted with the selectable kinds, not the displayable
                        // ones, so containers needed only for navigation come back with CanSelect
                        // false.
                        children.Add(convertToNode(entity, selectableTypes));
                    }
                }

                // Returned with status Ok even when no children were found; an empty list means an
                // empty container.
                return new GetChildrenResult(StatusCodes.Ok, displayProperties, children);
            }
        }
        catch (Microsoft.Graph.Models.ODataErrors.ODataError ex) when (ex.ResponseStatusCode == 401)
        {
            return new GetChildrenResult(StatusCodes.Unauthorised, ex.Message);
        }
        catch (Exception ex)
        {
            context.Logger.LogWarning(ex, "Get children failed. Ex={ex}", ex);
            return new GetChildrenResult(StatusCodes.Error, errorMessage: ex.Message);
        }
    }

    /// <summary>
    /// Yields batches as object arrays because one level can mix Sites and Drives; drive-item
    /// branches yield one batch per Graph page, while site branches yield the fully paged subsite
    /// and drive lists.
    /// </summary>
    private static async IAsyncEnumerable<object[]> getTargetChildren(ILogger logger, GraphServiceClient client,
        string? nodeId, string? targetUser, NodeTypes[] displayTypes, [EnumeratorCancellation] CancellationToken cancellationToken)
    {
        // The node id takes precedence over the target user. An empty node id means the tree
        // is being opened at its top level.
        if (!string.IsNullOrEmpty(nodeId))
        {
            var target = NavigationIdentifiers.Deserialise(nodeId);
            // The deepest identifier present decides what is listed: an item's children, a drive's
            // root folder, or a site's subsites and drives.
            logger.LogInformation("Getting node children: {parent}", target);
            if (!string.IsNullOrEmpty(target.ItemId))
            {
                // The filter limits the listing to folders or to files on the server. For example,
                // Folders displays folders but not files, so only "folder ne null" items come
                // back; Files and Files and Folders display both, so no filter is sent.
                var filter = createDriveItemsODataFilter(displayTypes.Contains(NodeTypes.Folder),
                                displayTypes.Contains(NodeTypes.File));
                var children = await client
                                    .Drives[target.DriveId]
                                    .Items[target.ItemId]
                                    .Children
                                    .GetAsync(options => { options.QueryParameters.Filter = filter; },
                                                cancellationToken: cancellationToken)
                                    .ConfigureAwait(false);
                // Each branch yields one batch per request, following the next-page links. A
                // missing response or value yields an empty array, so the caller never sees null.
                yield return children?.Value?.ToArray() ?? [];
                // Later pages go to the exact next-page URL the previous response gave; the filter
                // option is not passed again here.
                while (!string.IsNullOrEmpty(children?.OdataNextLink))
                {
                    children = await client.Drives[target.DriveId].Items[target.ItemId].Children
                        .WithUrl(children.OdataNextLink).GetAsync(cancellationToken: cancellationToken)
                        .ConfigureAwait(false);
                    yield return children?.Value?.ToArray() ?? [];
                }
            }
            else if (!string.IsNullOrEmpty(target.DriveId))
            {
                var filter = createDriveItemsODataFilter(displayTypes.Contains(NodeTypes.Folder),
                                displayTypes.Contains(NodeTypes.File));
                // A drive node carries no item id, so its children are those of the drive's root
                // folder, addressed by the "root" alias.
                var children = await client
                                    .Drives[target.DriveId]
                                    .Items["root"]
                                    .Children
                                    .GetAsync(options => { options.QueryParameters.Filter = filter; },
                                                cancellationToken: cancellationToken)
                                    .ConfigureAwait(false);
                yield return children?.Value?.ToArray() ?? [];
                while (!string.IsNullOrEmpty(children?.OdataNextLink))
                {
                    children = await client.Drives[target.DriveId].Items["root"].Children
                        .WithUrl(children.OdataNextLink).GetAsync(cancellationToken: cancellationToken)
                        .ConfigureAwait(false);
                    yield return children?.Value?.ToArray() ?? [];
                }
            }
            else if (!string.IsNullOrEmpty(target.SiteId))
            {
                // A site node lists subsites first, then drives, each as a single batch; no
                // drive-item filter applies at this level.
                var siteRequestBuilder = client.Sites[target.SiteId];
                // Sites are displayed in every browse type, and drives in all but Sites, so with
                // Sites only the subsite batch is produced.
                if (displayTypes.Contains(NodeTypes.Site))
                {
                    yield return await getSubSites(siteRequestBuilder, cancellationToken).ConfigureAwait(false);
                }

                if (displayTypes.Contains(NodeTypes.Drive))
                {
                    yield return await getDrives(siteRequestBuilder, cancellationToken).ConfigureAwait(false);
                }
            }
            else
            {
                // An id with no site, drive or item id falls back to the root site, the same
                // result as an empty node id without a target user.
                logger.LogInformation("Getting root site children");
                var rootSite = client.Sites.GetRoot();
                if (displayTypes.Contains(NodeTypes.Site))
                {
                    yield return await getSubSites(rootSite, cancellationToken).ConfigureAwait(false);
                }

                if (displayTypes.Contains(NodeTypes.Drive))
                {
                    yield return await getDrives(rootSite, cancellationToken).ConfigureAwait(false);
                }
            }
        }
        else if (!string.IsNullOrEmpty(targetUser))
        {
            // The Target User setting holds a UPN or object id, so the top level is the root of
            // that user's drive.
            logger.LogInformation("Using target user drive children: User={TargetUser}", targetUser);
            // The user's drive is fetched first because its id is needed to address the root
            // folder through the Drives path, which the paging loop below reuses.
            var userDrive = await client.Users[targetUser].Drive
                                .GetAsync(cancellationToken: cancellationToken)
                                .ConfigureAwait(false);
            var filter = createDriveItemsODataFilter(displayTypes.Contains(NodeTypes.Folder),
                            displayTypes.Contains(NodeTypes.File));
            // A missing drive or drive id stops the listing with an exception that ends up as an
            // Error result.
            var children = await client
                                .Drives[userDrive?.Id ?? throw new Exception("Target user drive is null")]
                                .Items["root"]
                                .Children
                                .GetAsync(options => { options.QueryParameters.Filter = filter; },
                                            cancellationToken: cancellationToken)
                                .ConfigureAwait(false);
            yield return children?.Value?.ToArray() ?? [];
            while (!string.IsNullOrEmpty(children?.OdataNextLink))
            {
                // The drive id is known to be non-null here, since the throw above would otherwise
                // have ended the sequence.
                children = await client.Drives[userDrive.Id].Items["root"].Children
                    .WithUrl(children.OdataNextLink).GetAsync(cancellationToken: cancellationToken)
                    .ConfigureAwait(false);
                yield return children?.Value?.ToArray() ?? [];
            }
        }
        else
        {
            // Get the root site
            logger.LogInformation("Getting root site children");
            // Unlike GetNodeAsync, which falls back to the signed-in user's drive, the top level
            // of the tree without a target user is the root site's subsites and drives.
            var rootSite = client.Sites.GetRoot();
            if (displayTypes.Contains(NodeTypes.Site))
            {
                yield return await getSubSites(rootSite, cancellationToken).ConfigureAwait(false);
            }

            if (displayTypes.Contains(NodeTypes.Drive))
            {
                yield return await getDrives(rootSite, cancellationToken).ConfigureAwait(false);
            }
        }
    }

    /// <summary>
    /// Builds the Graph OData filter for drive-item listings. Folders without files gives "folder
    /// ne null" and files without folders gives "file ne null". When both or neither are shown it
    /// returns null, and no filter is applied, so every child is returned.
    /// </summary>
    private static string? createDriveItemsODataFilter(bool showFolders, bool showFiles)
    {
        if (showFolders && !showFiles)
        {
            return "folder ne null";
        }

        if (showFiles && !showFolders)
        {
            return "file ne null";
        }

        return null;
    }

    /// <summary>
    /// Follows next-page links until none remain and returns all subsites as one array; an absent
    /// response or value adds nothing, so the result is empty rather than null.
    /// </summary>
    private static async Task<Site[]> getSubSites(SiteItemRequestBuilder siteRequestBuilder, CancellationToken cancellationToken)
    {
        var sites = await siteRequestBuilder.Sites
                        .GetAsync(cancellationToken: cancellationToken)
                        .ConfigureAwait(false);
        var result = new List<Site>();
        result.AddRange(sites?.Value ?? []);
        while (!string.IsNullOrEmpty(sites?.OdataNextLink))
        {
            sites = await siteRequestBuilder.Sites.WithUrl(sites.OdataNextLink)
                .GetAsync(cancellationToken: cancellationToken).ConfigureAwait(false);
            result.AddRange(sites?.Value ?? []);
        }
        return result.ToArray();
    }

    /// <summary>
    /// Same paging pattern as getSubSites, collecting every drive of the site into one array, empty
    /// when Graph returns nothing.
    /// </summary>
    private static async Task<Drive[]> getDrives(SiteItemRequestBuilder siteRequestBuilder, CancellationToken cancellationToken)
    {
        var drives = await siteRequestBuilder.Drives
                        .GetAsync(cancellationToken: cancellationToken)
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

    /// <summary>
    /// Dispatches on the runtime Graph type; the bool passed on says whether that kind is
    /// selectable in the current browse type.
    /// </summary>
    private static IBrowseNode convertToNode(object obj, NodeTypes[] selectableTypes)
    {
        switch (obj)
        {
            case Site site:
                return convertSiteToBrowseNode(site, selectableTypes.Contains(NodeTypes.Site));
            case Drive drive:
                return convertDriveToBrowseNode(drive, selectableTypes.Contains(NodeTypes.Drive));
            // DriveItems are matched on their File facet before their Folder facet, so an item
            // carrying both is shown as a file. An item with neither facet falls through to the
            // NotSupportedException below; GetChildrenAsync skips such items.
            case DriveItem { File: not null } driveItem:
                return convertDriveFileToBrowseNode(driveItem, selectableTypes.Contains(NodeTypes.File));
            case DriveItem { Folder: not null } driveItem:
                return convertDriveFolderToBrowseNode(driveItem, selectableTypes.Contains(NodeTypes.Folder));
        }

        throw new NotSupportedException($"Unknown object type '{obj.GetType().FullName}'");
    }

    /// <summary>
    /// These names fill the NodeType property shown in the Node Type column; an unlisted enum value
    /// throws ArgumentException.
    /// </summary>
    private static string nodeTypeToName(NodeTypes nodeType)
    {
        return nodeType switch
        {
            NodeTypes.File => "File",
            NodeTypes.Folder => "Folder",
            NodeTypes.Drive => "Drive",
            NodeTypes.Site => "Site",
            _ => throw new ArgumentException($"Node type '{nodeType}' is not valid"),
        };
    }

    [SuppressMessage("ReSharper", "UseObjectOrCollectionInitializer")]
    private static BrowseNode convertSiteToBrowseNode(Site site, bool canSelect)
    {
        // Only the site id is stored, so a later call takes the SiteId branch and lists this
        // site's subsites and drives.
        var navIds = new NavigationIdentifiers(site.Id, null, null);
        var node = new BrowseNode
        {
            Id = navIds.Serialise(),
            Name = site.Name!,
            CanSelect = canSelect,
            IsContainer = true,
            HasChildren = true,
            Properties = new Dictionary<string, string>
            {
                { nameof(BrowseNode.Name), site.Name! },
                { "NodeType", nodeTypeToName(NodeTypes.Site) },
                { "ServerRelativeUrl", site.GetServerRelativeUrl() },
                { "WebUrl", site.WebUrl! },
                { "Uid", site.Id! }
            }
        };
        return node;
    }

    [SuppressMessage("ReSharper", "UseObjectOrCollectionInitializer")]
    private static BrowseNode convertDriveToBrowseNode(Drive drive, bool canSelect)
    {
        // Only the drive id is stored and the site id is dropped; the drive branch needs nothing
        // else, because it reads the drive's root through the Drives path.
        var navIds = new NavigationIdentifiers(null, drive.Id, null);
        var node = new BrowseNode
        {
            Id = navIds.Serialise(),
            Name = drive.Name!,
            CanSelect = canSelect,
            IsContainer = true,
            HasChildren = true,
            Properties = new Dictionary<string, string>
            {
                { nameof(BrowseNode.Name), drive.Name! },
                { "NodeType", nodeTypeToName(NodeTypes.Drive) },
                { "ServerRelativeUrl", drive.GetServerRelativeUrl() },
                { "WebUrl", drive.WebUrl! },
                { "Uid", drive.Id! }
            }
        };
        return node;
    }

    /// <summary>
    /// Files are leaves: IsContainer and HasChildren are false, so the tree never asks for their
    /// children.
    /// </summary>
    private static BrowseNode convertDriveFileToBrowseNode(DriveItem driveItem, bool canSelect)
    {
        // Create the object
        var parentReference = driveItem.ParentReference!;
        // Site and drive ids come from the item's parent reference, so the Id round-trips to the
        // ItemId branch, which needs the drive id too; the null-forgiving operator assumes Graph
        // returned a parent reference.
        var navIds = new NavigationIdentifiers(parentReference.SiteId, parentReference.DriveId, driveItem.Id);
        var node = new BrowseNode
        {
            Id = navIds.Serialise(),
            Name = driveItem.Name!,
            CanSelect = canSelect,
            IsContainer = false,
            HasChildren = false,
            Properties = new Dictionary<string, string>
            {
                { nameof(BrowseNode.Name), driveItem.Name! },
                { "NodeType", nodeTypeToName(NodeTypes.File) },
                { "ServerRelativeUrl", driveItem.GetServerRelativeUrl() },
                { "WebUrl", driveItem.WebUrl! },
                { "Uid", driveItem.Id! }
            }
        };
        return node;
    }

    [SuppressMessage("ReSharper", "UseObjectOrCollectionInitializer")]
    private static BrowseNode convertDriveFolderToBrowseNode(DriveItem driveItem, bool canSelect)
    {
        // Create the object
        var parentReference = driveItem.ParentReference!;
        // Stores the same three ids as a file node, so expanding the folder lists its children
        // through Drives[driveId].Items[itemId].
        var navIds = new NavigationIdentifiers(parentReference.SiteId, parentReference.DriveId, driveItem.Id);
        // HasChildren uses the folder facet's ChildCount; a null or zero count gives false. Unlike
        // the other converters, no WebUrl property is added here.
        var node = new BrowseNode
        {
            Id = navIds.Serialise(),
            Name = driveItem.Name!,
            CanSelect = canSelect,
            IsContainer = true,
            HasChildren = driveItem.Folder!.ChildCount > 0,
            Properties = new Dictionary<string, string>
            {
                { nameof(BrowseNode.Name), driveItem.Name! },
                { "NodeType", nodeTypeToName(NodeTypes.Folder) },
                { "ServerRelativeUrl", driveItem.GetServerRelativeUrl() },
                { "Uid", driveItem.Id! }
            }
        };
        return node;
    }
}
