/*
 * Supplies a browse tree over repository documents, files and folders. Both entry points build a
 * client from the connection settings and resolve a blank id to the Start At Parent Id setting or
 * the global folder. They then look the object up with its parent expanded and turn hierarchy
 * objects into browse nodes. The Browse Type setting yields two lists: the object types that are
 * shown and the types that can be picked. Unauthorized API errors become a logged-out status and
 * every other exception becomes an error status, so neither method throws to its caller.
 */
using System.Net;
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Actions;
using PriraTor.WebApps.Connectors.Sdk.Actions.Browse;
using PriraTor.WebApps.Connectors.Sdk.Authorisation;
using Microsoft.Extensions.Logging;
using GarmeNix.Api;
using GarmeNix.Api.Extensions;
using GarmeNix.Api.Models.Options;
using GarmeNix.Api.Models.Responses;
using GarmeNix.Api.Params;
using GarmeNix.Common;

namespace GarmeNix.Browse;

internal class DocumentAndFolderBrowse : IBrowse
{
    /// <summary>
    /// Used as the starting node when neither a node id nor the Start At Parent Id setting is
    /// given. It is also treated as a top level where the home folder is added.
    /// </summary>
    private const string GlobalFolderId = "fA0";
    private const string BrowseType = "BrowseType";
    private const string ParentId = "ParentId";
    private const string ShowUserHomeFolder = "ShowUserHomeFolder";
    private const string Documents = "Documents";
    private const string Files = "Files";
    private const string Folders = "Folders";
    private const string FilesAndFolders = "Files and Folders";
    private const string DocumentsAndFolders = "Documents and Folders";
    private const string DocumentsFilesAndFolders = "Documents, Files and Folders";
    /// <summary>
    /// Offered as the Browse Type choices. Each entry needs a matching case in both
    /// GetSelectableObjectTypes and GetDisplayableObjectTypes, or browsing with that choice throws.
    /// </summary>
    private readonly string[] _browseTypes = [Documents,  DocumentsAndFolders,  DocumentsFilesAndFolders, Files, FilesAndFolders, Folders];

    public bool SettingDefinitions(IContext context, ISettings browseSettings)
    {
        // Browse Type defaults to Folders, so with no change only folders can be picked.
        browseSettings.AddListSetting(BrowseType, "Browse Type", "Select the type of objects to browse", Folders, _browseTypes);
        browseSettings.AddTextSetting(ParentId, "Start At Parent Id", "Enter the id of the file or folder to start browsing at", default);
        browseSettings.AddCheckBoxSetting(ShowUserHomeFolder, "Show User Home Folder",  "Show the current user's \"My Home\" folder", "true", "false");
        return true;
    }

