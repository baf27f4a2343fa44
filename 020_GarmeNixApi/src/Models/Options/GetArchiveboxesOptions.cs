/*
 * Collects the filter and sort settings for listing archive boxes and converts them into query
 * parameter pairs. Each string property is sent under the same key as its JsonProperty name, so
 * the JSON form and the query string share names.
 */
using Newtonsoft.Json;
using GarmeNix.Api.Params;
using System.Collections.Generic;

namespace GarmeNix.Api.Models.Options
{
    public class GetArchiveboxesOptions
    {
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
        /// Passes name, recentlyUsedBy, sortBy, sortDirection and expand to the builder in that
        /// order, then returns the builder's QueryParams list.
        /// </summary>
        public List<KeyValuePair<string, string>> ToQueryParams()
        {
            var p = new QueryParamsBuilder();
            p.AddOptional("name", Name);
            p.AddOptional("recentlyUsedBy", RecentlyUsedBy);
            p.AddOptional("sortBy", SortBy);
            p.AddOptional("sortDirection", SortDirection);
            p.AddOptional("expand", Expand);
            return p.QueryParams;
        }
    }
}
