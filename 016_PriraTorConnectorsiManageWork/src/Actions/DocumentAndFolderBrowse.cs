/*
 * Serves a tree of clients, matters, workspaces, tabs, folders and documents to the host's browse
 * interface. GetNodeAsync rebuilds a single node from its serialised id, and GetChildrenAsync
 * lists the nodes beneath one. Both calls follow the same steps: create a REST client through the
 * shared connector, snapshot the browse settings, and decode the node id into a FolderItemMoniker
 * whose Type picks a switch branch. Each branch turns API models into BrowseNode values through
 * the MakeBrowseNode overloads, whose serialised moniker becomes the id the host passes back on
 * the next call. Nodes are paired with a column list whose keys match each node's Properties, and
 * failures are returned as status results instead of propagating.
 */
using PriraTor.iManageWork.RestApi.Models;
using PriraTor.WebApps.Connectors.Sdk.Actions.Browse;
using PriraTor.WebApps.Connectors.Sdk.Actions;
using PriraTor.WebApps.Connectors.Sdk.Authorisation;
using System.Collections.Generic;
using System.Linq;
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.iManageWork.RestApi;
using System;
using System.Threading;
using System.Threading.Tasks;
using PriraTor.iManageWork.RestApi.QueryParams;
using Microsoft.Extensions.Logging;

namespace PriraTor.Connectors.iManageWork.Actions
{
    /// <summary>
    /// Holds no state besides the connector, so every call re-reads its settings and builds its own
    /// client.
    /// </summary>
    internal class DocumentAndFolderBrowse : IBrowse
    {
        /// <summary>
        /// SettingDefinitions registers the browse options under these keys and LoadSettings reads
        /// them back, so both places must use the same key.
        /// </summary>
        private const string BROWSE_DOCUMENTS = "BrowseDocuments";
        private const string BROWSE_FOLDERS = "BrowseFolders";
        private const string BROWSE_TABS = "BrowseTabs";
        private const string BROWSE_WORKSPACES = "BrowseWorkspaces";
        /// <summary>
        /// Key for a free-text user id that is passed only to the recent-matters and my-matters
        /// queries.
        /// </summary>
        private const string USER_ID = "UserId";

        /// <summary>
        /// Used only to create a REST client at the start of each browse call.
        /// </summary>
        private readonly Connector _connector;

        public DocumentAndFolderBrowse(Connector connector)
        {
            _connector = connector;
        }

        /// <summary>
        /// Registers four checkboxes, which decide which kinds of item are selectable and which
        /// levels get queried, plus the user id text box; it returns true unconditionally.
        /// </summary>
        public bool SettingDefinitions(IContext context, ISettings browse_settings)
        {
            // Only the documents checkbox passes true as its last argument; the folder, tab and
            // workspace boxes pass false.
            browse_settings.AddCheckBoxSetting(BROWSE_DOCUMENTS, "Browse Documents", "Browse for Documents to select", "true", "false", true);
            browse_settings.AddCheckBoxSetting(BROWSE_FOLDERS, "Browse Folders", "Browse for Folders to select", "true", "false", false);
            browse_settings.AddCheckBoxSetting(BROWSE_TABS, "Browse Tabs", "Browse for Tabs to select", "true", "false", false);
            browse_settings.AddCheckBoxSetting(BROWSE_WORKSPACES, "Browse Workspaces", "Browse for Workspaces to select", "true", "false", false);
            // Defaults to an empty string, which LoadSettings copies unchanged into UserId.
            browse_settings.AddTextSetting(USER_ID, "User Id", "Specify the User Id to browse for matters/workspaces from their perspective.", TextBoxValidations.None, string.Empty);

            return true;
        }

