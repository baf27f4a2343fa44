/*
 * Lets a user browse a SharePoint hierarchy of sites, libraries, folders and files, and pick only
 * the kinds of item allowed by the Browse Type setting. GetNodeAsync returns one node and
 * GetChildrenAsync returns a node's children. Each call opens a new connection through the
 * connector, turns a blank node id into a root url, and maps the browse type to the node types
 * that may be selected (and, for children, the types that are listed). It then converts the
 * client's nodes into BrowseNode objects. Node ids are node URLs, so a returned id can be passed
 * back as the parent in a later call. Connection failures and errors while loading nodes come back
 * as status codes in the result.
 */
using PriraTor.Connectors.SharePointOnline.Client;
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Actions;
using PriraTor.WebApps.Connectors.Sdk.Actions.Browse;
using PriraTor.WebApps.Connectors.Sdk.Authorisation;


using Microsoft.Extensions.Logging;


using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace PriraTor.Connectors.SharePointOnline.Actions
{
    internal class DocumentAndFolderBrowseProvider : IBrowse
    {
        /// <summary>
        /// Choices offered for the Browse Type setting. Both browse methods switch on the stored
        /// value, so a value not listed here ends in a "not valid" exception.
        /// </summary>
        private readonly string[] _browseTypes = new string[] { Documents, DocumentsAndFolders, Folders, Sites };

        /// <summary>
        /// Keys for reading browseSettings; they must match the keys registered in
        /// SettingDefinitions.
        /// </summary>
        private const string BrowseType = "BrowseType";
        private const string SiteUrl = "SiteUrl";
        private const string Documents = "Documents";
        private const string Folders = "Folders";
        private const string DocumentsAndFolders = "Documents and Folders";
        private const string Sites = "Sites";

        /// <summary>
        /// Used to open a fresh SharePointClient on every browse call; this class keeps no client
        /// between calls.
        /// </summary>
        private readonly Connector _connector;

        public DocumentAndFolderBrowseProvider(Connector connector)
        {
            _connector = connector;
        }

        /// <summary>
        /// Browse Type defaults to Folders. A blank Site Url means browsing starts at the
        /// connection's own site (see GetRootNodeIdIfBlank).
        /// </summary>
        public bool SettingDefinitions(IContext context, ISettings browseSettings)
        {
            browseSettings.AddListSetting(BrowseType, "Browse Type", "Select the type of objects to browse", Folders, _browseTypes);
            browseSettings.AddTextSetting(SiteUrl, "Site Url", "The site or library url to browse", TextBoxValidations.None, "");

            return true;
        }

        /// <summary>
        /// A non-empty nodeId is returned unchanged. For a null or empty nodeId, a configured Site
        /// Url wins; if that is also blank, the client's SiteUrl is used.
        /// </summary>
        private static string GetRootNodeIdIfBlank(IContext context, SharePointClient client, ISettings browseSettings, string nodeId)
        {
            if (string.IsNullOrEmpty(nodeId))
            {
                if (!string.IsNullOrEmpty(browseSettings[SiteUrl].Value))
                {
                    context.Logger.LogInformation("Using browse site url as parent id");
                    nodeId = browseSettings[SiteUrl].Value;
                }
                else
                {
                    context.Logger.LogInformation("Using connection site url as node id");
                    nodeId = client.SiteUrl;
                }
            }
            return nodeId;
        }

        /// <summary>
        /// Runs synchronously and returns an already completed task. The selectable types decide
        /// only CanSelect on the returned node.
        /// </summary>
        public Task<GetNodeResult> GetNodeAsync(IContext context, ISettings connectionSettings, ClientAuthorisation clientAuthorisation, ISettings browseSettings, string nodeId, CancellationToken cancellationToken)
        {
            try
            {
                (StatusCodes statusCode, SharePointClient client, string message) = _connector.CreateConnection(context, connectionSettings, clientAuthorisation);

                // On failure the client is not used; the connector's status and message are passed
                // straight to the caller.
                if (statusCode != StatusCodes.Success)
                {
                    return Task.FromResult(new GetNodeResult(statusCode, message));
                }

                nodeId = GetRootNodeIdIfBlank(context, client, browseSettings, nodeId);
               
                string browseType = browseSettings[BrowseType].Value;
                List<Client.SpNodeType> selectableTypes = new List<Client.SpNodeType>();

                // Folders also allows Library, so a library root can be picked as a folder.
                switch (browseType)
                {
                    case Documents:
                        selectableTypes.Add(Client.SpNodeType.File);
                        break;
                    case Folders:
                        selectableTypes.Add(Client.SpNodeType.Folder);
                        selectableTypes.Add(Client.SpNodeType.Library);
                        break;
                    case DocumentsAndFolders:
                        selectableTypes.Add(Client.SpNodeType.File);
                        selectableTypes.Add(Client.SpNodeType.Folder);
                        selectableTypes.Add(Client.SpNodeType.Library);
                        break;
                    case Sites:
                        selectableTypes.Add(Client.SpNodeType.Site);
                        break;
                    default:
                        // Caught by the general catch below and reported as RepositoryError with
                        // this message.
                        throw new Exception($"Browse type '{browseType}' is not valid");
                }

                context.Logger.LogInformation($"Getting node '{nodeId}'");

               
                // nodeId is a URL here, either the resolved root or an Id taken from an earlier
                // BrowseNode.
                Client.SpNode node = client.GetNode(nodeId);
				
				bool canSelect = CanSelectNode(selectableTypes, node);
				
				BrowseNode newNode = ConvertToBrowseNode(node, canSelect);

                return Task.FromResult(new GetNodeResult(StatusCodes.Success, newNode));
            }
            catch (ConnectionException ex)
            {
                // Carries its own status code, which is passed through without logging.
                return Task.FromResult(new GetNodeResult(ex.StatusCode, ex.Message));
            }
            catch (Exception ex)
            {
                // Any other exception is logged with its full text and reported as
                // RepositoryError.
                context.Logger.LogWarning(ex, ex.ToString());
                return Task.FromResult(new GetNodeResult(StatusCodes.RepositoryError, ex.Message));
            }
        }

        public Task<GetChildrenResult> GetChildrenAsync(IContext context, ISettings connectionSettings, ClientAuthorisation clientAuthorisation, ISettings browseSettings, string nodeId, CancellationToken cancellationToken)
        {
            try
            {
                // Same connection step as GetNodeAsync, read through the named tuple elements;
                // Client is read only after a success status.
                var result = _connector.CreateConnection(context, connectionSettings, clientAuthorisation);

                if (result.StatusCode != StatusCodes.Success)
                {
                    return Task.FromResult(new GetChildrenResult(result.StatusCode, result.ErrorMessage));
                }

                SharePointClient client = result.Client!;

                nodeId = GetRootNodeIdIfBlank(context, client, browseSettings, nodeId);

                string browseType = browseSettings[BrowseType].Value;

                var types = new List<Client.SpNodeType>();
                List<Client.SpNodeType> selectableTypes = new List<Client.SpNodeType>();

                // types sets which children are fetched, and selectableTypes is the subset the
                // user may pick. For example, Documents lists sites, libraries and folders so the
                // user can navigate through them, but only files get CanSelect. Sites lists and
                // allows only sites.
                switch (browseType)
                {
                    case Documents:
                        types.Add(Client.SpNodeType.File);
                        types.Add(Client.SpNodeType.Folder);
                        types.Add(Client.SpNodeType.Library);
                        types.Add(Client.SpNodeType.Site);
                        selectableTypes.Add(Client.SpNodeType.File);
                        break;
                    case Folders:
                        types.Add(Client.SpNodeType.Folder);
                        types.Add(Client.SpNodeType.Library);
                        types.Add(Client.SpNodeType.Site);
                        selectableTypes.Add(Client.SpNodeType.Folder);
                        selectableTypes.Add(Client.SpNodeType.Library);
                        break;
                    case DocumentsAndFolders:
                        types.Add(Client.SpNodeType.File);
                        types.Add(Client.SpNodeType.Folder);
                        types.Add(Client.SpNodeType.Library);
                        types.Add(Client.SpNodeType.Site);
                        selectableTypes.Add(Client.SpNodeType.File);
                        selectableTypes.Add(Client.SpNodeType.Folder);
                        selectableTypes.Add(Client.SpNodeType.Library);
                        break;
                    case Sites:
                        types.Add(Client.SpNodeType.Site);
                        selectableTypes.Add(Client.SpNodeType.Site);
                        break;
                    default:
                        throw new Exception($"Browse type '{browseType}' is not valid");
                }

                // Column definitions for the children list; their names must match the Properties
                // keys filled in by ConvertToBrowseNode.
                var properties = new List<NodeProperty>();
                properties.Add(new NodeProperty("Name", "Name", NodePropertyTypes.String));
                properties.Add(new NodeProperty("NodeType", "Node Type", NodePropertyTypes.String));
                properties.Add(new NodeProperty("ServerRelativeUrl", "Server Relative URL", NodePropertyTypes.String));
                properties.Add(new NodeProperty("Uid", "Unique ID", NodePropertyTypes.String));

                context.Logger.LogInformation($"Getting node '{nodeId}'");

                // GetSubNodes fills this collection in place instead of returning a list.
                Client.SpObservableCollection<Client.SpNode> nodes = new Client.SpObservableCollection<Client.SpNode>();

                client.GetSubNodes(nodeId, types, nodes, default);

                // Select is lazy, so CanSelectNode and ConvertToBrowseNode run when the caller
                // enumerates children, after this method has returned.
                IEnumerable<BrowseNode> children = nodes.Select(child =>
                {
                    bool canSelect = CanSelectNode(selectableTypes, child); 
                    return ConvertToBrowseNode(child, canSelect);
                });

                return Task.FromResult(new GetChildrenResult(StatusCodes.Success, properties, children));
            }
            catch (ConnectionException ex)
            {
                return Task.FromResult(new GetChildrenResult(ex.StatusCode, ex.Message));
            }
            catch (Exception ex)
            {
                context.Logger.LogWarning(ex, ex.ToString());
                return Task.FromResult(new GetChildrenResult(StatusCodes.RepositoryError, ex.Message));
            }
        }

        /// <summary>
        /// True when the node's type appears in selectableTypes; an empty list gives false.
        /// </summary>
        private static bool CanSelectNode(IEnumerable<Client.SpNodeType> selectableTypes, Client.SpNode nodeInfo)
        {
            bool canSelect = selectableTypes.Any(t => t == nodeInfo.Type);
            return canSelect;
        }

        /// <summary>
        /// Id is the node's Url, so a child's Id can be passed to GetNodeAsync or GetChildrenAsync
        /// as nodeId.
        /// </summary>
        private static BrowseNode ConvertToBrowseNode(Client.SpNode nodeInfo, bool canSelect)
        {
            BrowseNode node = new BrowseNode
            {
                Id = nodeInfo.Url,
                Name = nodeInfo.Name,
                CanSelect = canSelect,
                IsContainer = nodeInfo.Type != Client.SpNodeType.File
            };

            // Every non-file counts as having children without checking, so an empty folder or
            // library still shows as expandable; a File is neither a container nor expandable.
            node.HasChildren = node.IsContainer;

            // Keys must match the NodeProperty names declared in GetChildrenAsync, because the
            // browse UI matches columns to values by these keys.
            node.Properties = new Dictionary<string, string>();
            node.Properties.Add("Name", nodeInfo.Name);
            node.Properties.Add("NodeType", NodeTypeToName(nodeInfo.Type));
            node.Properties.Add("ServerRelativeUrl", nodeInfo.ServerRelativeUrl);
            node.Properties.Add("Uid", nodeInfo.Id);
            return node;
        }
        /// <summary>
        /// Turns the node type into its display name for the NodeType column. A value outside the
        /// four known types throws ArgumentException.
        /// </summary>
        private static string NodeTypeToName(Client.SpNodeType nodeType)
        {
            switch (nodeType)
            {
                case PriraTor.Connectors.SharePointOnline.Client.SpNodeType.File:
                    return "File";
                case PriraTor.Connectors.SharePointOnline.Client.SpNodeType.Folder:
                    return "Folder";
                case PriraTor.Connectors.SharePointOnline.Client.SpNodeType.Library:
                    return "Library";
                case PriraTor.Connectors.SharePointOnline.Client.SpNodeType.Site:
                    return "Site";
                default:
                    throw new ArgumentException($"Node type '{nodeType}' is not valid");
            }
        }
    }
}
