/*
 * Lets a user browse a content server tree and pick documents or folders, under the settings this
 * browse action defines. GetChildrenAsync and GetNodeAsync each build a new server client from the
 * connection settings. Each then either reads the node id as a numeric server node id or, when it
 * is empty or "ROOT", serves a virtual root. GetNodeAsync returns that root as one container node,
 * and GetChildrenAsync fills it with the chosen workspaces and the configured top-level folder.
 * Every server node is turned into a BrowseNode by ConvertNodeInfoToBrowseNode, and any thrown
 * exception is logged and returned as an Error result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using PriraTor.Connectors.AlraVia.ContentServer.Rest.Extensions;
using PriraTor.Connectors.AlraVia.ContentServer.Rest.Library;
using PriraTor.Connectors.AlraVia.ContentServer.Rest.Library.Models;
using PriraTor.WebApps.Connectors.Sdk.Authorisation;
using PriraTor.WebApps.Connectors.Sdk.Actions.Browse;
using AlraVia.ContentServer.Rest.Api.Models.Base;
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Actions;
using Microsoft.Extensions.Logging;
using AlraVia.ContentServer.Rest.Api.Models;

namespace PriraTor.Connectors.AlraVia.ContentServer.Rest.Actions;

class BrowseDocumentsAndFolders : IBrowse
{
    /// <summary>
    /// These keys are shared by the registration in SettingDefinitions and the lookups in both
    /// browse methods, so a setting is found again only through the same constant.
    /// </summary>
    private const string CanSelectDocument = "CanSelectDocument";
    private const string CanSelectFolder = "CanSelectFolder";
    private const string ShowEnterpriseWorkspace = "ShowEnterpriseWorkspace";
    private const string ShowPersonalWorkspace = "ShowPersonalWorkspace";
    private const string RootFolder = "RootFolder";

    /// <summary>
    /// Used only to build a client on each call; no client is kept between calls.
    /// </summary>
    private readonly Connector _connector;

    public BrowseDocumentsAndFolders(Connector connector)
    {
        _connector = connector ?? throw new ArgumentNullException(nameof(connector));
    }

    /// <summary>
    /// Registers four checkboxes and one text setting, and always reports success.
    /// </summary>
    public bool SettingDefinitions(IContext context, ISettings settingDefinitions)
    {
        settingDefinitions.AddCheckBoxSetting(CanSelectDocument, "Can Select Document", "Allow user to select documents.", "true", "false", 
            false);
        settingDefinitions.AddCheckBoxSetting(CanSelectFolder, "Can Select Folder", "Allow user to select folders.", "true", "false", 
            true);
        settingDefinitions.AddCheckBoxSetting(ShowEnterpriseWorkspace, "Show Enterprise Workspace", "Allow user to browse Enterprise workspace.", 
            "true", "false", true);
        settingDefinitions.AddCheckBoxSetting(ShowPersonalWorkspace, "Show Personal Workspace", "Allow user to browse Personal workspace.", 
            "true", "false", true);
        // This free-text value is read only when GetChildrenAsync builds the children of the
        // virtual root.
        settingDefinitions.AddTextSetting(key: RootFolder, displayName: "Top Level Folder", description: "Specify the parent folder to load when the Browse Specified Folder option is selected. Note: Format is \"folderID||volumeID\"");

        return true;
    }

    public async Task<GetChildrenResult> GetChildrenAsync(IContext context, ISettings connectionSettings, ClientAuthorisation clientAuthorisation, ISettings browseSettings,
        string nodeId, CancellationToken cancellationToken)
    {
        try
        {
            // A client is created for each request; if that fails, its status is passed back as a
            // GetChildrenResult without any server call.
            var (actionResult, client) = _connector.CreateContentServerClient(context.Logger, connectionSettings);
            if (actionResult.Status != StatusCodes.Success)
            {
                return actionResult.AsType<GetChildrenResult>();
            }

            var browseNodes = new BrowseNodeList();

            // "ROOT" is matched by ordinal, case-sensitive comparison, so "root" or any other
            // non-numeric id reaches long.Parse, which throws and ends in the Error result from
            // the catch block.
            if (!string.IsNullOrEmpty(nodeId) && !string.Equals(nodeId, "ROOT"))
            {
                var nodeIdLong = long.Parse(nodeId);
                var subnodesResult = await client.GetSubnodes2Async(nodeIdLong, cancellation_token: cancellationToken).ConfigureAwait(false);
                if (!subnodesResult.Success)
                {
                    return subnodesResult.ToActionResult<GetChildrenResult>();
                }

                // Folders and shortcuts are always shown, and documents are shown only when they
                // can be selected; shortcuts are never selectable. For example, with
                // CanSelectDocument off and CanSelectFolder on, folders and shortcuts are listed
                // and only folders can be picked.
                var displayableTypes = new List<NodeTypes>();
                var selectableTypes = new List<NodeTypes>();

                displayableTypes.Add(NodeTypes.Folder);
                displayableTypes.Add(NodeTypes.Shortcut);

                if (browseSettings[CanSelectDocument].Checked)
                {
                    displayableTypes.Add(NodeTypes.Document);
                    displayableTypes.Add(NodeTypes.CompoundDocument);

                    selectableTypes.Add(NodeTypes.Document);
                    selectableTypes.Add(NodeTypes.CompoundDocument);
                }

                if (browseSettings[CanSelectFolder].Checked)
                {
                    selectableTypes.Add(NodeTypes.Folder);
                }

                // Each node's type code is cast to NodeTypes and dropped unless it is in
                // displayableTypes, so codes with no listed member are filtered out; the server's
                // order of results is kept.
                return new GetChildrenResult(
                    StatusCodes.Success, 
                    null,
                    subnodesResult.Value.Results
                        .Select(nodeResult => nodeResult.Data.Properties)
                        .Where(nodeInfo =>  displayableTypes.Contains((NodeTypes)nodeInfo.Type))
                        .Select(nodeInfo => ConvertNodeInfoToBrowseNode(nodeInfo, selectableTypes.Contains((NodeTypes)nodeInfo.Type)))
                        .ToList());
            }
            
            // Root children are added in a fixed order: enterprise workspace, personal workspace,
            // then the top-level folder, and none of them is selectable. If any request fails,
            // that failure is returned and the nodes already collected are discarded. With both
            // workspaces off and no folder set, the result is an empty successful list.
            if (browseSettings[ShowEnterpriseWorkspace].Checked)
            {
                var enterpriseWorkspaceResult = await client.GetEnterpriseWorkspace(cancellationToken).ConfigureAwait(false);
                if (!enterpriseWorkspaceResult.Success)
                {
                    return enterpriseWorkspaceResult.ToActionResult<GetChildrenResult>();
                }

                var nodeInfo = enterpriseWorkspaceResult.Value.Results.Data.Properties;
                browseNodes.Add(ConvertNodeInfoToBrowseNode(nodeInfo, false));
            }

            if (browseSettings[ShowPersonalWorkspace].Checked)
            {
                var personalWorkspaceResult = await client.GetPersonalWorkspace(cancellationToken).ConfigureAwait(false);
                if (!personalWorkspaceResult.Success)
                {
                    return personalWorkspaceResult.ToActionResult<GetChildrenResult>();
                }

                var nodeInfo = personalWorkspaceResult.Value.Results.Data.Properties;
                browseNodes.Add(ConvertNodeInfoToBrowseNode(nodeInfo, false));
            }

            // The top-level folder setting is read in the "folderID||volumeID" form its
            // description asks for; a plain folder id is read as well.
            if (!string.IsNullOrEmpty(browseSettings[RootFolder].Value))
            {
                // Only the NodeId of the deserialised handle is used to fetch the folder.
                var nodeIdLong = ObjectHandle.Deserialise(browseSettings[RootFolder].Value).NodeId;
                
                var getNodeResult = await client.GetNode2Async(nodeIdLong, cancellation_token: cancellationToken).ConfigureAwait(false);
                if (!getNodeResult.Success)
                {
                    return getNodeResult.ToActionResult<GetChildrenResult>();
                }

                var nodeInfo = getNodeResult.Value.Results.Data.Properties;
                browseNodes.Add(ConvertNodeInfoToBrowseNode(nodeInfo, false));
            }

            return new GetChildrenResult(StatusCodes.Success, null, browseNodes);
        }
        catch (Exception ex)
        {
            // The full exception text goes to the log at warning level, while the caller receives
            // only the message.
            context.Logger.LogWarning(ex, ex.ToString());

            return new GetChildrenResult(StatusCodes.Error, ex.Message);
        }
    }

    /// <summary>
    /// Returns a single node. A null or empty id, or "ROOT" itself, yields the virtual root.
    /// </summary>
    public async Task<GetNodeResult> GetNodeAsync(IContext context, ISettings connectionSettings, ClientAuthorisation clientAuthorisation, ISettings browseSettings, string nodeId, 
        CancellationToken cancellationToken)
    {
        try
        {
            // Same per-call client creation as in GetChildrenAsync, with the failure status mapped
            // to a GetNodeResult.
            var (actionResult, client) = _connector.CreateContentServerClient(context.Logger, connectionSettings);
            if (actionResult.Status != StatusCodes.Success)
            {
                return actionResult.AsType<GetNodeResult>();
            }

            // The same ordinal "ROOT" check and long.Parse rules as in GetChildrenAsync apply, so
            // a bad id ends in an Error result.
            if (!string.IsNullOrEmpty(nodeId) && !string.Equals(nodeId, "ROOT"))
            {
                var nodeIdLong = long.Parse(nodeId);
                
                var getNodeResult = await client.GetNode2Async(nodeIdLong, cancellation_token: cancellationToken).ConfigureAwait(false);
                if (!getNodeResult.Success)
                {
                    return getNodeResult.ToActionResult<GetNodeResult>();
                }
                
                // No display filter applies here, so a node of any type is returned. It is
                // selectable only if its type is in this list, so a shortcut never is.
                var selectableTypes = new List<NodeTypes>();
                if (browseSettings[CanSelectDocument].Checked)
                {
                    selectableTypes.Add(NodeTypes.Document);
                    selectableTypes.Add(NodeTypes.CompoundDocument);
                }

                if (browseSettings[CanSelectFolder].Checked)
                {
                    selectableTypes.Add(NodeTypes.Folder);
                }

                var nodeInfo = getNodeResult.Value.Results.Data.Properties;

                var browseNode = ConvertNodeInfoToBrowseNode(nodeInfo, selectableTypes.Contains((NodeTypes)nodeInfo.Type));

                return new GetNodeResult(StatusCodes.Success, null, browseNode);
            }
            
            // The virtual root can't be selected and always claims children, which
            // GetChildrenAsync supplies when given the same "ROOT" id.
            var rootBrowseNode = new BrowseNode {Id = "ROOT", Name = "Root", CanSelect = false, HasChildren = true, IsContainer = true};
            return new GetNodeResult(StatusCodes.Success, null, rootBrowseNode);
        }
        catch (Exception ex)
        {
            context.Logger.LogWarning(ex, ex.ToString());

            return new GetNodeResult(StatusCodes.Error, ex.Message);
        }
    }
    
    /// <summary>
    /// HasChildren simply mirrors the Container flag, so an empty folder still appears expandable.
    /// The id is the numeric node id as text, which long.Parse reads back when the node is opened
    /// or fetched.
    /// </summary>
    private static BrowseNode ConvertNodeInfoToBrowseNode(NodesV2Properties nodeInfo, bool canSelect)
    {
        return new BrowseNode
        {
            Id = nodeInfo.Id.ToString(),
            Name = nodeInfo.Name, 
            CanSelect = canSelect, 
            HasChildren = nodeInfo.Container,
            IsContainer = nodeInfo.Container
        };
    }
}