        /// <summary>
        /// Snapshots the settings into a plain object once per call, so the switch branches and the
        /// MakeBrowseNode overloads test flags without going back to ISettings.
        /// </summary>
        static DocumentAndFolderBrowseSettings LoadSettings(ISettings action_settings) =>
            new()
            {
                BrowseDocuments = action_settings[BROWSE_DOCUMENTS].Checked,
                BrowseFolders = action_settings[BROWSE_FOLDERS].Checked,
                BrowseTabs = action_settings[BROWSE_TABS].Checked,
                BrowseWorkspaces = action_settings[BROWSE_WORKSPACES].Checked,
                UserId = action_settings[USER_ID].Value
            };

        /// <summary>
        /// Tab and root ids need no API call. Object ids fetch the object by ObjectId and build the
        /// node with the same overload GetChildrenAsync uses, so CanSelect follows the current
        /// settings.
        /// </summary>
        public async Task<GetNodeResult> GetNodeAsync(IContext context, ISettings connection_settings, ClientAuthorisation client_authorisation, ISettings browse_settings, string node_id, CancellationToken cancellation_token)
        {
            try
            {
                // Create a rest client
                var status_code = _connector.CreateClient(context, connection_settings, client_authorisation, out var rest_client, out var status_message);
                // A failed client creation returns its own status and message before any setting
                // is read or any id is decoded.
                if (status_code != StatusCodes.OK)
                {
                    return new GetNodeResult(status_code, status_message);
                }

                var settings = LoadSettings(browse_settings);

                // An id for which DeserialiseOrNull returns null falls back to the server root,
                // including an empty id, which GetChildrenAsync rejects instead.
                var folder_item = FolderItemMoniker.DeserialiseOrNull(node_id) ?? new FolderItemMoniker(FolderItemTypes.ServerRoot, null);

                IBrowseNode? node = null;
                // The root and tab kinds keep this empty list, so they report no columns.
                var node_properties = new List<NodeProperty>();

                switch (folder_item.Type)
                {
                    case FolderItemTypes.ServerRoot:
                        // The root id is re-serialised from the moniker, so an undecodable
                        // incoming id comes back as the root's own id rather than as given.
                        node = new BrowseNode { Id = folder_item.Serialise(), Name = "Root", CanSelect = false, IsContainer = true, HasChildren = true };
                        break;

                    // The six tab kinds are fixed entries with no backing object;
                    // MakeTabBrowseNode gives each the same id and name that PopulateRoot lists
                    // under the root.
                    case FolderItemTypes.RecentClientsTab:
                        node = MakeTabBrowseNode(FolderItemTypes.RecentClientsTab, "Recent Clients");
                        break;

                    case FolderItemTypes.RecentMattersTab:
                        node = MakeTabBrowseNode(FolderItemTypes.RecentMattersTab, "Recent Matters");
                        break;

                    case FolderItemTypes.MyMattersTab:
                        node = MakeTabBrowseNode(FolderItemTypes.MyMattersTab, "My Matters");
                        break;

                    case FolderItemTypes.ClientsTab:
                        node = MakeTabBrowseNode(FolderItemTypes.ClientsTab, "Clients");
                        break;

                    case FolderItemTypes.MattersTab:
                        node = MakeTabBrowseNode(FolderItemTypes.MattersTab, "Matters");
                        break;

                    case FolderItemTypes.FavouritesTab:
                        node = MakeTabBrowseNode(FolderItemTypes.FavouritesTab, "Favourites");
                        break;

                    case FolderItemTypes.Client:
                        {
                            // Fetches the custom attribute by ObjectId, using the same first
                            // argument that the clients tab passes to SearchCustomAttributesAsync.
                            var custom = await rest_client.GetCustomAttributeAsync(1, folder_item.ObjectId, cancellation_token).ConfigureAwait(false);
                            // Client and matter nodes are never selectable, whatever the settings.
                            node = MakeBrowseNode(FolderItemTypes.Client, custom.Data);
                            node_properties = GetCustomDisplayProperties();
                            break;
                        }

                    case FolderItemTypes.Matter:
                        {
                            // Reads the ClientId that MakeBrowseNode(FolderItemTypes, Custom)
                            // stored from custom.Parent?.Id when the matter node was listed,
                            // alongside the matter's own ObjectId.
                            var custom = await rest_client.GetCustom2AttributeAsync(folder_item.ClientId!, folder_item.ObjectId, cancellation_token).ConfigureAwait(false);
                            node = MakeBrowseNode(FolderItemTypes.Matter, custom.Data);
                            node_properties = GetCustomDisplayProperties();
                            break;
                        }

                    case FolderItemTypes.Workspace:
                        {
                            var workspace = await rest_client.GetWorkspaceAsync(folder_item.ObjectId, cancellation_token).ConfigureAwait(false);
                            // The BrowseWorkspaces flag becomes CanSelect, matching how the same
                            // workspace appears in a child list.
                            node = MakeBrowseNode(workspace.Data, settings.BrowseWorkspaces);
                            node_properties = GetWorkspaceDisplayProperties();
                            break;
                        }

                    case FolderItemTypes.Tab:
                        {
                            // Tabs are fetched through their own endpoint but use the document
                            // column set, the same set their children get.
                            var tab = await rest_client.GetTabAsync(folder_item.ObjectId, cancellation_token).ConfigureAwait(false);
                            node = MakeBrowseNode(tab.Data, settings.BrowseTabs);
                            node_properties = GetDocumentDisplayProperties();
                            break;
                        }

                    case FolderItemTypes.Folder:
                        {
                            var folder = await rest_client.GetFolderAsync(folder_item.ObjectId, cancellation_token).ConfigureAwait(false);
                            node = MakeBrowseNode(folder.Data, settings.BrowseFolders);
                            node_properties = GetDocumentDisplayProperties();
                            break;
                        }

                    case FolderItemTypes.Document:
                        {
                            var document = await rest_client.GetDocumentAsync(folder_item.ObjectId, cancellation_token).ConfigureAwait(false);
                            // Documents are leaves: the Document overload sets IsContainer and
                            // HasChildren to false.
                            node = MakeBrowseNode(document.Data, settings.BrowseDocuments);
                            node_properties = GetDocumentDisplayProperties();
                            break;
                        }

                    default:
                        // The general handler below catches this and returns it as InternalError
                        // with this message.
                        throw new Exception($"Invalid object type: {folder_item.Type}");
                }

                // Every listed case assigns node before reaching here; node_properties stays empty
                // for the root and the tab kinds.
                return new GetNodeResult(StatusCodes.OK, node_properties, node);
            }
            catch (ApiException ex)
            {
                // ApiException is handled first, so the service's own status, mapped by
                // GetServiceStatusCode, is returned instead of a generic InternalError.
                context.Logger.LogWarning(ex, ex.ToString());
                return new GetNodeResult(ex.GetServiceStatusCode(), ex.Message);
            }
            catch (Exception ex)
            {
                // Any other failure, including an unsupported moniker type, is logged with its
                // full text and returned as InternalError.
                context.Logger.LogWarning(ex, ex.ToString());
                return new GetNodeResult(StatusCodes.InternalError, ex.Message);
            }
        }

