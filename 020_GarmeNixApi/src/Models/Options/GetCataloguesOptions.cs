/*
 * Holds the name filter, the sort settings and an expand value for listing catalogues, and turns
 * them into query parameter pairs through QueryParamsBuilder.
 */
using Newtonsoft.Json;
using GarmeNix.Api.Params;
using System.Collections.Generic;

namespace GarmeNix.Api.Models.Options
{
    public class GetCataloguesOptions
    {
        [JsonProperty(PropertyName = "expand")]
        public string Expand { get; set; }

        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

        [JsonProperty(PropertyName = "sortBy")]
        public string SortBy { get; set; }

        [JsonProperty(PropertyName = "sortDirection")]
        public string SortDirection { get; set; }


        /// <summary>
        /// Adds name, sortBy, sortDirection and expand in that order and returns the builder's
        /// list. sortBy and sortDirection are separate strings, and neither is checked against the
        /// other here.
        /// </summary>
        public List<KeyValuePair<string, string>> ToQueryParams()
        {
            var p = new QueryParamsBuilder();
            p.AddOptional("name", Name);
            p.AddOptional("sortBy", SortBy);
            p.AddOptional("sortDirection", SortDirection);
            p.AddOptional("expand", Expand);
            return p.QueryParams;
        }
    }
}
