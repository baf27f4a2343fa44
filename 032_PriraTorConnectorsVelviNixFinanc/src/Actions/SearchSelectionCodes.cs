/*
 * Exposes selection codes from the financials client as a searchable type for the connector SDK,
 * and turns the returned records into search nodes. The five entries in _searchFieldDefinitions
 * drive both the fields advertised by GetSearchTypesAsync and the parsing in LoadSearchParams, so
 * a query can only target fields declared there. ExecuteSearchAsync passes the parsed expression
 * and request options to the client. MakeSearchNodes maps each result to a node whose values come
 * from SelectionCodePropertyGetter, keyed by the property list that MakeSearchNodeProperties
 * builds. The string constants in Properties are the shared keys that tie search fields, node
 * properties and record members together.
 */
using PriraTor.Connectors.VelviNix.Financials.Localisation;
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Actions.Search;
using Microsoft.Extensions.Logging;
using VelviNix.FinancialsApis;
using VelviNix.FinancialsApis.Search;
using VelviNix.FinancialsApis.Search.SearchFields;

using WebApps = PriraTor.WebApps.Connectors.Sdk;

namespace PriraTor.Connectors.VelviNix.Financials.Actions;

using Actions = PriraTor.WebApps.Connectors.Sdk.Actions;

/// <summary>
/// Holds no mutable state. Its only field is a fixed list built once per instance, and no method
/// here changes it.
/// </summary>
internal class SearchSelectionCodes : ISearchHandler<SelectionCodeSearchFields, ISelectionCodeDetail>
{
    /// <summary>
    /// Registers nothing, so this search type adds no connector settings.
    /// </summary>
    public void AddSettingsDefinitions(ISettings setting_definitions)
    {}

    /// <summary>
    /// Returns exactly one search type, "SelectionCodes", with one search field per definition, in
    /// the same order as _searchFieldDefinitions. The result always carries a success status and
    /// completes synchronously.
    /// </summary>
    public Task<Actions.Search.GetSearchTypesResult> GetSearchTypesAsync(IContext context, LocalisationHelper localisation,
        ConnectionTypes connection_type, CancellationToken cancellation_token)
    {
        var search_type = new Actions.Search.SearchType("SelectionCodes", "Selection Codes", null);

        foreach (var field in this._searchFieldDefinitions)
            search_type.Fields.Add(new Actions.Search.SearchField(field.Id, field.DisplayName, field.Operators, field.DefaultValue));

        var result = new Actions.Search.GetSearchTypesResult(StatusCodes.Success, new[] { search_type });

        return Task.FromResult(result);
    }

    /// <summary>
    /// Delegates to SearchQueryConverter with the same definitions used to advertise fields, so the
    /// accepted field ids and operators stay in step with what GetSearchTypesAsync reported.
    /// Settings, localisation and connection type are not consulted.
    /// </summary>
    public ISearchElement<SelectionCodeSearchFields> LoadSearchParams(ISettings settings, LocalisationHelper localisation, ConnectionTypes connection_type,
        Actions.Search.SearchQuery search_query)
        => SearchQueryConverter.ToSearchExpression(search_query, this._searchFieldDefinitions);


    /// <summary>
    /// Ignores the settings and returns freshly constructed default options for every search.
    /// </summary>
    public RequestOptions LoadRequestOptions(ISettings setting)
        => new RequestOptions();

    /// <summary>
    /// Logs the start of the search, then hands the expression straight to the client. The
    /// collection is returned as the client produces it, with no paging or filtering here.
    /// </summary>
    public IApiCollection<ISelectionCodeDetail> ExecuteSearchAsync(IContext context, IFinancialsClient client, ISearchElement<SelectionCodeSearchFields> search_expression, RequestOptions request_options)
    {
        context.Logger.LogInformation("Searching Selection Codes");
        return client.SearchSelectionCodesAsync(search_expression, request_options);
    }


    /// <summary>
    /// Builds one node per selected item, using the selection code as the node id and the
    /// description as its name. When properties is null, the node's Properties is null. Otherwise
    /// each property id maps to the value SelectionCodePropertyGetter returns, which is null for
    /// ids it does not recognise. ToDictionary throws if properties holds the same id twice, for
    /// example when display_fields named a field twice.
    /// </summary>
    public IEnumerable<Actions.Search.ISearchNode> MakeSearchNodes(IEnumerable<ISelectionCodeDetail> selected_items, IEnumerable<Actions.NodeProperty>? properties)
    {
        var search_nodes = new Actions.Search.SearchNodeList();

        foreach (var item in selected_items)
        {
            search_nodes.Add(new Actions.Search.SearchNode
            {
                Id = item.SelectionCode,
                Name = item.Description,
                Properties = properties?.ToDictionary(x => x.Id, x => SelectionCodePropertyGetter(item, x.Id))
            }.AppendAdditionalPropertiesFrom(item));
        }

        return search_nodes;
    }