        /// <summary>
        /// The root yields the six fixed tabs, tabs run list or search queries, and clients and
        /// matters search workspaces by the matching custom field. Workspaces, folders and tabs
        /// list their contents. Deeper levels are queried only when a setting makes something below
        /// them wanted.
        /// </summary>
        public async Task<GetChildrenResult> GetChildrenAsync(IContext context, ISettings connection_settings, ClientAuthorisation client_authorisation, ISettings browse_settings, string node_id, CancellationToken cancellation_token)
        {
            try
            {
                // Unlike GetNodeAsync, a null or empty id is rejected outright; any other id that
                // fails to decode still falls back to the root.
                if (string.IsNullOrEmpty(node_id))
                {
                    context.Logger.LogWarning("Invalid node id");
                    return new GetChildrenResult(StatusCodes.InternalError, "Invalid node id");
                }

                // Create a rest client
                var status_code = _connector.CreateClient(context, connection_settings, client_authorisation, out var rest_client, out var status_message);
                if (status_code != StatusCodes.OK)
                {
                    return new GetChildrenResult(status_code, status_message);
                }

                var settings = LoadSettings(browse_settings);

                var folder_item = FolderItemMoniker.DeserialiseOrNull(node_id) ?? new FolderItemMoniker(FolderItemTypes.ServerRoot, null);

                // Both stay null when a gated branch below skips its query, and the OK result is
                // then built with null lists.
                List<BrowseNode>? nodes = null;
                List<NodeProperty>? node_properties = null;

                switch (folder_item.Type)
                {
                    case FolderItemTypes.ServerRoot:
                        // PopulateRoot needs no API call, and the root's children carry no
                        // columns.
                        nodes = PopulateRoot();
                        node_properties = new List<NodeProperty>();
                        break;

                    case FolderItemTypes.RecentMattersTab:
                        {
                            // UserId comes straight from the text setting and may be the empty
                            // default.
                            var result = await rest_client.GetRecentMattersAsync(settings.UserId, cancellation_token).ConfigureAwait(false);
                            
                            // Items go straight to the workspace overload with BrowseWorkspaces.
                            // My Matters and Favourites instead use the IShortcut dispatcher,
                            // which picks the overload and flag from each item's runtime type.
                            nodes = result.Data.Select(item => MakeBrowseNode(item, settings.BrowseWorkspaces)).ToList();
                            node_properties = GetWorkspaceDisplayProperties();
                            break;
                        }

                    case FolderItemTypes.MyMattersTab:
                        {
                            var result = await rest_client.GetMyMattersAsync(settings.UserId, cancellation_token).ConfigureAwait(false);

                            // Routed through the dispatcher, so each item's CanSelect depends on
                            // its own runtime type.
                            nodes = result.Data.Select(item => MakeBrowseNode(item, settings)).ToList();
                            node_properties = GetWorkspaceDisplayProperties();
                            break;
                        }

                    case FolderItemTypes.RecentClientsTab:
                        {
                            // Recent clients become Client-type custom nodes, so their ids expand
                            // through the Client case below.
                            var result = await rest_client.GetRecentClientsAsync(cancellation_token).ConfigureAwait(false);
                            nodes = result.Data.Select(item => MakeBrowseNode(FolderItemTypes.Client, item)).ToList();
                            node_properties = GetCustomDisplayProperties();
                            break;
                        }

                    case FolderItemTypes.MattersTab:
                        {
                            // Uses an empty query string and default query params; only the
                            // numeric first argument separates this matters search from the
                            // clients search below.
                            var result = await rest_client.SearchCustomAttributesAsync(2, new CustomsQueryParams(), "", cancellation_token).ConfigureAwait(false);
                            nodes = result.Data.Select(item => MakeBrowseNode(FolderItemTypes.Matter, item)).ToList();
                            node_properties = GetCustomDisplayProperties();
                            break;
                        }

                    case FolderItemTypes.ClientsTab:
                        {
                            var result = await rest_client.SearchCustomAttributesAsync(1, new CustomsQueryParams(), "", cancellation_token).ConfigureAwait(false);
                            nodes = result.Data.Select(item => MakeBrowseNode(FolderItemTypes.Client, item)).ToList();
                            node_properties = GetCustomDisplayProperties();
                            break;
                        }

                     case FolderItemTypes.FavouritesTab:
                        {
                            var result = await rest_client.GetFavouritesAsync(cancellation_token).ConfigureAwait(false);
                            // Each favourite goes through the IShortcut dispatcher and is shown
                            // with the shortcut column set.
                            nodes = result.Data.Select(item => MakeBrowseNode(item, settings)).ToList();
                            node_properties = GetShortcutDisplayProperties();
                            break;
                        }

                    case FolderItemTypes.Client:
                        // Searching workspaces is the only route from a client down to folders and
                        // documents, so the search runs if any of those three kinds is wanted.
                        // With only BrowseTabs set, a client lists nothing.
                        if (settings.BrowseWorkspaces || settings.BrowseFolders || settings.BrowseDocuments)
                        {
                            // Filters workspaces on Custom1 equal to the client's ObjectId; the
                            // Matter case filters on Custom2 instead.
                            var query_params = new WorkspacesQueryParams { Custom1 = folder_item.ObjectId };

                            var result = await rest_client.SearchWorkspacesAsync(query_params, cancellation_token).ConfigureAwait(false);

                            nodes = result.Data.Select(x => MakeBrowseNode(x, settings.BrowseWorkspaces)).ToList();
                            node_properties = GetCustomDisplayProperties();
                        }
                        break;

                    case FolderItemTypes.Matter:
                        if (settings.BrowseWorkspaces || settings.BrowseFolders || settings.BrowseDocuments)
                        {
                            // Same gating and mapping as the Client case, with the matter's
                            // ObjectId as the Custom2 filter.
                            var query_params = new WorkspacesQueryParams { Custom2 = folder_item.ObjectId };

                            var result = await rest_client.SearchWorkspacesAsync(query_params, cancellation_token).ConfigureAwait(false);

                            nodes = result.Data.Select(x => MakeBrowseNode(x, settings.BrowseWorkspaces)).ToList();
                            node_properties = GetCustomDisplayProperties();
                        }
                        break;

                    case FolderItemTypes.Workspace:
                        // Workspace contents are skipped unless folders or documents are wanted,
                        // because subfolders are the only way to reach either here.
                        if (settings.BrowseFolders || settings.BrowseDocuments)
                        {
                            var query_params = new PaginationOptions() { Limit = null, IncludeTotal = false };

                            var paginated_collection = rest_client.GetWorkspaceSubfoldersAsync(folder_item.ObjectId, query_params, cancellation_token);
                            // Only the first page is loaded, and Items is read after this await,
                            // so it holds what that one page returned.
                            await paginated_collection.GetFirstPageAsync(cancellation_token).ConfigureAwait(false);

                            // Subfolder items go through the IShortcut dispatcher, so tabs,
                            // folders and shortcuts each get the CanSelect flag for their own
                            // kind.
                            nodes = paginated_collection.Items.Select(x => MakeBrowseNode(x, settings)).ToList();
                            node_properties = GetWorkspaceDisplayProperties();
                        }
                        break;

                    // Folders and tabs share the folder-children endpoint, keyed by ObjectId.
                    case FolderItemTypes.Folder:
                    case FolderItemTypes.Tab:
                        if (settings.BrowseFolders || settings.BrowseDocuments)
                        {
                            // Folders are always included so that documents stay reachable through
                            // subfolders, and documents are excluded only when BrowseDocuments is
                            // off. For example, BrowseFolders true and BrowseDocuments false gives
                            // ExcludeDocs true, so only folders come back, each selectable.
                            var query_params = new FolderChildrenQueryParams { IncludeFolders = true, ExcludeDocs = !settings.BrowseDocuments };

                            var result = await rest_client.GetFolderChildrenAsync(folder_item.ObjectId, query_params, cancellation_token).ConfigureAwait(false);

                            nodes = result.Data.Select(x => MakeBrowseNode(x, settings)).ToList();
                            node_properties = GetDocumentDisplayProperties();
                        }
                     
                        break;

                    default:
                        // Document ids and any other type land here and get a default-constructed
                        // result instead of an exception.
                        return new GetChildrenResult();
                }

                return new GetChildrenResult(StatusCodes.OK, node_properties, nodes);
            }
            catch (ApiException ex)
            {
                // Uses the same mapping as GetNodeAsync. API errors return the service status;
                // anything else returns InternalError, including the dispatcher's exceptions for a
                // null or unsupported child.
                context.Logger.LogWarning(ex, ex.ToString());
                return new GetChildrenResult(ex.GetServiceStatusCode(), ex.Message);
            }
            catch (Exception ex)
            {
                context.Logger.LogWarning(ex, ex.ToString());
                return new GetChildrenResult(StatusCodes.InternalError, ex.Message);
            }
        }

