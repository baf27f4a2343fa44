/*
 * Exposes work-task search: it declares the searchable fields and the displayable task properties,
 * builds the search form, and merges a configured filter expression with the user's query into one
 * search tree. It then runs that tree through the financials client and turns each returned task
 * into a search node. The field definitions feed both the form and the query conversion. The
 * property mappings feed both the column list and each node's values, so one entry per field keeps
 * the two in step.
 */
using System.Globalization;
using PriraTor.Connectors.VelviNix.Financials.Common;
using PriraTor.Connectors.VelviNix.Financials.Localisation;
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Actions;
using PriraTor.WebApps.Connectors.Sdk.Actions.Search;
using PriraTor.WebApps.Connectors.Search.Parsing;
using Microsoft.Extensions.Logging;
using VelviNix.FinancialsApis;
using VelviNix.FinancialsApis.Search;
using VelviNix.FinancialsApis.Search.SearchFields;

namespace PriraTor.Connectors.VelviNix.Financials.Actions;

internal sealed class SearchWorkTasks : ISearchHandler<WorkTaskSearchFields, IWorkTaskDetails>
{
    /// <summary>
    /// Settings key used both to register the filter setting and to read it back in
    /// LoadSearchParams, so both uses stay tied to this one constant.
    /// </summary>
    private const string FilterExpression = "FilterExpression";
    /// <summary>
    /// Each entry pairs a form id and label with its allowed operators and its enum field.
    /// PercentComplete takes equality only, while every other field takes text operators.
    /// </summary>
    private readonly IReadOnlyList<SearchFieldDefinition<WorkTaskSearchFields>> _searchFieldDefinitions = new List<SearchFieldDefinition<WorkTaskSearchFields>>
    {
        new("Description", "Description", SearchFieldOperators.TextOperators, WorkTaskSearchFields.Description),
        new("EditedTaskNumber", "Edited Task Number", SearchFieldOperators.TextOperators, WorkTaskSearchFields.EditedTaskNumber),
        new("Narration", "Narration", SearchFieldOperators.TextOperators, WorkTaskSearchFields.Narration),
        new("PercentComplete", "Percent Complete", SearchFieldOperators.EqualsOnly, WorkTaskSearchFields.PercentComplete),
        new("StageCode", "Stage Code", SearchFieldOperators.TextOperators, WorkTaskSearchFields.StageCode),
        new("StageDescription", "Stage Description", SearchFieldOperators.TextOperators, WorkTaskSearchFields.StageDescription),
        new("Status", "Status", SearchFieldOperators.TextOperators, WorkTaskSearchFields.Status),
        new("StatusDescription", "Status Description", SearchFieldOperators.TextOperators, WorkTaskSearchFields.StatusDescription),
        new("TaskNumber", "Task Number", SearchFieldOperators.TextOperators, WorkTaskSearchFields.TaskNumber),
        new("TypeCode", "Type Code", SearchFieldOperators.TextOperators, WorkTaskSearchFields.TypeCode),
        new("TypeDescription", "Type Description", SearchFieldOperators.TextOperators, WorkTaskSearchFields.TypeDescription),
        new("WorkSystem", "Work System", SearchFieldOperators.TextOperators, WorkTaskSearchFields.WorkSystem)
    };

    /// <summary>
    /// PercentComplete is formatted with the invariant culture, so a fractional value is written
    /// with a dot whatever the current culture is.
    /// </summary>
    private IReadOnlyList<NodePropertyMapping> _nodePropertyMappings = new List<NodePropertyMapping>
    {
        new("Description", "Description", NodePropertyTypes.String, x => x.Description),
        new("EditedTaskNumber", "Edited Task Number", NodePropertyTypes.String, x => x.EditedTaskNumber),
        new("Narration", "Narration", NodePropertyTypes.String, x => x.Narration),
        new("PercentComplete", "Percent Complete", NodePropertyTypes.Numeric, x => x.PercentComplete.ToString(CultureInfo.InvariantCulture)),
        new("StageCode", "Stage Code", NodePropertyTypes.String, x => x.StageCode),
        new("StageDescription", "Stage Description", NodePropertyTypes.String, x => x.StageDescription),
        new("Status", "Status", NodePropertyTypes.String, x => x.Status),
        new("StatusDescription", "Status Description", NodePropertyTypes.String, x => x.StatusDescription),
        new("TaskNumber", "Task Number", NodePropertyTypes.String, x => x.TaskNumber),
        new("TypeCode", "Type Code", NodePropertyTypes.String, x => x.TypeCode),
        new("TypeDescription", "Type Description", NodePropertyTypes.String, x => x.TypeDescription),
        new("WorkSystem", "Work System", NodePropertyTypes.String, x => x.WorkSystem)
    };

