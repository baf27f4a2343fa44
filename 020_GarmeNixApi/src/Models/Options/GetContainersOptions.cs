/*
 * Collects the filters for listing containers (name, definition id and recent user) along with
 * sort settings and an expand value, and converts them into query parameter pairs. Each property
 * is sent under the same key as its JSON name.
 */
using Newtonsoft.Json;
using GarmeNix.Api.Params;
using System.Collections.Generic;

namespace GarmeNix.Api.Models.Options
{
    public class GetContainersOptions
    {
        [JsonProperty(PropertyName = "definitionId")]
        public string DefinitionId { get; set; }

        [JsonProperty(PropertyName = "expand")]
        public string Expand { get; set; }

        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

        [JsonProperty(PropertyName = "recentlyUsedBy")]
        public string RecentlyUsedBy { get; set; }

        [JsonProperty(PropertyName = "sortBy")]
        public string SortBy { get; set; }

        [JsonProperty(PropertyName = "sortDirection")]
        public string SortDirection { get; set; }


        /// <summary>
        /// In this class expand is added first, then the three filters, then the two sort fields.
        /// The returned list is whatever the builder gathered from these six calls.
        /// </summary>
        public List<KeyValuePair<string, string>> ToQueryParams()
        {
            var p = new QueryParamsBuilder();
            p.AddOptional("expand", Expand);
            p.AddOptional("name", Name);
            p.AddOptional("definitionId", DefinitionId);
            p.AddOptional("recentlyUsedBy", RecentlyUsedBy);
            p.AddOptional("sortBy", SortBy);
            p.AddOptional("sortDirection", SortDirection);
            return p.QueryParams;
        }
    }
}