        /// <summary>
        /// Column set for client and matter lists; its keys match the Properties dictionary built
        /// by the Custom overload.
        /// </summary>
        private List<NodeProperty> GetCustomDisplayProperties() =>
            new()
            {
                new NodeProperty("Id", "Id", NodePropertyTypes.String),
                new NodeProperty("Name", "Name", NodePropertyTypes.String),
                new NodeProperty("Description", "Description", NodePropertyTypes.String),
            };

        /// <summary>
        /// Column set for favourites, limited to Id and Name.
        /// </summary>
        private List<NodeProperty> GetShortcutDisplayProperties() =>
            new()
            {
                new NodeProperty("Id", "Id", NodePropertyTypes.String),
                new NodeProperty("Name", "Name", NodePropertyTypes.String),
            };

        /// <summary>
        /// Column set for workspace lists; Class and Owner line up with the Workspace overload's
        /// property keys.
        /// </summary>
        private List<NodeProperty> GetWorkspaceDisplayProperties() =>
            new()
            {
                new NodeProperty("Id", "Id", NodePropertyTypes.String),
                new NodeProperty("Name", "Name", NodePropertyTypes.String),
                new NodeProperty("Description", "Description", NodePropertyTypes.String),
                new NodeProperty("Class", "Class", NodePropertyTypes.String),
                new NodeProperty("Owner", "Owner", NodePropertyTypes.String),
            };

