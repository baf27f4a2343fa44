/*
 * Exposes a browsable tree. Its top is a fixed root with three virtual groups: cabinets, recent
 * workspaces and repositories. Below those sit repositories, cabinets, workspaces, folders and
 * documents, fetched through an API client that the injected connector creates on each call. Node
 * IDs are serialised ItemMoniker strings that each call sends back, so GetNodeAsync and
 * GetChildrenAsync keep no state between requests. Five checkbox settings, declared in
 * SettingDefinitions and read back by LoadSettings, decide which node kinds can be selected and
 * whether some containers are expanded at all. The MakeBrowseNode overloads turn each API model
 * into a node, deciding workspace, folder or document from the item's extension, and every API
 * failure or exception becomes a result status rather than a throw.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using PriraTor.Connectors.NetDocuments.ApiClients;
using PriraTor.Connectors.NetDocuments.ApiClients.Models;
using PriraTor.WebApps.Connectors.Common;
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Actions;
using PriraTor.WebApps.Connectors.Sdk.Actions.Browse;
using PriraTor.WebApps.Connectors.Sdk.Authorisation;
using Microsoft.Extensions.Logging;

namespace PriraTor.Connectors.NetDocuments.Actions;

internal class BrowseProvider : IBrowse
{
  #region Main

  /// <summary>
  /// Keeps the connector, which is only used to build a fresh API client at the start of each
  /// browse call.
  /// </summary>
  public BrowseProvider(Connector connector)
  {
    _connector = connector;
  }

  #endregion

  #region IBrowse

  public bool SettingDefinitions(IContext context, ISettings browse_settings)
  {
    // The keys are the private constants further down, and LoadSettings reads the same keys, so a
    // key renamed here must also change there.
    browse_settings.AddCheckBoxSetting(BROWSE_REPOSITORIES, "Browse Repositories", "Browse for Repositories to select", "true", "false", true);
    browse_settings.AddCheckBoxSetting(BROWSE_CABINETS, "Browse Cabinets", "Browse for Cabinets to select", "true", "false", true);
    browse_settings.AddCheckBoxSetting(BROWSE_WORKSPACES, "Browse Workspaces", "Browse for Workspaces to select", "true", "false", true);
    browse_settings.AddCheckBoxSetting(BROWSE_FOLDERS, "Browse Folders", "Browse for Folders to select", "true", "false", true);
    browse_settings.AddCheckBoxSetting(BROWSE_DOCUMENTS, "Browse Documents", "Browse for Documents to select", "true", "false", true);

    // Returns true in every case; no setting is conditional.
    return true;
  }

  public async Task<GetNodeResult> GetNodeAsync(IContext context, ISettings connection_settings,
      ClientAuthorisation client_authorisation, ISettings browse_settings, string node_id,
      CancellationToken cancellation_token)
  {
    try
    {
      // A failure to build the client is returned as the connector's own status and message,
      // before any settings or node ID are read.
      var show_status = _connector.CreateClient(context, connection_settings, client_authorisation, out var client, out var message);
      if (show_status != StatusCodes.Success)
      {
        return new GetNodeResult(show_status, message);
      }

      var settings = LoadSettings(browse_settings);

      // When the ID does not deserialise to a moniker, the request is treated as one for the root
      // node.
      var browse_object = ItemMoniker.DeserialiseOrNull(node_id);
      BrowseNode? browse_node = null;
      var display_properties = new List<NodeProperty>();
      if (browse_object == null)
      {
        browse_object = new ItemMoniker(ItemTypes.Root);
      }

      switch (browse_object.Type)
      {
        case ItemTypes.Root:
          // The virtual nodes take their ID from the same moniker they were asked for, so a
          // GetChildrenAsync call with that ID reaches the matching case there.
          browse_node = new BrowseNode
          {
            Id = browse_object.Serialise(),
            Name = "Root",
            CanSelect = false,
            IsContainer = true,
            HasChildren = true
          };
          break;

        //-----------------------------------Repositories-------------------------------------

        case ItemTypes.Repositories:
          browse_node = new BrowseNode
          {
            Id = browse_object.Serialise(),
            Name = "Repositories",
            CanSelect = false,
            IsContainer = true,
            HasChildren = true
          };
          break;

        //-----------------------------------RecentWorkspaces-------------------------------------

        case ItemTypes.RecentWorkspaces:
          browse_node = new BrowseNode
          {
            Id = browse_object.Serialise(),
            Name = "Recent Workspaces",
            CanSelect = false,
            IsContainer = true,
            HasChildren = true
          };
          break;

        //-----------------------------------Cabinets-------------------------------------

        case ItemTypes.Cabinets:
          browse_node = new BrowseNode
          {
            Id = browse_object.Serialise(),
            Name = "Cabinets",
            CanSelect = false,
            IsContainer = true,
            HasChildren = true
          };
          break;

        //-----------------------------------Repository---------------------------------------

        case ItemTypes.Repository:
          {
            // No single-repository lookup is used: the whole membership is fetched and searched by
            // ID. If nothing matches, the null reaches MakeBrowseNode, whose member access throws,
            // and the catch below returns FatalError.
            var response = await client.UserMembershipAsync(cancellationToken: cancellation_token).ConfigureAwait(false);
            if (!response.Success)
            {
              return new GetNodeResult(response.ToStatusCode(), response.ErrorMessage);
            }

            var repository = response.Value.Repositories.FirstOrDefault(x => { return x.Id == browse_object.Id; });
            browse_node = MakeBrowseNode(repository!, settings.BrowseRepositories);
            display_properties = GetRepositoryProperties();
            break;
          }

        //-----------------------------------Cabinet-------------------------------------

        case ItemTypes.Cabinet:
          {
            var response = await client.UserMembershipAsync(cancellationToken: cancellation_token).ConfigureAwait(false);
            if (!response.Success)
            {
              return new GetNodeResult(response.ToStatusCode(), response.ErrorMessage);
            }

            // Cabinets is a dictionary whose values are cabinet collections, so SelectMany
            // flattens every group before the search. For example, groups of 2 and 3 cabinets give
            // 5 candidates, checked in order, and the first ID match wins.
            var cabinet = response.Value.Cabinets.Values.SelectMany(x => { return x; }).FirstOrDefault(x => { return x.Id == browse_object.Id; });
            browse_node = MakeBrowseNode(cabinet!, settings.BrowseCabinets);
            display_properties = GetCabinetProperties();
            break;
          }

        //-----------------------------------Workspace-------------------------------------

        case ItemTypes.Workspace:
        // Workspaces and folders share one info lookup, and the overload called picks the node
        // kind from the returned item, not from the moniker type that was asked for.
        case ItemTypes.Folder:
          {
            var response = await client.ContainerGetInfoAsync(browse_object.Id, cancellationToken: cancellation_token).ConfigureAwait(false);
            if (!response.Success)
            {
              return new GetNodeResult(response.ToStatusCode(), response.ErrorMessage);
            }

            browse_node = MakeBrowseNode(response.Value, settings);
            display_properties = GetFolderDisplayProperties();
            break;
          }
        default:
          // Any other type, such as a document moniker, throws here, and the catch turns that into
          // a FatalError result.
          throw new Exception($"Invalid object type: {browse_object.Type}");
      }

      return new GetNodeResult(StatusCodes.Success, display_properties, browse_node);
    }
    catch (Exception ex)
    {
      // Every exception is caught, including cancellation, logged as a warning and reported as
      // FatalError carrying the exception message.
      context.Logger.LogWarning(ex, ex.Message);
      return new GetNodeResult(StatusCodes.FatalError, ex.Message);
    }
  }

  public async Task<GetChildrenResult> GetChildrenAsync(IContext context, ISettings connection_settings,
      ClientAuthorisation client_authorisation, ISettings browse_settings, string? node_id,
      CancellationToken cancellation_token)
  {
    try
    {
      // Unlike GetNodeAsync, a null or empty ID is rejected before a client is built. A non-empty
      // ID that fails to deserialise still falls back to the root below.
      if (string.IsNullOrEmpty(node_id))
      {
        context.Logger.LogWarning("Invalid node id");
        return new GetChildrenResult(StatusCodes.FatalError, "Invalid node id");
      }

      var show_status = _connector.CreateClient(context, connection_settings, client_authorisation, out var client, out var message);
      if (show_status != StatusCodes.Success)
      {
        return new GetChildrenResult(show_status, message);
      }

      var settings = LoadSettings(browse_settings);

      var browse_object = ItemMoniker.DeserialiseOrNull(node_id);
      // Both lists stay null when a case stops early or finds nothing, and null is what goes into
      // the result.
      List<BrowseNode>? browse_nodes = null;
      List<NodeProperty>? display_properties = null;
      if (browse_object == null)
      {
        browse_object = new ItemMoniker(ItemTypes.Root);
      }

      switch (browse_object.Type)
      {
        //------------------------------------Root-------------------------------------

        case ItemTypes.Root:
          {
            // The three groups under the root are fixed and need no API call; they are returned in
            // the order Cabinets, Recent Workspaces, Repositories.
            var cabinet_object = new ItemMoniker(ItemTypes.Cabinets);
            var recent_workspaces_object = new ItemMoniker(ItemTypes.RecentWorkspaces);
            var repository_object = new ItemMoniker(ItemTypes.Repositories);

            browse_nodes = new List<BrowseNode>
            {
              new BrowseNode
              {
                Id = cabinet_object.Serialise(),
                Name = "Cabinets",
                CanSelect = false,
                IsContainer = true,
                HasChildren = true
              },
              new BrowseNode
              {
                Id = recent_workspaces_object.Serialise(),
                Name = "Recent Workspaces",
                CanSelect = false,
                IsContainer = true,
                HasChildren = true
              },
              new BrowseNode
              {
                Id = repository_object.Serialise(),
                Name = "Repositories",
                CanSelect = false,
                IsContainer = true,
                HasChildren = true
              }
            };
          }
          break;

        //-----------------------------------Repositories, RecentWorkspaces, Cabinets-------------------------------------

        case ItemTypes.Repositories:
        case ItemTypes.Cabinets:
        case ItemTypes.RecentWorkspaces:
          {
            // The membership call runs and must succeed for all three group types, even
            // RecentWorkspaces, which then draws its nodes only from the later calls.
            var user_membership_response = await client.UserMembershipAsync(cancellationToken: cancellation_token).ConfigureAwait(false);
            if (!user_membership_response.Success)
            {
              return new GetChildrenResult(user_membership_response.ToStatusCode(), user_membership_response.ErrorMessage);
            }

            if (browse_object.Type == ItemTypes.Cabinets)
            {
              // Each dictionary value is a collection of cabinets, and all of them are flattened
              // into one list. A cabinet is selectable only when BrowseCabinets is set.
              browse_nodes = user_membership_response.Value.Cabinets.SelectMany(x => { return x.Value.Select(item => { return MakeBrowseNode(item, settings.BrowseCabinets); }); }).ToList();
              display_properties = GetCabinetProperties();
            }
            else if (browse_object.Type == ItemTypes.Repositories)
            {
              browse_nodes = user_membership_response.Value.Repositories.Select(x => { return MakeBrowseNode(x, settings.BrowseRepositories); }).ToList();
              display_properties = GetRepositoryProperties();
            }
            else if (browse_object.Type == ItemTypes.RecentWorkspaces)
            {
              // Recent workspaces are listed only for the user's primary cabinet, so that
              // cabinet's GUID must be fetched first.
              var primary_cabinet_response = await client.UserGetPrimaryCabinetAsync(cancellation_token).ConfigureAwait(false);
              if (!primary_cabinet_response.Success)
              {
                return new GetChildrenResult(primary_cabinet_response.ToStatusCode(), primary_cabinet_response.ErrorMessage);
              }

              // Results arrive page by page. A failed page returns its error and drops nodes
              // already gathered, and with no pages browse_nodes stays null.
              await foreach (var row in client.UserRecentWorkspacesGetAsync(primary_cabinet_response.Value.CabinetGuid, cancellationToken: cancellation_token).ConfigureAwait(false))
              {
                if (row.Success)
                {
                  browse_nodes ??= new List<BrowseNode>();
                  browse_nodes.AddRange(row.Value.Select(x => { return MakeBrowseNode(x, settings); }));
                }
                else
                {
                  return new GetChildrenResult(row.ToStatusCode(), row.ErrorMessage);
                }
              }

              display_properties = GetFolderDisplayProperties();
            }
          }
          break;

        //-----------------------------------Cabinet-------------------------------------

        case ItemTypes.Cabinet:
          // With none of the three lower-level flags set, a cabinet lists nothing and both lists
          // stay null; BrowseCabinets plays no part here.
          if (!settings.BrowseWorkspaces && !settings.BrowseFolders && !settings.BrowseDocuments)
          {
            break;
          }

          {
            // Workspaces come first and top-level folders are appended after them. An empty
            // workspace list leaves browse_nodes null, so the first folder page creates it.
            var response = await client.CabinetWorkspacesGetAsync(browse_object.Id, cancellation_token).ConfigureAwait(false);
            if (!response.Success)
            {
              return new GetChildrenResult(response.ToStatusCode(), response.ErrorMessage);
            }

            if (response.Value.Any())
            {
              browse_nodes = response.Value.Select(x => { return MakeBrowseNode(x, settings); }).ToList();
            }

            await foreach (var row in client.CabinetTopLevelFolderGetAsync(browse_object.Id, cancellationToken: cancellation_token).ConfigureAwait(false))
            {
              if (row.Success)
              {
                browse_nodes ??= new List<BrowseNode>();
                browse_nodes.AddRange(row.Value.Select(x => { return MakeBrowseNode(x, settings); }));
              }
              else
              {
                return new GetChildrenResult(row.ToStatusCode(), row.ErrorMessage);
              }
            }
          }
          display_properties = GetFolderDisplayProperties();
          break;

        //-----------------------------------Repository-------------------------------------

        case ItemTypes.Repository:
          // A repository's children are cabinets, yet the guard checks only the workspace, folder
          // and document flags, so cabinets are listed whenever something below them could be
          // browsed.
          if (!settings.BrowseWorkspaces && !settings.BrowseFolders && !settings.BrowseDocuments)
          {
            break;
          }

          {
            var response = await client.UserMembershipAsync(cancellationToken: cancellation_token).ConfigureAwait(false);
            if (!response.Success)
            {
              return new GetChildrenResult(response.ToStatusCode(), response.ErrorMessage);
            }

            // A missing repository or a null Cabinets collection gives null children through the
            // null-conditional chain rather than an error, unlike the matching case in
            // GetNodeAsync.
            var repository = response.Value.Repositories.FirstOrDefault(x => { return x.Id == browse_object.Id; });
            browse_nodes = repository?.Cabinets?.Select(x => { return MakeBrowseNode(x, settings.BrowseCabinets); }).ToList();
            display_properties = GetCabinetProperties();
            break;
          }

        //-----------------------------------Workspace-------------------------------------

        case ItemTypes.Workspace:
          // A workspace's children are folders or documents, so BrowseWorkspaces is not part of
          // this check.
          if (!settings.BrowseFolders && !settings.BrowseDocuments)
          {
            break;
          }

          {
            var response = await client.ContainerGetSummaryAsync(browse_object.Id, cancellationToken: cancellation_token);
            if (!response.Success)
            {
              return new GetChildrenResult(response.ToStatusCode(), response.ErrorMessage);
            }

            // The summary is a nested collection flattened into sections, and entries for which
            // MakeBrowseNode returns null are dropped. The trailing ! only silences the nullable
            // warning on the list type.
            browse_nodes = response.Value.SelectMany(x => { return x; }).Select(x =>
            {
              var folder = MakeBrowseNode(x, settings);
              if (folder != null)
              {
                return folder;
              }

              return null;
            }).Where(x => x != null).ToList()!;
          }

          display_properties = GetFolderDisplayProperties();
          break;

        //-----------------------------------Folder-------------------------------------

        case ItemTypes.Folder:
          if (!settings.BrowseFolders && !settings.BrowseDocuments)
          {
            break;
          }

          {
            // When documents are not wanted, a server-side filter keeps only items with the folder
            // extension, and null means no filter. For example, BrowseFolders on with
            // BrowseDocuments off sends the filter; with both on, documents are listed too.
            string? filter = (settings.BrowseDocuments ? null : "extension eq ndfld");
            await foreach (var result in client.ContainerContentsGetAsync(browse_object.Id, filter: filter, cancellationToken: cancellation_token).ConfigureAwait(false))
            {
              if (result.Success)
              {
                browse_nodes ??= new List<BrowseNode>();
                browse_nodes.AddRange(result.Value.Select(x => { return MakeBrowseNode(x, settings); }));
              }
              else
              {
                return new GetChildrenResult(result.ToStatusCode(), result.ErrorMessage);
              }
            }
          }
          display_properties = GetFolderDisplayProperties();
          break;

        default:
          // Types with no children case, such as documents, return a default result without any
          // API call.
          return new GetChildrenResult();
      }

      return new GetChildrenResult(StatusCodes.Success, display_properties, browse_nodes);
    }
    catch (Exception ex)
    {
      context.Logger.LogWarning(ex, ex.Message);
      return new GetChildrenResult(StatusCodes.FatalError, ex.Message);
    }
  }

  #endregion

  #region Private

  /// <summary>
  /// Setting keys shared by SettingDefinitions and LoadSettings; the checkbox state under each key
  /// feeds one BrowseProviderSettings flag.
  /// </summary>
  private const string BROWSE_REPOSITORIES = "BrowseRepositories";
  private const string BROWSE_CABINETS = "BrowseCabinets";
  private const string BROWSE_WORKSPACES = "BrowseWorkspaces";
  private const string BROWSE_FOLDERS = "BrowseFolders";
  private const string BROWSE_DOCUMENTS = "BrowseDocuments";

  private readonly Connector _connector;

  /// <summary>
  /// Copies each checkbox's Checked state into a plain settings object once per call, so the
  /// MakeBrowseNode overloads need not read ISettings themselves.
  /// </summary>
  private static BrowseProviderSettings LoadSettings(ISettings action_settings)
  {
    return new BrowseProviderSettings
    {
      BrowseRepositories = action_settings[BROWSE_REPOSITORIES].Checked,
      BrowseCabinets = action_settings[BROWSE_CABINETS].Checked,
      BrowseWorkspaces = action_settings[BROWSE_WORKSPACES].Checked,
      BrowseFolders = action_settings[BROWSE_FOLDERS].Checked,
      BrowseDocuments = action_settings[BROWSE_DOCUMENTS].Checked
    };
  }

  /// <summary>
  /// The first argument of each property matches a key in the Properties dictionary that the
  /// repository overload of MakeBrowseNode builds.
  /// </summary>
  private List<NodeProperty> GetRepositoryProperties()
  {
    return new List<NodeProperty>
    {
      new NodeProperty("Id", "Id", NodePropertyTypes.Decimal),
      new NodeProperty("Name", "Name", NodePropertyTypes.Decimal)
    };
  }

  /// <summary>
  /// Matches the three keys the cabinet overload of MakeBrowseNode puts into Properties: Id,
  /// Description and Name.
  /// </summary>
  private List<NodeProperty> GetCabinetProperties()
  {
    return new List<NodeProperty>
    {
      new NodeProperty("Id", "Id", NodePropertyTypes.Decimal),
      new NodeProperty("Description", "Description", NodePropertyTypes.Decimal),
      new NodeProperty("Name", "Name", NodePropertyTypes.Decimal)
    };
  }

  /// <summary>
  /// Folder, workspace and recent-workspace listings all use these two columns, which every node
  /// built from a folder-level item carries.
  /// </summary>
  private List<NodeProperty> GetFolderDisplayProperties()
  {
    return new List<NodeProperty>
    {
      new NodeProperty("Id", "Id", NodePropertyTypes.Decimal),
      new NodeProperty("Name", "Name", NodePropertyTypes.Decimal)
    };
  }

  /// <summary>
  /// Lists the extra Size, CreatedBy and Ext keys that the two item overloads of MakeBrowseNode add
  /// only for document nodes.
  /// </summary>
  private List<NodeProperty> GetDocumentDisplayProperties()
  {
    return new List<NodeProperty>
    {
      new NodeProperty("Id", "Id", NodePropertyTypes.Decimal),
      new NodeProperty("Name", "Name", NodePropertyTypes.Decimal),
      new NodeProperty("Size", "Size", NodePropertyTypes.Decimal),
      new NodeProperty("CreatedBy", "Created By", NodePropertyTypes.Decimal),
      new NodeProperty("Ext", "Ext", NodePropertyTypes.Decimal)
    };
  }

  /// <summary>
  /// A cabinet is always an expandable container. A null Id becomes an empty string in both the
  /// moniker and the properties, and selection stays off unless the caller passes a flag.
  /// </summary>
  private BrowseNode MakeBrowseNode(CabinetInformation cabinet, bool can_select = false)
  {
    var object_location = new ItemMoniker(ItemTypes.Cabinet, cabinet.Id ?? "");
    return new BrowseNode
    {
      Id = object_location.Serialise(),
      Name = cabinet.Name,
      CanSelect = can_select,
      IsContainer = true,
      HasChildren = true,
      Properties = new Dictionary<string, string>
      {
        { "Id", cabinet.Id ?? "" },
        { "Description", cabinet.Description },
        { "Name", cabinet.Name }
      }
    };
  }

  /// <summary>
  /// Like the cabinet overload, a null Id becomes an empty string, and the node is always a
  /// container that can be expanded.
  /// </summary>
  private BrowseNode MakeBrowseNode(RepositoryInformation repository, bool can_select = false)
  {
    var object_location = new ItemMoniker(ItemTypes.Repository, repository.Id ?? "");
    return new BrowseNode
    {
      Id = object_location.Serialise(),
      Name = repository.Name,
      CanSelect = can_select,
      IsContainer = true,
      HasChildren = true,
      Properties = new Dictionary<string, string>
      {
        { "Id", repository.Id ?? ""},
        { "Name", repository.Name }
      }
    };
  }

  /// <summary>
  /// Classifies the item by its extension: "ndws" becomes a workspace, "ndfld" a folder, and
  /// anything else a document. Every path returns a node, despite the nullable return type.
  /// </summary>
  private BrowseNode? MakeBrowseNode(DocumentModel item, BrowseProviderSettings settings)
  {
    ItemMoniker? object_location = null;
    bool can_select = false;
    bool is_container = true;
    bool hasChildren = true;
    // Id and Name are present for every kind, and document-only keys are added in the default
    // branch.
    Dictionary<string, string> properties = new Dictionary<string, string>
    {
      { "Id", item.Id },
      { "Name", item.Attributes?.Name },
    };

    switch (item.Attributes.Ext)
    {
      case "ndws":
        object_location = new ItemMoniker(ItemTypes.Workspace, item.Id);
        can_select = (settings.BrowseWorkspaces);
        break;

      case "ndfld":
        object_location = new ItemMoniker(ItemTypes.Folder, item.Id);
        can_select = (settings.BrowseFolders);
        break;

      // For example, an item with extension "pdf" becomes a leaf document with no children. It is
      // selectable only when BrowseDocuments is set, and a null size is shown as the formatted
      // value of 0.
      default:
        object_location = new ItemMoniker(ItemTypes.Document, item.Id);
        var size = item?.Attributes?.Size;
        var file_size = ByteFormatter.FormatValue(size ?? 0);
        properties.Add("Size", file_size);
        properties.Add("CreatedBy", item?.Attributes?.CreatedBy);
        properties.Add("Ext", item?.Attributes?.Ext);

        can_select = (settings.BrowseDocuments);
        is_container = false;
        hasChildren = false;
        break;
    }

    return new BrowseNode
    {
      Id = object_location.Serialise(),
      Name = item.Attributes?.Name,
      CanSelect = can_select,
      IsContainer = is_container,
      HasChildren = hasChildren,
      Properties = properties
    };
  }

  /// <summary>
  /// Classifies by Extension exactly as the DocumentModel overload does, but reads flat fields, so
  /// Size goes straight to the formatter.
  /// </summary>
  private BrowseNode? MakeBrowseNode(DocumentVersion item, BrowseProviderSettings settings)
  {
    ItemMoniker? object_location = null;
    bool can_select = false;
    bool is_container = true;
    bool hasChildren = true;

    Dictionary<string, string> properties = new Dictionary<string, string>
    {
      { "Id", item.Id },
      { "Name", item.Name }
    };

    switch (item.Extension)
    {
      case "ndws":
        object_location = new ItemMoniker(ItemTypes.Workspace, item.Id);
        can_select = (settings.BrowseWorkspaces);
        break;

      case "ndfld":
        object_location = new ItemMoniker(ItemTypes.Folder, item.Id);
        can_select = (settings.BrowseFolders);
        break;

      default:
        object_location = new ItemMoniker(ItemTypes.Document, item.Id);
        var file_size = ByteFormatter.FormatValue(item.Size);
        properties.Add("Size", file_size);
        properties.Add("CreatedBy", item.CreatedBy);
        properties.Add("Ext", item.Extension);

        can_select = settings.BrowseDocuments;
        is_container = false;
        hasChildren = false;
        break;
    }

    return new BrowseNode
    {
      Id = object_location.Serialise(),
      Name = item.Name,
      CanSelect = can_select,
      IsContainer = is_container,
      HasChildren = hasChildren,
      Properties = properties
    };
  }

  /// <summary>
  /// Sections from a workspace summary always become folder nodes keyed by EnvId, with a null EnvId
  /// turned into an empty string. They are selectable only when BrowseFolders is set.
  /// </summary>
  private BrowseNode? MakeBrowseNode(Section section, BrowseProviderSettings settings)
  {
    var object_location = new ItemMoniker(ItemTypes.Folder, section.EnvId ?? "");
    return new BrowseNode
    {
      Id = object_location.Serialise(),
      Name = section.Name,
      CanSelect = settings.BrowseFolders,
      IsContainer = true,
      HasChildren = true,
      Properties = new Dictionary<string, string>
      {
        { "Id", section.EnvId ?? "" },
        { "Name", section.Name }
      }
    };
  }

  #endregion
}
