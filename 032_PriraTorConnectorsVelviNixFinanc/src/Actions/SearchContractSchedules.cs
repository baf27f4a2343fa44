/*
 * Runs a contract schedule search for the financials connector: it describes the searchable
 * fields, turns a saved filter and a user query into one search element, runs the search through
 * the client and turns the results into display columns and nodes. The setting that
 * AddSettingsDefinitions registers is the one LoadSearchParams reads back. The element
 * LoadSearchParams builds is the one ExecuteSearchAsync hands to the client. Two parallel tables
 * hold the same fourteen field Ids: one drives what can be searched, the other what can be shown
 * and how each value becomes text.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net.Http.Json;
using System.Threading;
using System.Threading.Tasks;
using PriraTor.Connectors.VelviNix.Financials.Actions;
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

/// <summary>
/// Handler typed on the ContractScheduleSearchFields enum for queries and on
/// IContractScheduleDetails for results; apart from the two fixed tables it keeps no state between
/// calls.
/// </summary>
internal class SearchContractSchedules : ISearchHandler<ContractScheduleSearchFields, IContractScheduleDetails>
{
    /// <summary>
    /// Fields a query may use, in the order they are published. Text fields get the text operator
    /// set, while the schedule, version and amount fields allow equality only. The same list feeds
    /// both GetSearchTypesAsync and ToSearchExpression, so the fields users see and the fields a
    /// query is translated from stay in step. The empty last argument becomes each SearchField's
    /// default value.
    /// </summary>
    private readonly IReadOnlyList<SearchFieldDefinition<ContractScheduleSearchFields>> _searchFieldDefinitions = new[]
    {
        new SearchFieldDefinition<ContractScheduleSearchFields>(
            "ContractNumber",
            "Contract Number",
            SearchFieldOperators.TextOperators,
            ContractScheduleSearchFields.ContractNumber,
            ""
        ),
        new SearchFieldDefinition<ContractScheduleSearchFields>(
            "ContractSchedule",
            "Contract Schedule",
            SearchFieldOperators.EqualsOnly,
            ContractScheduleSearchFields.ContractSchedule,
            ""
        ),
        new SearchFieldDefinition<ContractScheduleSearchFields>(
            "ContractSystem",
            "Contract System",
            SearchFieldOperators.TextOperators,
            ContractScheduleSearchFields.ContractSystem,
            ""
        ),
        new SearchFieldDefinition<ContractScheduleSearchFields>(
            "ContractVersion",
            "Contract Version",
            SearchFieldOperators.EqualsOnly,
            ContractScheduleSearchFields.ContractVersion,
            ""
        ),
        new SearchFieldDefinition<ContractScheduleSearchFields>(
            "MoreInformation",
            "More Information",
            SearchFieldOperators.TextOperators,
            ContractScheduleSearchFields.MoreInformation,
            ""
        ),
        new SearchFieldDefinition<ContractScheduleSearchFields>(
            "OutstandingInvoiceAmountExclusive",
            "Outstanding Invoice Amount Exclusive",
            SearchFieldOperators.EqualsOnly,
            ContractScheduleSearchFields.OutstandingInvoiceAmountExclusive,
            ""
        ),
        new SearchFieldDefinition<ContractScheduleSearchFields>(
            "OutstandingInvoiceAmountInclusive",
            "Outstanding Invoice Amount Inclusive",
            SearchFieldOperators.EqualsOnly,
            ContractScheduleSearchFields.OutstandingInvoiceAmountInclusive,
            ""
        ),
        new SearchFieldDefinition<ContractScheduleSearchFields>(
            "Party",
            "Party",
            SearchFieldOperators.TextOperators,
            ContractScheduleSearchFields.Party,
            ""
        ),
        new SearchFieldDefinition<ContractScheduleSearchFields>(
            "PartySystem",
            "Party System",
            SearchFieldOperators.TextOperators,
            ContractScheduleSearchFields.PartySystem,
            ""
        ),
        new SearchFieldDefinition<ContractScheduleSearchFields>(
            "ScheduleAmountExclusive",
            "Schedule Amount Exclusive",
            SearchFieldOperators.EqualsOnly,
            ContractScheduleSearchFields.ScheduleAmountExclusive,
            ""
        ),
        new SearchFieldDefinition<ContractScheduleSearchFields>(
            "ScheduleAmountInclusive",
            "Schedule Amount Inclusive",
            SearchFieldOperators.EqualsOnly,
            ContractScheduleSearchFields.ScheduleAmountInclusive,
            ""
        ),
        new SearchFieldDefinition<ContractScheduleSearchFields>(
            "ScheduleType",
            "Schedule Type",
            SearchFieldOperators.TextOperators,
            ContractScheduleSearchFields.ScheduleType,
            ""
        ),
        new SearchFieldDefinition<ContractScheduleSearchFields>(
            "StatusCode",
            "Status Code",
            SearchFieldOperators.TextOperators,
            ContractScheduleSearchFields.StatusCode,
            ""
        ),
        new SearchFieldDefinition<ContractScheduleSearchFields>(
            "StatusDescription",
            "Status Description",
            SearchFieldOperators.TextOperators,
            ContractScheduleSearchFields.StatusDescription,
            ""
        ),
    };

    /// <summary>
    /// Key under which the filter text is stored; both AddSettingsDefinitions and LoadSearchParams
    /// use this constant, so editing it changes the stored setting name for both.
    /// </summary>
    private const string FilterExpression = "FilterExpression";

    public void AddSettingsDefinitions(ISettings setting_definitions)
    {
        // Registers a single free-text setting whose contents LoadSearchParams parses with
        // SearchParser, so it must be written in that parser's syntax.
        setting_definitions.AddTextSetting(FilterExpression, "Filter Expression", "The filter expression to use for the search");
    }

    /// <summary>
    /// Returns one search type, built synchronously and wrapped with Task.FromResult; the context,
    /// localisation, connection type and token do not change the result.
    /// </summary>
    public Task<GetSearchTypesResult> GetSearchTypesAsync(IContext context, LocalisationHelper localisation, ConnectionTypes connection_type, CancellationToken cancellationToken)
    {
        var search_type = new SearchType("Schedule", "Schedule");

        foreach (var field in _searchFieldDefinitions)
        {
            // Copies each definition's Id, display name, operators and default value into a
            // SearchField, keeping the table order.
            search_type.Fields.Add(new SearchField(field.Id, field.DisplayName, field.Operators, field.DefaultValue));
        }

        return Task.FromResult(new GetSearchTypesResult(StatusCodes.Ok, new[] { search_type }));
    }

    /// <summary>
    /// Builds the search element from up to two parts, the saved filter expression and the user's
    /// query. For example, a filter setting plus a query on Party gives two elements joined with
    /// And, so a schedule must match both. With no filter setting, only the query element is passed
    /// on.
    /// </summary>
    public ISearchElement<ContractScheduleSearchFields> LoadSearchParams(ISettings settings, LocalisationHelper localisation, ConnectionTypes connection_type, SearchQuery search_query)
    {
        var search_expressions = new List<ISearchElement<ContractScheduleSearchFields>>();
        var filter_expression = settings[FilterExpression].Value;

        // A null or empty setting adds nothing, so the search then rests on the query alone.
        if (!string.IsNullOrEmpty(filter_expression))
        {
            // The parser yields generic search elements; the mapper then converts their field
            // names to ContractScheduleSearchFields values using the contract schedule field
            // mapper.
            var field_mapper = new SearchElementMapper<ContractScheduleSearchFields>(new ContractScheduleSearchElementFieldMapper());
            var search_element = new SearchParser().Parse(filter_expression);

            search_expressions.Add(field_mapper.Map(search_element));
        }

        // A null result is skipped below, so the list holds only elements that were actually
        // built.
        var query_search_expression = search_query.ToSearchExpression(_searchFieldDefinitions);

        if (query_search_expression is not null)
        {
            search_expressions.Add(query_search_expression);
        }

        // Joins the collected parts with And; the array may hold zero, one or two elements,
        // depending on the setting and the query.
        return SearchBuilder.Reduce(global::VelviNix.FinancialsApis.LogicalOperators.And, search_expressions.ToArray());
    }

    /// <summary>
    /// Ignores its settings and returns a fresh default RequestOptions for every search.
    /// </summary>
    public RequestOptions LoadRequestOptions(ISettings setting)
    {
        return new RequestOptions();
    }

    public IApiCollection<IContractScheduleDetails> ExecuteSearchAsync(IContext context, IFinancialsClient client, ISearchElement<ContractScheduleSearchFields> search_expression, RequestOptions request_options)
    {
        context.Logger.LogInformation("Searching Contract Schedule list");

        // The client's collection is returned as it comes, with no paging or filtering applied
        // here.
        var result = client.SearchContractScheduleListAsync(search_expression, request_options);

        return result;
    }

    /// <summary>
    /// Chooses display columns. An empty selection means every mapping in table order. Otherwise
    /// each requested name is matched against the mappings, unknown names are dropped, and a name
    /// listed twice yields two properties. Because this is an iterator, none of it runs until the
    /// result is enumerated.
    /// </summary>
    public IEnumerable<NodeProperty> MakeSearchNodeProperties(IEnumerable<string> display_fields, LocalisationHelper localisation)
    {
        if (!display_fields.Any())
        {
            display_fields = _nodePropertyMappings.Select(x => x.Id).ToArray();
        }

        foreach (var display_field in display_fields)
        {
            // Scans the fourteen mappings for each requested name, comparing with the current
            // culture and ignoring case, so "partysystem" matches PartySystem.
            var mapping = _nodePropertyMappings.FirstOrDefault(x => x.Id.Equals(display_field, StringComparison.CurrentCultureIgnoreCase));

            if (mapping is not null)
            {
                yield return new NodeProperty(mapping.Id, mapping.DisplayName, mapping.Type);
            }
        }
    }

    /// <summary>
    /// Lazy: each item is mapped only when the caller's enumeration reaches it.
    /// </summary>
    public IEnumerable<ISearchNode> MakeSearchNodes(IEnumerable<IContractScheduleDetails> items, IEnumerable<NodeProperty> properties)
    {
        foreach (var item in items)
        {
            // MapSearchNode fills the fixed Id, Name and properties first, and
            // AppendAdditionalPropertiesFrom is then applied to that node using the same item.
            yield return MapSearchNode(item).AppendAdditionalPropertiesFrom(item);
        }
    }

    /// <summary>
    /// For example, system "A", number "C1", version 3 and schedule 2 give Id "A|C1|3|2" and Name
    /// "2".
    /// </summary>
    private SearchNode MapSearchNode(IContractScheduleDetails schedule)
    {
        // Id combines the contract system, contract number, contract version and schedule number,
        // so schedules with the same number in different contracts get their own node Id. Name is
        // the schedule number. Numbers are written with the invariant culture so the text does not
        // change between server locales. Properties always hold every mapped field, whatever the
        // display selection. ToDictionary throws if two mappings share an Id.
        var node = new SearchNode
        {
            Id = string.Join("|", schedule.ContractSystem, schedule.ContractNumber,
                schedule.ContractVersion.ToString(CultureInfo.InvariantCulture),
                schedule.ContractSchedule.ToString(CultureInfo.InvariantCulture)),
            Name = schedule.ContractSchedule.ToString(CultureInfo.InvariantCulture),
            Properties = _nodePropertyMappings.ToDictionary(x => x.Id, x => x.ValueGetter(schedule))
        };

        return node;
    }

    /// <summary>
    /// One display column: the Id used both as the property key and for matching display fields,
    /// its label, its declared type and the function that turns a schedule into text.
    /// </summary>
    private record NodePropertyMapping(
        string Id,
        string DisplayName,
        NodePropertyTypes Type,
        Func<IContractScheduleDetails, string> ValueGetter
    );

    /// <summary>
    /// Display table with the same Ids, in the same order, as _searchFieldDefinitions. Numeric
    /// values are written with the invariant culture, so any decimal separator is a dot, while
    /// string fields are passed through unchanged. Ids must stay unique because MapSearchNode
    /// builds a dictionary keyed on them.
    /// </summary>
    private IReadOnlyList<NodePropertyMapping> _nodePropertyMappings = new[]
    {
        new NodePropertyMapping(
           "ContractNumber",
           "Contract Number",
           NodePropertyTypes.String,
           x => x.ContractNumber
        ),
        new NodePropertyMapping(
           "ContractSchedule",
           "Contract Schedule",
           NodePropertyTypes.Integer,
           x => x.ContractSchedule.ToString(CultureInfo.InvariantCulture)
        ),
        new NodePropertyMapping(
           "ContractSystem",
           "Contract System",
           NodePropertyTypes.String,
           x => x.ContractSystem
        ),
        new NodePropertyMapping(
           "ContractVersion",
           "Contract Version",
           NodePropertyTypes.Integer,
           x => x.ContractVersion.ToString(CultureInfo.InvariantCulture)
        ),
        new NodePropertyMapping(
           "MoreInformation",
           "More Information",
           NodePropertyTypes.String,
           x => x.MoreInformation
        ),
        new NodePropertyMapping(
           "OutstandingInvoiceAmountExclusive",
           "Outstanding Invoice Amount Exclusive",
           NodePropertyTypes.Integer,
           x => x.OutstandingInvoiceAmountExclusive.ToString(CultureInfo.InvariantCulture)
        ),
        new NodePropertyMapping(
           "OutstandingInvoiceAmountInclusive",
           "Outstanding Invoice Amount Inclusive",
           NodePropertyTypes.Integer,
           x => x.OutstandingInvoiceAmountInclusive.ToString(CultureInfo.InvariantCulture)
        ),
        new NodePropertyMapping(
           "Party",
           "Party",
           NodePropertyTypes.String,
           x => x.Party
        ),
        new NodePropertyMapping(
           "PartySystem",
           "Party System",
           NodePropertyTypes.String,
           x => x.PartySystem
        ),
        new NodePropertyMapping(
           "ScheduleAmountExclusive",
           "Schedule Amount Exclusive",
           NodePropertyTypes.Integer,
           x => x.ScheduleAmountExclusive.ToString(CultureInfo.InvariantCulture)
        ),
        new NodePropertyMapping(
           "ScheduleAmountInclusive",
           "Schedule Amount Inclusive",
           NodePropertyTypes.Integer,
           x => x.ScheduleAmountInclusive.ToString(CultureInfo.InvariantCulture)
        ),
        new NodePropertyMapping(
           "ScheduleType",
           "Schedule Type",
           NodePropertyTypes.String,
           x => x.ScheduleType
        ),
        new NodePropertyMapping(
           "StatusCode",
           "Status Code",
           NodePropertyTypes.String,
           x => x.StatusCode
        ),
        new NodePropertyMapping(
           "StatusDescription",
           "Status Description",
           NodePropertyTypes.String,
           x => x.StatusDescription
        )
    };
}