        /// <summary>
        /// Column set for folder, tab and document lists.
        /// </summary>
        private List<NodeProperty> GetDocumentDisplayProperties() =>
            new()
            {
                new NodeProperty("Id", "Id", NodePropertyTypes.String),
                new NodeProperty("Name", "Name", NodePropertyTypes.String),
                new NodeProperty("Description", "Description", NodePropertyTypes.String),
                new NodeProperty("Class", "Class", NodePropertyTypes.String),
            };

        /// <summary>
        /// Builds the six fixed tabs shown under the root, in display order; GetNodeAsync names
        /// each tab the same way.
        /// </summary>
        private List<BrowseNode> PopulateRoot()
        {
            var nodes = new List<BrowseNode>
            {
                MakeTabBrowseNode(FolderItemTypes.RecentClientsTab, "Recent Clients"),
                MakeTabBrowseNode(FolderItemTypes.RecentMattersTab, "Recent Matters"),
                MakeTabBrowseNode(FolderItemTypes.MyMattersTab, "My Matters"),
                MakeTabBrowseNode(FolderItemTypes.ClientsTab, "Clients"),
                MakeTabBrowseNode(FolderItemTypes.MattersTab, "Matters"),
                MakeTabBrowseNode(FolderItemTypes.FavouritesTab, "Favourites"),
            };

            return nodes;
        }

