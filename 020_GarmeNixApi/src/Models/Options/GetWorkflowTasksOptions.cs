/*
 * Holds the filter and sort options for listing workflow tasks, each mapped to a JSON name through
 * JsonProperty. ToQueryParams turns them into a list of query-string name and value pairs through
 * QueryParamsBuilder. The query names are the same strings as the JSON names. The pairs are added
 * in the order of the AddOptional calls, which differs from the order of the property
 * declarations.
 */
using Newtonsoft.Json;
using GarmeNix.Api.Common;
using GarmeNix.Api.Params;
using System.Collections.Generic;

namespace GarmeNix.Api.Models.Options
{
    public class GetWorkflowTasksOptions
    {
        [JsonProperty(PropertyName = "assignedTo")]
        public string AssignedTo { get; set; }

        /// <summary>
        /// Completed, Suspended and Unlocked are non-nullable bools, so every options object
        /// carries a value for them, false by default, and they are passed to AddOptional like the
        /// string options.
        /// </summary>
        [JsonProperty(PropertyName = "completed")]
        public bool Completed { get; set; }

        [JsonProperty(PropertyName = "created")]
        public string Created { get; set; }

        [JsonProperty(PropertyName = "definitionId")]
        public string DefinitionId { get; set; }

        [JsonProperty(PropertyName = "dueDate")]
        public string DueDate { get; set; }

        [JsonProperty(PropertyName = "expand")]
        public string Expand { get; set; }

        [JsonProperty(PropertyName = "lockedTo")]
        public string LockedTo { get; set; }

        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

        [JsonProperty(PropertyName = "onlyAssignedTo")]
        public string OnlyAssignedTo { get; set; }

        [JsonProperty(PropertyName = "priority")]
        public string Priority { get; set; }

        [JsonProperty(PropertyName = "slip")]
        public string Slip { get; set; }

        [JsonProperty(PropertyName = "sortBy")]
        public string SortBy { get; set; }

        [JsonProperty(PropertyName = "sortDirection")]
        public string SortDirection { get; set; }

        [JsonProperty(PropertyName = "suspended")]
        public bool Suspended { get; set; }

        [JsonProperty(PropertyName = "unlocked")]
        public bool Unlocked { get; set; }

        [JsonProperty(PropertyName = "workflow")]
        public string Workflow { get; set; }

        /// <summary>
        /// Each call starts from a new QueryParamsBuilder, so nothing from an earlier call is
        /// carried into the result.
        /// </summary>
        public List<KeyValuePair<string, string>> ToQueryParams()
        {
            var qb = new QueryParamsBuilder();

            // Query names are written out literally here. Renaming a JsonProperty does not change
            // them, so both places must be kept in step.
            qb.AddOptional("workflow", Workflow);
            qb.AddOptional("created", Created);
            qb.AddOptional("dueDate", DueDate);
            qb.AddOptional("completed", Completed);
            qb.AddOptional("priority", Priority);
            qb.AddOptional("assignedTo", AssignedTo);
            qb.AddOptional("onlyAssignedTo", OnlyAssignedTo);
            qb.AddOptional("suspended", Suspended);
            qb.AddOptional("unlocked", Unlocked);
            qb.AddOptional("lockedTo", LockedTo);
            qb.AddOptional("definitionId", DefinitionId);
            qb.AddOptional("expand", Expand);
            qb.AddOptional("sortDirection", SortDirection);
            qb.AddOptional("name", Name);
            qb.AddOptional("sortBy", SortBy);
            qb.AddOptional("slip", Slip);

            return qb.QueryParams;
        }
    }
}