    public async Task<GetNodeResult> GetNodeAsync(
        IContext context,
        ISettings connectionSettings,
        ClientAuthorisation? clientAuthorisation,
        ISettings browseSettings,
        string? nodeId,
        CancellationToken cancellationToken)
    {
        try
        {
            // Create the client for interfacing with the repository
            var factoryResult = await context.CreateClientFactory(connectionSettings, cancellationToken);
            if (factoryResult.IsFailed)
            {
                return new GetNodeResult(StatusCodes.Error, factoryResult.Errors.Select(x => x.Message));
            }

            // Disposed at the end of the method on success or failure. Every call, including
            // paging through children, finishes inside this scope.
            using var objectiveClient = factoryResult.Value.Create();

            // A null or empty id falls back to the Start At Parent Id setting, then to the global
            // folder, so the root can be requested without an id.
            nodeId = GetNodeIdIfBlank(context, browseSettings, nodeId);

            string browseType = browseSettings[BrowseType].Value;
            // Worked out before any lookup. An unknown Browse Type therefore throws before the
            // repository is called, and the general handler below reports it as Error.
            var selectableTypes = GetSelectableObjectTypes(browseType);

            // The parent is expanded so the node can carry its parent's id and name. An object
            // with no parent gets null for both.
            var options = new GetResourceOptions { Expand = ["parent"] };
            var objectInfo = await objectiveClient.GetObjectByIdAsync(nodeId, options).ConfigureAwait(false);
            if (objectInfo == null)
            {
                context.Logger.LogWarning("Could not find object id {ObjectId}", nodeId);
                return new GetNodeResult(StatusCodes.NotFound, $"Could not find object id {nodeId}");
            }

            // Only hierarchy objects can become browse nodes. Any other object returned for the id
            // is reported as an error rather than as not found.
            if (objectInfo is not ResponseHierarchyObject hierarchyObject)
            {
                context.Logger.LogWarning("Object {ObjectId} is not a browesable object type", nodeId);
                return new GetNodeResult(StatusCodes.Error, $"Object {nodeId} is not a browesable object type");
            }

            // Create node properties
            var nodeProperties = new List<NodeProperty>
            {
                new(id: "Title", displayName: "Title"),
                new(id: "ObjectId", displayName: "Object Id"),
            };

            var canSelect = CanSelectNode(selectableTypes, hierarchyObject);
            var treeBrowseNode = ConvertToBrowseNode(hierarchyObject, hierarchyObject.Parent?.Id, hierarchyObject.Parent?.GetName(), canSelect);

            return new GetNodeResult(StatusCodes.Ok, nodeProperties, treeBrowseNode);
        }
        catch (ApiException ex) when (ex.StatusCode == HttpStatusCode.Unauthorized)
        {
            // Only a 401 from the API lands here and is reported as LoggedOut. Other API failures
            // fall through to the general handler as Error.
            context.Logger.LogWarning(ex, ex.ToString(), []);
            return new GetNodeResult(StatusCodes.LoggedOut, ex.Message);
        }
        catch (Exception ex)
        {
            context.Logger.LogWarning(ex, ex.ToString(), []);
            return new GetNodeResult(StatusCodes.Error, ex.Message);
        }
    }