        /// <summary>
        /// A tab moniker carries only a type and no object id, so its serialised form is fixed per
        /// kind. Tab nodes can be expanded but never selected.
        /// </summary>
        private BrowseNode MakeTabBrowseNode(FolderItemTypes item_type, string name)
        {
            return new BrowseNode
            {
                Id = new FolderItemMoniker(item_type).Serialise(),
                Name = name,
                CanSelect = false,
                IsContainer = true,
                HasChildren = true
            };
        }

        /// <summary>
        /// Builds a client or matter node from a custom attribute. The moniker stores the parent's
        /// id in ClientId, which GetNodeAsync later needs to fetch a matter; an attribute with no
        /// Parent stores null. Description fills the Name, the Name property and the Description
        /// property, and the node is never selectable.
        /// </summary>
        private BrowseNode MakeBrowseNode(FolderItemTypes item_type, Custom custom)
        {
            var moniker = new FolderItemMoniker(item_type, custom.Id)
            {
                ClientId = custom.Parent?.Id
            };

            return new BrowseNode
            {
                Id = moniker.Serialise(),
                Name = custom.Description,
                CanSelect = false,
                IsContainer = true,
                HasChildren = true,
                Properties = new Dictionary<string, string>
                {
                    { "Id", custom.Id },
                    { "Name", custom.Description },
                    { "Description", custom.Description },
                }
            };
        }

