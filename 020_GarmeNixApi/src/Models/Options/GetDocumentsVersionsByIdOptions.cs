/*
 * Holds the sort settings, a state filter and an expand value for listing a document's versions,
 * and converts them into query parameter pairs.
 */
using Newtonsoft.Json;
using GarmeNix.Api.Params;
using System.Collections.Generic;

namespace GarmeNix.Api.Models.Options
{
    public class GetDocumentsVersionsByIdOptions
    {
        [JsonProperty(PropertyName = "expand")]
        public string Expand { get; set; }

        [JsonProperty(PropertyName = "sortBy")]
        public string SortBy { get; set; }

        [JsonProperty(PropertyName = "sortDirection")]
        public string SortDirection { get; set; }

        /// <summary>
        /// State is a free-form string, and its values are neither checked nor restricted here.
        /// </summary>
        [JsonProperty(PropertyName = "state")]
        public string State { get; set; }


        /// <summary>
        /// Adds sortBy, sortDirection, state and expand in that order and returns the builder's
        /// QueryParams list.
        /// </summary>
        public List<KeyValuePair<string, string>> ToQueryParams()
        {
            var p = new QueryParamsBuilder();
            p.AddOptional("sortBy", SortBy);
            p.AddOptional("sortDirection", SortDirection);
            p.AddOptional("state", State);
            p.AddOptional("expand", Expand);
            return p.QueryParams;
        }
    }
}
