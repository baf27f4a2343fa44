/*
 * Holds the settings for listing classifications, a bool for inactive entries plus string filter
 * and sort fields, and turns them into query parameter pairs.
 */
using Newtonsoft.Json;
using GarmeNix.Api.Params;
using System.Collections.Generic;

namespace GarmeNix.Api.Models.Options
{
    public class GetClassificationsOptions
    {
        [JsonProperty(PropertyName = "assignableBy")]
        public string AssignableBy { get; set; }

        /// <summary>
        /// A bool has no null state, so when it is left unset this is false and is still handed to
        /// the builder as false.
        /// </summary>
        [JsonProperty(PropertyName = "includeInactive")]
        public bool IncludeInactive { get; set; }

        [JsonProperty(PropertyName = "sortBy")]
        public string SortBy { get; set; }

        [JsonProperty(PropertyName = "sortDirection")]
        public string SortDirection { get; set; }


        public List<KeyValuePair<string, string>> ToQueryParams()
        {
            var p = new QueryParamsBuilder();
            // includeInactive goes first and is passed as a bool, so whether false reaches the
            // query string depends on how the builder handles bools.
            p.AddOptional("includeInactive", IncludeInactive);
            p.AddOptional("assignableBy", AssignableBy);
            p.AddOptional("sortBy", SortBy);
            p.AddOptional("sortDirection", SortDirection);
            return p.QueryParams;
        }
    }
}