        /// <summary>
        /// Tab nodes are containers whose CanSelect comes from BrowseTabs, both in GetNodeAsync and
        /// in the dispatcher.
        /// </summary>
        private BrowseNode MakeBrowseNode(Tab tab, bool can_select = false)
        {
            return new BrowseNode
            {
                Id = new FolderItemMoniker(FolderItemTypes.Tab, tab.Id).Serialise(),
                Name = tab.Name,
                CanSelect = can_select,
                IsContainer = true,
                HasChildren = true,
                Properties = new Dictionary<string, string>
                {
                    { "Id", tab.Id },
                    { "Name", tab.Name },
                    { "Description", tab.Description },
                    { "Owner", tab.Owner },
                }
            };
        }

        /// <summary>
        /// Workspace ids use the Workspace moniker type, which GetChildrenAsync expands through the
        /// subfolder listing.
        /// </summary>
        private BrowseNode MakeBrowseNode(Workspace workspace, bool can_select = false)
        {
            return new BrowseNode
            {
                Id = new FolderItemMoniker(FolderItemTypes.Workspace, workspace.Id).Serialise(),
                Name = workspace.Name,
                CanSelect = can_select,
                IsContainer = true,
                HasChildren = true,
                Properties = new Dictionary<string, string>
                {
                    { "Id", workspace.Id },
                    { "Name", workspace.Name },
                    { "Description", workspace.Description },
                    { "Class", workspace.Class },
                    { "Owner", workspace.Owner },
                }
            };
        }

        /// <summary>
        /// A shortcut becomes a Workspace-type node whose id and Id property come from the
        /// shortcut's Target, so fetching or expanding it works on the target workspace. A null
        /// Target leaves both null. The display name is the shortcut's own.
        /// </summary>
        private BrowseNode MakeBrowseNode(WorkspaceShortcut workspace_shortcut, bool can_select = false)
        {
            return new BrowseNode
            {
                Id = new FolderItemMoniker(FolderItemTypes.Workspace, workspace_shortcut.Target?.Id).Serialise(),
                Name = workspace_shortcut.Name,
                CanSelect = can_select,
                IsContainer = true,
                HasChildren = true,
                Properties = new Dictionary<string, string>
                {
                    { "Id", workspace_shortcut.Target?.Id },
                    { "Name", workspace_shortcut.Name },
                    { "Owner", workspace_shortcut.Owner },
                }
            };
        }

        /// <summary>
        /// Class is read from the folder's Profile and is null when the folder has no Profile.
        /// </summary>
        private BrowseNode MakeBrowseNode(Folder folder, bool can_select = false)
        {
            return new BrowseNode
            {
                Id = new FolderItemMoniker(FolderItemTypes.Folder, folder.Id).Serialise(),
                Name = folder.Name,
                CanSelect = can_select,
                IsContainer = true,
                HasChildren = true,
                Properties = new Dictionary<string, string>
                {
                    { "Id", folder.Id },
                    { "Name", folder.Name },
                    { "Description", folder.Description },
                    { "Class", folder.Profile?.Class },
                    { "Owner", folder.Owner },
                }
            };
        }

        /// <summary>
        /// As with workspace shortcuts, the moniker points at the Target folder, so expanding it
        /// lists the target's children.
        /// </summary>
        private BrowseNode MakeBrowseNode(FolderShortcut folder_shortcut, bool can_select = false)
        {
            return new BrowseNode
            {
                Id = new FolderItemMoniker(FolderItemTypes.Folder, folder_shortcut.Target?.Id).Serialise(),
                Name = folder_shortcut.Name,
                CanSelect = can_select,
                IsContainer = true,
                HasChildren = true,
                Properties = new Dictionary<string, string>
                {
                    { "Id", folder_shortcut.Target?.Id },
                    { "Name", folder_shortcut.Name },
                    { "Owner", folder_shortcut.Owner },
                }
            };
        }