    public void AddSettingsDefinitions(ISettings setting_definitions)
    {
        // Free-text setting holding a query in the syntax SearchParser accepts. It is combined
        // with every user search.
        setting_definitions.AddTextSetting(FilterExpression, "Filter Expression", "The filter expression to use for the search");
    }

    public Task<GetSearchTypesResult> GetSearchTypesAsync(
        IContext context,
        LocalisationHelper localisation,
        ConnectionTypes connection_type,
        CancellationToken cancellationToken)
    {
        // One search type, "Task", gets one form field for each definition, in list order.
        var searchFormType = new SearchType("Task", "Task", null);
        foreach (var x in _searchFieldDefinitions)
        {
            searchFormType.Fields.Add(new SearchField(x.Id, x.DisplayName, x.Operators, x.DefaultValue));
        }

        return Task.FromResult(new GetSearchTypesResult(StatusCodes.Ok, new List<SearchType> { searchFormType }));
    }

    public ISearchElement<WorkTaskSearchFields> LoadSearchParams(
        ISettings settings,
        LocalisationHelper localisation,
        ConnectionTypes connection_type,
        SearchQuery search_query)
    {
        var elements = new List<ISearchElement<WorkTaskSearchFields>>();

        // first add the filter expression
        var filterExpression = settings[FilterExpression].Value;
        // A null or empty filter adds nothing, so only the search-box query remains.
        if (!string.IsNullOrEmpty(filterExpression))
        {
            // The filter text is parsed into a generic tree, then mapped to typed
            // WorkTaskSearchFields elements by the field mapper.
            var mapper = new SearchElementMapper<WorkTaskSearchFields>(new WorkTaskSearchElementFieldMapper());
            var search  = new SearchParser().Parse(filterExpression);
            elements.Add(mapper.Map(search));
        }

        // Then add the search box elements
        var searchExpression = SearchQueryConverter.ToSearchExpression(search_query, _searchFieldDefinitions);
        // The converter can return null, for example when the query supplies no terms; in that
        // case nothing is added.
        if (searchExpression is not null)
        {
            elements.Add(searchExpression);
        }

        // The elements are joined with AND, so a task must match both the configured filter and
        // the user's query. The list holds zero, one or two elements when it reaches here.
        return SearchBuilder.Reduce(global::VelviNix.FinancialsApis.LogicalOperators.And, elements.ToArray());
    }

    public RequestOptions LoadRequestOptions(ISettings setting)
    {
        // Settings are not consulted; every search uses default request options.
        return new RequestOptions();
    }

    public IApiCollection<IWorkTaskDetails> ExecuteSearchAsync(
        IContext context,
        IFinancialsClient client,
        ISearchElement<WorkTaskSearchFields> search_expression,
        RequestOptions request_options)
    {
        context.Logger.LogInformation("Searching Task list");
        // The client's collection is returned as is; this method only adds a log line.
        return client.SearchTaskListAsync(search_expression, request_options);
    }

    public IEnumerable<NodeProperty> MakeSearchNodeProperties(IEnumerable<string> display_fields, LocalisationHelper localisation)
    {
        // With no requested fields, every mapping is shown in declaration order.
        if (!display_fields.Any())
        {
            display_fields = _nodePropertyMappings.Select(x => x.Id).ToArray();
        }

        foreach (var display_field in display_fields)
        {
            // Matching ignores case under the current culture. Unknown ids are skipped without
            // error, and a repeated id yields a repeated property. The output follows the order of
            // display_fields.
            var mapping = _nodePropertyMappings.FirstOrDefault(x => x.Id.Equals(display_field, StringComparison.CurrentCultureIgnoreCase));
            if (mapping is not null)
            {
                yield return new NodeProperty(mapping.Id, mapping.DisplayName, mapping.Type);
            }
        }
    }

    public IEnumerable<ISearchNode> MakeSearchNodes(IEnumerable<IWorkTaskDetails> items, IEnumerable<NodeProperty> properties)
    {
        // Every node carries all mapped properties regardless of the requested columns. Extra
        // properties from the item are then appended.
        return items.Select(x => MapSearchNode(x).AppendAdditionalPropertiesFrom(x));
    }

    private SearchNode MapSearchNode(IWorkTaskDetails item)
    {
        // The task number becomes the node id and the description its name. ToDictionary throws on
        // a repeated key, so mapping ids must stay unique.
        return new SearchNode
        {
            Id = item.TaskNumber,
            Name = item.Description,
            Properties = _nodePropertyMappings.ToDictionary(x => x.Id, x => x.ValueGetter(item))
        };
    }

    /// <summary>
    /// One mapping drives both a column definition (id, label, type) and, through ValueGetter, that
    /// column's string value for each task.
    /// </summary>
    private record NodePropertyMapping(
        string Id,
        string DisplayName,
        NodePropertyTypes Type,
        Func<IWorkTaskDetails, string> ValueGetter);
}
