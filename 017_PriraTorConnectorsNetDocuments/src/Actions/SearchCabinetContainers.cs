/*
 * Searches for containers (workspaces, folders or both) under one configured root cabinet,
 * filtered by name and two custom attributes that can be configured. AppendSettingDefinitions
 * registers the settings, and LoadWorkspaceSearchSettings reads them back on every call.
 * GetSearchTypesAsync offers a single search type whose field ids are fixed but whose custom
 * labels come from settings. Search turns the caller's filters into match patterns, calls the
 * client and maps each returned container to a SearchNode whose Id is a serialised moniker.
 */
using PriraTor.Connectors.NetDocuments.ApiClients;
using PriraTor.Connectors.NetDocuments.ApiClients.Models;
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Actions;
using PriraTor.WebApps.Connectors.Sdk.Actions.Search;
using PriraTor.WebApps.Connectors.Sdk.Authorisation;

namespace PriraTor.Connectors.NetDocuments.Actions;

internal class SearchCabinetContainers : ISearchHandler
{
    /// <summary>
    /// These field ids appear in GetSearchTypesAsync and are matched against filter FieldIds in
    /// Search, so both places must use the same values.
    /// </summary>
    private const string NAME = "Name";
    private const string CUSTOM1 = "Custom1";
    private const string CUSTOM2 = "Custom2";

    /// <summary>
    /// Setting keys. LoadWorkspaceSearchSettings reads back each key registered here.
    /// </summary>
    private const string ROOT_CABINET = "RootCabinet";
    private const string SEARCH_TYPE = "SearchType";

    private const string CUSTOM_KEY1 = "CustomKey1";
    private const string CUSTOM_NAME1 = "CustomName1";

    private const string CUSTOM_KEY2 = "CustomKey2";
    private const string CUSTOM_NAME2 = "CustomName2";

    /// <summary>
    /// Defaults: search type Workspaces, custom keys "1" and "2", custom names "Custom1" and
    /// "Custom2". The search type default is the enum's ToString, so
    /// ContainerSearchOptionMapper.FromString must accept that form when settings are loaded.
    /// </summary>
    public void AppendSettingDefinitions(ISettings action_settings)
    {
        action_settings.AddTextSetting(ROOT_CABINET, "Root Cabinet", "The Cabinet to search for Custom Attributes against");
        action_settings.AddListSetting(SEARCH_TYPE, "Search Type", "Select the search type for either searching Workspaces or Folders", ContainerSearchOption.Workspaces.ToString(),ContainerSearchOptionMapper.SEARCH_OPTIONS);
        action_settings.AddTextSetting(CUSTOM_KEY1, "Custom 1 Key", "The Metadata Id of Custom 1.", TextBoxValidations.None, "1");
        action_settings.AddTextSetting(CUSTOM_NAME1, "Custom 1 Name", "The Name of Custom 1.", TextBoxValidations.None, CUSTOM1);
        action_settings.AddTextSetting(CUSTOM_KEY2, "Custom 2 Key", "The Metadata Id of Custom 2.", TextBoxValidations.None, "2");
        action_settings.AddTextSetting(CUSTOM_NAME2, "Custom 2 Name", "The Name of Custom 2.", TextBoxValidations.None, CUSTOM2);
    }

    /// <summary>
    /// Completes synchronously. Every field allows Contains and Equals, and a custom field shows
    /// its configured name while keeping its fixed id.
    /// </summary>
    public Task<GetSearchTypesResult> GetSearchTypesAsync(IContext context, ISettings connection_settings, ClientAuthorisation client_authorisation, ISettings search_settings,
        CancellationToken cancellation_token)
    {
        var settings = LoadWorkspaceSearchSettings(search_settings);

        FilterOperators[] operators = [FilterOperators.Contains, FilterOperators.Equals];

        var searchType = new SearchType("SearchWorkspaces", "Search Workspaces");

        var fields = new List<SearchField>
        {
            new(NAME, NAME, operators),
            new(CUSTOM1, settings.CustomName1, operators),
            new(CUSTOM2, settings.CustomName2, operators),
        };

        searchType.Fields.AddRange(fields);

        return Task.FromResult(new GetSearchTypesResult(StatusCodes.Success, [searchType]));
    }