    public async Task<GetChildrenResult> GetChildrenAsync(
        IContext context,
        ISettings connectionSettings,
        ClientAuthorisation clientAuthorisation,
        ISettings browseSettings,
        string parentId,
        CancellationToken cancellationToken)
    {
        try
        {
            // Create the client for interfacing with the repository
            var factoryResult = await context.CreateClientFactory(connectionSettings, cancellationToken);
            if (factoryResult.IsFailed)
            {
                return new GetChildrenResult(StatusCodes.Error, factoryResult.Errors.Select(x => x.Message));
            }

            using var objectiveClient = factoryResult.Value.Create();

            var childNodes = new List<IBrowseNode>();
            string browseType = browseSettings[BrowseType].Value;
            // The displayable types are always a superset of the selectable types, so folders stay
            // visible for navigation. For example, Browse Type Documents lists documents, files
            // and folders but lets only documents be picked.
            var displayableTypes = GetDisplayableObjectTypes(browseType);
            var selectableTypes = GetSelectableObjectTypes(browseType);

            // Check if they are asking to show the current user home folder
            if (CanShowCurrentUserHomeFolder(browseSettings, parentId))
            {
                context.Logger.LogWarning("Getting current user home folder");
                var options = new ExpandOptions("HomeFolder");

                var result = await objectiveClient.GetCurrentUserAsync(options).ConfigureAwait(false);
                // If the user or their home folder is missing, the listing goes on without it.
                if (result?.HomeFolder != null)
                {
                    var folder = await objectiveClient.GetFoldersByIdAsync(result.HomeFolder.Id);
                    // Renaming also sets the node's Title property, since that is copied from
                    // Name. The node gets no parent id, so it sits among the real children.
                    folder.Name = "My Home";
                    var canSelect = CanSelectNode(selectableTypes, folder);
                    var browseNode = ConvertToBrowseNode(folder, parentId:null, parentName:null, canSelect);
                    childNodes.Add(browseNode);
                }
            }

            // Get the current node
            parentId = GetNodeIdIfBlank(context, browseSettings, parentId);

            var objectOptions = new GetResourceOptions { Expand = ["parent"] };
            // This only confirms that the parent exists and supplies its name to the child nodes.
            // A missing parent returns NotFound even if the home folder was already found.
            var objectInfo = await objectiveClient.GetObjectByIdAsync(parentId, objectOptions).ConfigureAwait(false);
            if (objectInfo == null)
            {
                context.Logger.LogWarning("Could not find object id {ObjectId}", parentId);
                return new GetChildrenResult(StatusCodes.NotFound, $"Could not find object id {parentId}");
            }

            // Get the parents child objects
            var objectType = ObjectiveHelper.GetObjectTypeFromObjectId(parentId);
            // The kind of parent is read from its id, and folders and files each have their own
            // children call, fetched in pages of 50. Any other kind throws, and the general
            // handler turns that into an Error result.
            var pages = objectType switch
            {
                ObjectTypeEnum.ObjectTypeFolder => objectiveClient.GetFolderChildren(parentId, 50).WithCancellation(cancellationToken),
                ObjectTypeEnum.ObjectTypeFile =>  objectiveClient.GetFileChildren(parentId, 50).WithCancellation(cancellationToken),
                _ => throw new ArgumentException($"Parent must be of type folder or file. Id={parentId} Type={objectType}")
            };

            var parentName = objectInfo.GetName();
            int totalCount = 0;
            // Pages are requested as the enumeration advances, so every page is gathered before
            // the result is built. The cancellation token is passed to the enumeration.
            await foreach (var page in pages.ConfigureAwait(false))
            {
                int count = page.Content.Count;
                // The running total is only logged. It counts every item on a page, including
                // items later skipped or hidden.
                totalCount += count;
                context.Logger.LogInformation("Found {ItemCount} child items. TotalCount={TotalCount}", count, totalCount);

                // Items that are not hierarchy objects are skipped, and of the rest only types in
                // the displayable list become nodes.
                foreach (var item in page.Content.OfType<ResponseHierarchyObject>())
                {
                    if (CanDisplayNode(displayableTypes, item))
                    {
                        var canSelect = CanSelectNode(selectableTypes, item);
                        var browseNode = ConvertToBrowseNode(item, parentId, parentName, canSelect);
                        childNodes.Add(browseNode);
                    }
                }
            }

            // Create node properties
            var nodeProperties = new List<NodeProperty>
            {
                new(id: "Title", displayName: "Title"),
                new(id: "ObjectId", displayName: "Object Id"),
            };

            // Containers come first because true sorts after false and the order is descending,
            // then names ascend. For example, the order is folder B, folder My Home, then document
            // A.
            childNodes = childNodes.OrderByDescending(node => node.IsContainer).ThenBy(node => node.Name).ToList();
            return new GetChildrenResult(StatusCodes.Ok, nodeProperties, childNodes);
        }
        catch (ApiException ex) when (ex.StatusCode == HttpStatusCode.Unauthorized)
        {
            context.Logger.LogWarning(ex, ex.ToString(), []);
            return new GetChildrenResult(StatusCodes.LoggedOut, ex.Message);
        }
        catch (Exception ex)
        {
            context.Logger.LogWarning(ex, ex.ToString(), []);
            return new GetChildrenResult(StatusCodes.Error, ex.Message);
        }
    }

    private static string GetNodeIdIfBlank(IContext context, ISettings browseSettings, string? nodeId)
    {
        // If the id is not specified use the browse start at parent id, if that is not specified use the global folder fA0
        if (string.IsNullOrEmpty(nodeId))
        {
            // An empty setting value counts as unset, just like null.
            if (!string.IsNullOrEmpty(browseSettings[ParentId].Value))
            {
                context.Logger.LogInformation("Using browse Start At Parent Id as parent id");
                nodeId = browseSettings[ParentId].Value;
            }
            else
            {
                context.Logger.LogInformation("Using global folder as parent id");
                nodeId = GlobalFolderId;
            }
        }

        return nodeId;
    }