        /// <summary>
        /// Emails get Document monikers, so GetNodeAsync later fetches them through
        /// GetDocumentAsync and rebuilds them with the Document overload.
        /// </summary>
        private BrowseNode MakeBrowseNode(Email email, bool can_select = false)
        {
            return new BrowseNode
            {
                Id = new FolderItemMoniker(FolderItemTypes.Document, email.Id).Serialise(),
                Name = email.Name,
                CanSelect = can_select,
                IsContainer = false,
                HasChildren = false,
                Properties = new Dictionary<string, string>
                {
                    { "Id", email.Id },
                    { "Name", email.Name },
                    { "Class", email.Class },
                }
            };
        }

        /// <summary>
        /// A leaf node whose CanSelect comes from BrowseDocuments in every caller.
        /// </summary>
        private BrowseNode MakeBrowseNode(Document document, bool can_select = false)
        {
            return new BrowseNode
            {
                Id = new FolderItemMoniker(FolderItemTypes.Document, document.Id).Serialise(),
                Name = document.Name,
                CanSelect = can_select,
                IsContainer = false,
                HasChildren = false,
                Properties = new Dictionary<string, string>
                {
                    { "Id", document.Id },
                    { "Name", document.Name },
                    { "Class", document.Class },
                }
            };
        }

        /// <summary>
        /// The moniker and the Id property take the Target's id, so selecting the shortcut selects
        /// the target document; a null Target gives a null id.
        /// </summary>
        private BrowseNode MakeBrowseNode(DocumentShortcut document_shortcut, bool can_select = false)
        {
            return new BrowseNode
            {
                Id = new FolderItemMoniker(FolderItemTypes.Document, document_shortcut.Target?.Id).Serialise(),
                Name = document_shortcut.Name,
                CanSelect = can_select,
                IsContainer = false,
                HasChildren = false,
                Properties = new Dictionary<string, string>
                {
                    { "Id", document_shortcut.Target?.Id },
                    { "Name", document_shortcut.Name },
                }
            };
        }

        /// <summary>
        /// Routes a child item to the overload for its runtime type and passes the flag for that
        /// kind. Tabs use BrowseTabs; workspaces and their shortcuts use BrowseWorkspaces; folders
        /// and folder shortcuts use BrowseFolders; emails, documents and document shortcuts use
        /// BrowseDocuments.
        /// </summary>
        private BrowseNode MakeBrowseNode(IShortcut folder_child, DocumentAndFolderBrowseSettings browse_settings)
        {
            switch (folder_child)
            {
                case Tab tab: return MakeBrowseNode(tab, browse_settings.BrowseTabs);
                case Workspace workspace: return MakeBrowseNode(workspace, browse_settings.BrowseWorkspaces);
                case WorkspaceShortcut workspace_shortcut: return MakeBrowseNode(workspace_shortcut, browse_settings.BrowseWorkspaces);
                case Folder folder: return MakeBrowseNode(folder, browse_settings.BrowseFolders);
                case FolderShortcut folder_shortcut: return MakeBrowseNode(folder_shortcut, browse_settings.BrowseFolders);
                case Email email: return MakeBrowseNode(email, browse_settings.BrowseDocuments);
                case Document document: return MakeBrowseNode(document, browse_settings.BrowseDocuments);
                case DocumentShortcut document_shortcut: return MakeBrowseNode(document_shortcut, browse_settings.BrowseDocuments);
                // A null item or an unlisted type throws here. Inside GetChildrenAsync the general
                // catch turns either into an InternalError result, so one such item fails the
                // whole listing.
                case null: throw new ArgumentNullException(nameof(folder_child));
                default: throw new ArgumentException("Unsupported browse type '" + folder_child.GetType().Name + "'");
            }
        }
    }
}
