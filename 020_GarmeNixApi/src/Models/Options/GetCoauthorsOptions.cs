/*
 * Holds the sort fields, an expand value and the recently-coauthored filter for listing coauthors,
 * and converts them into query parameter pairs through QueryParamsBuilder.
 */
using Newtonsoft.Json;
using GarmeNix.Api.Params;
using System.Collections.Generic;

namespace GarmeNix.Api.Models.Options
{
    public class GetCoauthorsOptions
    {
        [JsonProperty(PropertyName = "expand")]
        public string Expand { get; set; }

        [JsonProperty(PropertyName = "recentlyCoauthoredWith")]
        public string RecentlyCoauthoredWith { get; set; }

        [JsonProperty(PropertyName = "sortBy")]
        public string SortBy { get; set; }

        [JsonProperty(PropertyName = "sortDirection")]
        public string SortDirection { get; set; }


        /// <summary>
        /// Unlike most option classes here, sortDirection is added before sortBy, with expand and
        /// recentlyCoauthoredWith between them. The returned list is whatever the builder gathered
        /// from these four calls.
        /// </summary>
        public List<KeyValuePair<string, string>> ToQueryParams()
        {
            var p = new QueryParamsBuilder();
            p.AddOptional("sortDirection", SortDirection);
            p.AddOptional("expand", Expand);
            p.AddOptional("recentlyCoauthoredWith", RecentlyCoauthoredWith);
            p.AddOptional("sortBy", SortBy);
            return p.QueryParams;
        }
    }
}
