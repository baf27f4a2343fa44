/*
 * Translates WorkTaskSearchFields values into string names and lists the search operators each
 * field accepts. Both methods scan the same twelve-entry table for the first entry whose Field
 * matches. Adding a searchable field needs one new Mapping with its name and TypeCode.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VelviNix.FinancialsApis.Search;
using VelviNix.FinancialsApis.Search.SearchFields;

namespace VelviNix.FinancialsApis.DataModel;

internal sealed class WorkTaskSearchFieldDataModelHandler : ISearchFieldHandler<WorkTaskSearchFields>
{
    /// <summary>
    /// TypeCode decides the operator set, and only TypeCode.String unlocks text matching.
    /// </summary>
    private record Mapping(WorkTaskSearchFields Field, string Name, TypeCode TypeCode);

    private readonly IReadOnlyList<Mapping> _map =
    [
        new Mapping(WorkTaskSearchFields.Description, "TASK_DESCR", TypeCode.String),
        new Mapping(WorkTaskSearchFields.EditedTaskNumber, "ED_TASK_NBR", TypeCode.String),
        new Mapping(WorkTaskSearchFields.Narration, "TASK_NARR", TypeCode.String),
        new Mapping(WorkTaskSearchFields.PercentComplete, "PERCENT_COMPLETE", TypeCode.Decimal),
        new Mapping(WorkTaskSearchFields.StageCode, "TASK_STAGE_CODE", TypeCode.String),
        new Mapping(WorkTaskSearchFields.StageDescription, "TASK_STAGE_DESC", TypeCode.String),
        new Mapping(WorkTaskSearchFields.Status, "TASK_STATUS", TypeCode.String),
        new Mapping(WorkTaskSearchFields.StatusDescription, "TASK_STATUS_DESC", TypeCode.String),
        new Mapping(WorkTaskSearchFields.TaskNumber, "TASK_NBRI", TypeCode.String),
        new Mapping(WorkTaskSearchFields.TypeCode, "TYPE_CODE", TypeCode.String),
        new Mapping(WorkTaskSearchFields.TypeDescription, "TYPE_DESC", TypeCode.String),
        new Mapping(WorkTaskSearchFields.WorkSystem, "WORK_SYS_NAME", TypeCode.String)
    ];

    public string MapFieldToString(WorkTaskSearchFields input_field)
    {
        // Throws ArgumentException for a field with no entry, so an unmapped field fails here
        // instead of yielding an empty name.
        return _map.FirstOrDefault(x => x.Field == input_field)?.Name ?? throw new ArgumentException($"Task search field {input_field} has no mapping");
    }

    public IReadOnlyList<SearchOperators> ValidFieldOperators(WorkTaskSearchFields search_field)
    {
        // An unmapped field gives a null TypeCode and falls to the default arm rather than
        // throwing. For example, PercentComplete, a Decimal, gets only Equals and NotEquals, while
        // Description gets all five string operators.
        return _map.FirstOrDefault(x => x.Field == search_field)?.TypeCode switch
        {
            TypeCode.String => [
                SearchOperators.Equals,
                SearchOperators.NotEquals,
                SearchOperators.Contains,
                SearchOperators.StartsWith,
                SearchOperators.EndsWith
            ],
            _ => [SearchOperators.Equals, SearchOperators.NotEquals]
        };
    }
}