    public async Task<(IEnumerable<SearchNode>?, SearchNodesResult?)> Search(IContext context, NetDocumentsClient client, ISettings action_settings, SearchQuery search_query, int maxResults, CancellationToken cancellation_token)
    {
        var settings = LoadWorkspaceSearchSettings(action_settings);

        // Stops with a failure before any client call when the root cabinet setting is null or
        // empty.
        if (string.IsNullOrEmpty(settings.RootCabinet))
        {
            return (null, new SearchNodesResult(StatusCodes.Failure, "A valid Cabinet ID is required to perform this operation"));
        }

        // Two filters with the same FieldId make ToDictionary throw. With no query or no filters,
        // query is null and name, custom1 and custom2 all stay null.
        var query = search_query?.Filters?.ToDictionary(x => x.FieldId, x=> x);
        string? name = null;
        string? custom1 = null;
        string? custom2 = null;

        if (query?.ContainsKey(NAME) == true)
        {
            var filter = query[NAME]!;
            // Contains wraps the value in asterisks, so "smith" becomes "*smith*". Equals, and any
            // other operator, passes the value through unchanged.
            name = filter.Operator == FilterOperators.Contains ? $"*{filter.Value}*" : filter.Value;
        }
        
        if (query?.ContainsKey(CUSTOM1) == true)
        {
            var filter = query[CUSTOM1]!;
            custom1 = filter.Operator == FilterOperators.Contains ? $"*{filter.Value}*" : filter.Value;
        }
        
        if (query?.ContainsKey(CUSTOM2) == true)
        {
            var filter = query[CUSTOM2]!;
            custom2 = filter.Operator == FilterOperators.Contains ? $"*{filter.Value}*" : filter.Value;
        }

        // Each custom value is paired with its configured metadata key. A field with no filter is
        // passed as null.
        var result = await client.SearchCabinetContainersAsync(settings.RootCabinet, settings.CustomKey1, custom1, settings.CustomKey2, custom2, settings.SearchType, name, cancellation_token).ConfigureAwait(false);
        // On success only the node list is returned and the result is null. On failure the nodes
        // are null and the status and message come from the client result.
        return result.Success ? (result.Value!.Select(
            container_model =>
            {
                // The moniker type follows the configured search type, so results open as
                // workspaces or folders; searching both, each result's extension decides. An
                // unmapped option throws while the results are being built.
                var moniker = settings.SearchType switch
                {
                    ContainerSearchOption.Workspaces => new ItemMoniker(ItemTypes.Workspace, container_model.Attributes.Id),
                    ContainerSearchOption.Folders => new ItemMoniker(ItemTypes.Folder, container_model.Attributes.Id),
                    ContainerSearchOption.Both => new ItemMoniker(container_model.Attributes.Ext == Common.Constants.DOCUMENT_MODEL_FOLDER_CONSTANT ? ItemTypes.Folder : ItemTypes.Workspace, container_model.Attributes.Id),
                    _ => throw new ArgumentException("Unsupported Search Type")
                };

                // HasChildren is always true without checking for children. The Properties keys
                // match the ids declared in NodeProperties.
                return new SearchNode
                {
                    Id = moniker.Serialise(),
                    IsContainer = true,
                    Name = container_model.Attributes.Name,
                    HasChildren = true,
                    Properties = new Dictionary<string, string>
                    {
                        { "Id", container_model.Attributes.Id },
                        { NAME, container_model.Attributes.Name }
                    }
                };
            }).ToList(), null) : (null, new SearchNodesResult(result.ToStatusCode(), result.ErrorMessage));
    }
    
    /// <summary>
    /// The null-forgiving reads assume that every setting has a value. The search type is converted
    /// from its stored string through ContainerSearchOptionMapper.
    /// </summary>
    private SearchCabinetContainersSettings LoadWorkspaceSearchSettings(ISettings action_settings)
    {
        return new SearchCabinetContainersSettings
        {
            RootCabinet = action_settings[ROOT_CABINET].Value!,
            SearchType = ContainerSearchOptionMapper.FromString(action_settings[SEARCH_TYPE].Value!)!,
            CustomKey1 = action_settings[CUSTOM_KEY1].Value!,
            CustomName1 = action_settings[CUSTOM_NAME1].Value!,
            CustomKey2 = action_settings[CUSTOM_KEY2].Value!,
            CustomName2 = action_settings[CUSTOM_NAME2].Value!,
        };
    }

    /// <summary>
    /// These property ids must stay aligned with the Properties dictionary that Search fills for
    /// each node.
    /// </summary>
    public NodeProperty[] NodeProperties { get; } =
    [
        new("Id", "Id", NodePropertyTypes.String),
        new("Name", "Name", NodePropertyTypes.String)
    ];
}

/// <summary>
/// Holds the values LoadWorkspaceSearchSettings reads for a single call. SearchType can be set only
/// during initialisation.
/// </summary>
internal class SearchCabinetContainersSettings
{
    public string RootCabinet { get; set; }
    public ContainerSearchOption SearchType { get; init; }
    
    public string CustomKey1{ get; set; }
    public string CustomName1{ get; set; }
    
    public string CustomKey2{ get; set; }
    public string CustomName2{ get; set; }
}