    /// <summary>
    /// Formats user field values. A bool becomes lowercase "true" or "false" instead of
    /// bool.ToString's "True"/"False". An int or double uses ToString with the current culture, so
    /// 2.5 may appear as "2,5". Any other type uses its own ToString, and null stays null.
    /// </summary>
    private static string? ConvertUserFieldToString(object? user_field_value) =>
        user_field_value switch
        {
            bool b   => b ? "true" : "false",
            int i    => i.ToString(),
            double d => d.ToString(),
            _        => user_field_value?.ToString()
        };

    /// <summary>
    /// Chooses which properties a node carries and their display labels.
    /// </summary>
    public IEnumerable<Actions.NodeProperty> MakeSearchNodeProperties(IEnumerable<string>? display_fields, LocalisationHelper localisation)
    {
        var properties = new List<Actions.NodeProperty>();
        var fields     = new List<string>();

        // A null or empty request falls back to every known property. Duplicates or unknown names
        // in a non-empty request are kept as given.
        if (display_fields == null || !display_fields.Any())
        {
            fields.AddRange(Properties.ALL);
        }
        else
        {
            fields.AddRange(display_fields);
        }

        // Five fields get a spaced label; for example, "SelectionCode" is shown as "Selection
        // Code". Every property is typed as a string.
        foreach (var field in fields)
        {
            switch (field)
            {
                case Properties.DESCRIPTION:
                    properties.Add(new Actions.NodeProperty(Properties.DESCRIPTION, Properties.DESCRIPTION, Actions.NodePropertyTypes.string_type));
                    break;
                case Properties.SELECTION_CODE:
                    properties.Add(new Actions.NodeProperty(Properties.SELECTION_CODE, "Selection Code", Actions.NodePropertyTypes.string_type));
                    break;
                case Properties.SELECTION_TYPE:
                    properties.Add(new Actions.NodeProperty(Properties.SELECTION_TYPE, "Selection Type", Actions.NodePropertyTypes.string_type));
                    break;
                case Properties.SHORT_DESCRIPTION:
                    properties.Add(new Actions.NodeProperty(Properties.SHORT_DESCRIPTION, "Short Description", Actions.NodePropertyTypes.string_type));
                    break;
                case Properties.STATUS_CODE:
                    properties.Add(new Actions.NodeProperty(Properties.STATUS_CODE, "Status Code", Actions.NodePropertyTypes.string_type));
                    break;
                // Narration and user fields, and any unrecognised name, use the raw id as their
                // label. An unrecognised name later yields a null value from
                // SelectionCodePropertyGetter.
                default:
                    properties.Add(new Actions.NodeProperty(field, field, Actions.NodePropertyTypes.string_type));
                    break;
            }
        }

        return properties;
    }

    /// <summary>
    /// Property ids shared by the search field definitions, the node properties and the getter.
    /// Changing a value here changes the key seen in all three places.
    /// </summary>
    private static class Properties
    {
        /// <summary>
        /// The 28 ids used when no display fields are requested. Because this is a HashSet, its
        /// enumeration order is not a documented guarantee, and the property order from
        /// MakeSearchNodeProperties may not follow this listing.
        /// </summary>
        public static readonly HashSet<string> ALL = new()
        {
            DESCRIPTION, SELECTION_CODE, SELECTION_TYPE, SHORT_DESCRIPTION, STATUS_CODE, NARRATION_1, NARRATION_2, NARRATION_3, USER_FIELD_1, USER_FIELD_2,
            USER_FIELD_3, USER_FIELD_4, USER_FIELD_5, USER_FIELD_6, USER_FIELD_7, USER_FIELD_8, USER_FIELD_9, USER_FIELD_10, USER_FIELD_11, USER_FIELD_12,
            USER_FIELD_13, USER_FIELD_14, USER_FIELD_15, USER_FIELD_16, USER_FIELD_17, USER_FIELD_18, USER_FIELD_19, USER_FIELD_20
        };
        public const string DESCRIPTION = "Description";
        public const string SELECTION_CODE = "SelectionCode";
        public const string SELECTION_TYPE = "SelectionType";
        public const string SHORT_DESCRIPTION = "ShortDescription";
        public const string STATUS_CODE = "StatusCode";
        public const string NARRATION_1 = "Narration1";
        public const string NARRATION_2 = "Narration2";
        public const string NARRATION_3 = "Narration3";
        public const string USER_FIELD_1 = "UserField1";
        public const string USER_FIELD_2 = "UserField2";
        public const string USER_FIELD_3 = "UserField3";
        public const string USER_FIELD_4 = "UserField4";
        public const string USER_FIELD_5 = "UserField5";
        public const string USER_FIELD_6 = "UserField6";
        public const string USER_FIELD_7 = "UserField7";
        public const string USER_FIELD_8 = "UserField8";
        public const string USER_FIELD_9 = "UserField9";
        public const string USER_FIELD_10 = "UserField10";
        public const string USER_FIELD_11 = "UserField11";
        public const string USER_FIELD_12 = "UserField12";
        public const string USER_FIELD_13 = "UserField13";
        public const string USER_FIELD_14 = "UserField14";
        public const string USER_FIELD_15 = "UserField15";
        public const string USER_FIELD_16 = "UserField16";
        public const string USER_FIELD_17 = "UserField17";
        public const string USER_FIELD_18 = "UserField18";
        public const string USER_FIELD_19 = "UserField19";
        public const string USER_FIELD_20 = "UserField20";
    }

