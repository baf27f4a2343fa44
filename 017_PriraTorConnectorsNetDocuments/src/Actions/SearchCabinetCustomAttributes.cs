/*
 * Lets a user search the custom attribute definitions of one configured cabinet and returns them
 * as leaf search nodes. AppendSettingDefinitions registers the root cabinet text setting, which
 * Search reads back through LoadCabinetCustomAttributesSearchSettings before any other step.
 * GetSearchTypesAsync advertises one search type whose only field is Name, filtered with equals.
 * Search converts the query, fetches the cabinet's definitions through the client, filters them in
 * memory, and maps each to a node whose property keys match NodeProperties.
 */
using PriraTor.Connectors.NetDocuments.ApiClients;
using PriraTor.Connectors.NetDocuments.Search;
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Actions;
using PriraTor.WebApps.Connectors.Sdk.Actions.Search;

namespace PriraTor.Connectors.NetDocuments.Actions;

internal class SearchCabinetCustomAttributes : ISearchHandler
{
  /// <summary>
  /// The same key is used to register the setting and to read its value back, so the two stay in
  /// step.
  /// </summary>
  private const string ROOT_CABINET = "RootCabinet";


  public void AppendSettingDefinitions(ISettings action_settings)
  {
    action_settings.AddTextSetting(ROOT_CABINET, "Root Cabinet", "The Cabinet to search for Custom Attributes against", TextBoxValidations.None);
  }


  private CabinetCustomAttributesSearchSettings LoadCabinetCustomAttributesSearchSettings(ISettings action_settings)
  {
    return new CabinetCustomAttributesSearchSettings
    {
      RootCabinet = action_settings[ROOT_CABINET].Value
    };
  }


  public Task<GetSearchTypesResult> GetSearchTypesAsync(IContext context, ISettings connection_settings, WebApps.Connectors.Sdk.Authorisation.ClientAuthorisation client_authorisation, ISettings search_settings, CancellationToken cancellation_token)
  {
    var fields = new List<SearchField>
    {
      new SearchField("Name", "Name", new[] { FilterOperators.Equals })
    };

    var result = new SearchType(
      "CabinetCustomAttributes",
      "Cabinet Custom Attributes",
      null);
    result.Fields.AddRange(fields);

    return Task.FromResult(new GetSearchTypesResult(StatusCodes.Success, new[] { (SearchType)result }));
  }


  public async Task<(IEnumerable<SearchNode>?, SearchNodesResult?)> Search(IContext context, NetDocumentsClient client, ISettings action_settings,
    SearchQuery search_query, int maxResults, CancellationToken cancellation_token)
  {
    // Get the root Cabinet name.
    var cabinetSettings = LoadCabinetCustomAttributesSearchSettings(action_settings);

    // An empty or missing cabinet setting ends the search with an input error before the client is
    // called.
    if (string.IsNullOrEmpty(cabinetSettings.RootCabinet))
    {
      return (null, new SearchNodesResult(StatusCodes.InputError, "A valid Cabinet ID is required to perform this operation"));
    }

    var expression = SearchAction.QueryConvert(search_query);

    var getCustomAttributesResult = await client.CabinetCustomAttributesGetAsync(cabinetSettings.RootCabinet, cancellation_token).ConfigureAwait(false);

    if (!getCustomAttributesResult.Success)
    {
      return (null, new SearchNodesResult(getCustomAttributesResult.ToStatusCode(), getCustomAttributesResult.ErrorMessage));
    }

    // When the query converts to null or has no evaluator, every fetched definition is returned
    // unfiltered.
    var matchedCustomAttributes = expression?.Evaluator == null
      ? getCustomAttributesResult.Value
      : getCustomAttributesResult.Value.Where(expression.Evaluator);

    // The sequence is lazy, so the Cast and Select run only when the caller enumerates it. Cast
    // throws there if an element is not a CustomAttributeDefinition. IsRequired and UseLookup are
    // interpolated to the strings True or False.
    var nodesEnumerable = matchedCustomAttributes
      .Cast<ApiClients.Models.CustomAttributeDefinition>()
      .Select(custom_attribute => new SearchNode
      {
        Id = $"{custom_attribute.Id}",
        IsContainer = false,
        Name = custom_attribute.Name,
        HasChildren = false,
        Properties = new Dictionary<string, string> { { "Id", $"{custom_attribute.Id}" }, { "Name", custom_attribute.Name }, { "Type", custom_attribute.TypeRaw }, { "IsRequired", $"{custom_attribute.IsRequired}" }, { "UseLookup", $"{custom_attribute.UseLookup}" } },
      });

    return (nodesEnumerable, null);
  }


  /// <summary>
  /// These keys must match the Properties dictionary keys built in Search. The boolean values are
  /// declared as String because Search stores them as text.
  /// </summary>
  public NodeProperty[] NodeProperties { get; } = [
    new NodeProperty("Id", "Id", NodePropertyTypes.String),
    new NodeProperty("Name", "Name", NodePropertyTypes.String),
    new NodeProperty("Type", "Type", NodePropertyTypes.String),
    new NodeProperty("IsRequired", "Is Required", NodePropertyTypes.String),
    new NodeProperty("UseLookup", "Use Lookup", NodePropertyTypes.String)
  ];
}