    /// <summary>
    /// The comparisons are ordinal and case-sensitive, so an id that differs from the setting only
    /// in case is not treated as the top level.
    /// </summary>
    private static bool CanShowCurrentUserHomeFolder(ISettings browseSettings, string parentId)
    {
        // Only show the current user home folder at the top level: no parent id, the global folder, or the start at parent id setting
        return string.IsNullOrEmpty(parentId) ||
               string.Equals(parentId, GlobalFolderId) ||
               string.Equals(parentId, browseSettings[ParentId].Value);
    }

    private static bool CanDisplayNode(IEnumerable<string> displayableTypes, ResponseHierarchyObject objectInfo)
    {
        // Matching ignores case, so a type of "Folder" or "folder" both pass. Each type list holds
        // at least one entry, so some types always match.
        return displayableTypes.Any(c => string.Equals(c, objectInfo.Type, StringComparison.InvariantCultureIgnoreCase));
    }

    private static bool CanSelectNode(IEnumerable<string> selectableTypes, ResponseHierarchyObject objectInfo)
    {
        return selectableTypes.Any(c => string.Equals(c, objectInfo.Type, StringComparison.InvariantCultureIgnoreCase));
    }

    /// <summary>
    /// HasChildren is always set to false. IsContainer follows the object's folder flag and drives
    /// the container-first ordering of children.
    /// </summary>
    private static BrowseNode ConvertToBrowseNode(ResponseHierarchyObject objectInfo, string? parentId, string? parentName, bool canSelect)
    {
        var treeBrowseNode = new BrowseNode
        {
            Id = objectInfo.Id,
            Name = objectInfo.Name,
            CanSelect = canSelect,
            IsContainer = objectInfo.IsFolder,
            HasChildren = false,
            ParentId = parentId,
            ParentName = parentName,
            Properties = new Dictionary<string, string>()
        };

        // Populate the values (in the same order as the nodeProperties definition)
        treeBrowseNode.Properties.Add("Title", objectInfo.Name);
        // The keys match the Title and ObjectId node properties that both callers declare.
        treeBrowseNode.Properties.Add("ObjectId", objectInfo.Id);

        return treeBrowseNode;
    }

    /// <summary>
    /// Maps the Browse Type label to the lowercase type names that may be picked, for example Files
    /// and Folders gives file and folder. An unrecognised label throws.
    /// </summary>
    private static IReadOnlyList<string> GetSelectableObjectTypes(string browseType)
    {
        var objectTypes = new List<string>();

        switch (browseType)
        {
            case Documents:
                objectTypes.Add("document");
                break;

            case DocumentsAndFolders:
                objectTypes.Add("document");
                objectTypes.Add("folder");
                break;

            case DocumentsFilesAndFolders:
                objectTypes.Add("document");
                objectTypes.Add("file");
                objectTypes.Add("folder");
                break;

            case Files:
                objectTypes.Add("file");
                break;

            case FilesAndFolders:
                objectTypes.Add("file");
                objectTypes.Add("folder");
                break;

            case Folders:
                objectTypes.Add("folder");
                break;

            default:
                throw new Exception($"Browse type '{browseType}' is not valid");
        }

        return objectTypes;
    }

    /// <summary>
    /// Documents are listed only when the Browse Type mentions documents. Otherwise only files and
    /// folders appear, so a Files or Folders browse never shows documents.
    /// </summary>
    private static IReadOnlyList<string> GetDisplayableObjectTypes(string browseType)
    {
        var objectTypes = new List<string>();

        switch (browseType)
        {
            case Documents:
            case DocumentsAndFolders:
            case DocumentsFilesAndFolders:
                objectTypes.Add("document");
                objectTypes.Add("file");
                objectTypes.Add("folder");
                break;

            case Files:
            case FilesAndFolders:
            case Folders:
                objectTypes.Add("file");
                objectTypes.Add("folder");
                break;

            default:
                throw new Exception($"Browse type '{browseType}' is not valid");
        }

        return objectTypes;
    }
}