    /// <summary>
    /// Maps a property id to the record's value as a string. Text members are returned as they are,
    /// the twenty user fields go through ConvertUserFieldToString, and any other id gives null.
    /// Matching is exact and case-sensitive, so "description" returns null.
    /// </summary>
    internal static string? SelectionCodePropertyGetter(ISelectionCodeDetail selection_code_item, string property_name)
    {
        return property_name switch
        {
            Properties.DESCRIPTION => selection_code_item.Description,
            Properties.SELECTION_CODE => selection_code_item.SelectionCode,
            Properties.SELECTION_TYPE => selection_code_item.SelectionType,
            Properties.SHORT_DESCRIPTION => selection_code_item.ShortDescription,
            Properties.STATUS_CODE => selection_code_item.StatusCode,
            Properties.NARRATION_1 => selection_code_item.Narration1,
            Properties.NARRATION_2 => selection_code_item.Narration2,
            Properties.NARRATION_3 => selection_code_item.Narration3,
            Properties.USER_FIELD_1 => ConvertUserFieldToString(selection_code_item.UserField1),
            Properties.USER_FIELD_2 => ConvertUserFieldToString(selection_code_item.UserField2),
            Properties.USER_FIELD_3 => ConvertUserFieldToString(selection_code_item.UserField3),
            Properties.USER_FIELD_4 => ConvertUserFieldToString(selection_code_item.UserField4),
            Properties.USER_FIELD_5 => ConvertUserFieldToString(selection_code_item.UserField5),
            Properties.USER_FIELD_6 => ConvertUserFieldToString(selection_code_item.UserField6),
            Properties.USER_FIELD_7 => ConvertUserFieldToString(selection_code_item.UserField7),
            Properties.USER_FIELD_8 => ConvertUserFieldToString(selection_code_item.UserField8),
            Properties.USER_FIELD_9 => ConvertUserFieldToString(selection_code_item.UserField9),
            Properties.USER_FIELD_10 => ConvertUserFieldToString(selection_code_item.UserField10),
            Properties.USER_FIELD_11 => ConvertUserFieldToString(selection_code_item.UserField11),
            Properties.USER_FIELD_12 => ConvertUserFieldToString(selection_code_item.UserField12),
            Properties.USER_FIELD_13 => ConvertUserFieldToString(selection_code_item.UserField13),
            Properties.USER_FIELD_14 => ConvertUserFieldToString(selection_code_item.UserField14),
            Properties.USER_FIELD_15 => ConvertUserFieldToString(selection_code_item.UserField15),
            Properties.USER_FIELD_16 => ConvertUserFieldToString(selection_code_item.UserField16),
            Properties.USER_FIELD_17 => ConvertUserFieldToString(selection_code_item.UserField17),
            Properties.USER_FIELD_18 => ConvertUserFieldToString(selection_code_item.UserField18),
            Properties.USER_FIELD_19 => ConvertUserFieldToString(selection_code_item.UserField19),
            Properties.USER_FIELD_20 => ConvertUserFieldToString(selection_code_item.UserField20),
            _ => null
        };
    }

    /// <summary>
    /// The only fields a search can target. Description and ShortDescription accept contains
    /// matches, while SelectionCode, SelectionType and StatusCode accept only equality. Each id
    /// reuses a Properties constant and maps to a SelectionCodeSearchFields member; for example,
    /// SelectionCode maps to Id and SelectionType to Type.
    /// </summary>
    private readonly IReadOnlyList<SearchFieldDefinition<SelectionCodeSearchFields>> _searchFieldDefinitions = [
        new SearchFieldDefinition<SelectionCodeSearchFields>(SearchSelectionCodes.Properties.DESCRIPTION, "Description", SearchFieldOperators.ContainsOnly, SelectionCodeSearchFields.Description),
        new SearchFieldDefinition<SelectionCodeSearchFields>(SearchSelectionCodes.Properties.SELECTION_CODE, "Selection Code", SearchFieldOperators.EqualsOnly, SelectionCodeSearchFields.Id),
        new SearchFieldDefinition<SelectionCodeSearchFields>(SearchSelectionCodes.Properties.SELECTION_TYPE, "Selection Type", SearchFieldOperators.EqualsOnly, SelectionCodeSearchFields.Type),
        new SearchFieldDefinition<SelectionCodeSearchFields>(SearchSelectionCodes.Properties.SHORT_DESCRIPTION, "Short Description", SearchFieldOperators.ContainsOnly, SelectionCodeSearchFields.ShortDescription),
        new SearchFieldDefinition<SelectionCodeSearchFields>(SearchSelectionCodes.Properties.STATUS_CODE, "Status Code", SearchFieldOperators.EqualsOnly, SelectionCodeSearchFields.StatusCode),
    ];
}
