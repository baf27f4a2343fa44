/*
 * Holds the sort settings and expand value for listing the subtypes of one definition, and
 * converts them into query parameter pairs.
 */
using Newtonsoft.Json;
using GarmeNix.Api.Params;
using System.Collections.Generic;

namespace GarmeNix.Api.Models.Options
{
    public class GetDefinitionsSubtypesByIdOptions
    {
        [JsonProperty(PropertyName = "expand")]
        public string Expand { get; set; }

        [JsonProperty(PropertyName = "sortBy")]
        public string SortBy { get; set; }

        [JsonProperty(PropertyName = "sortDirection")]
        public string SortDirection { get; set; }


        /// <summary>
        /// The sort fields go first and expand last, and each key is the same string as the
        /// property's JsonProperty name.
        /// </summary>
        public List<KeyValuePair<string, string>> ToQueryParams()
        {
            var p = new QueryParamsBuilder();
            p.AddOptional("sortBy", SortBy);
            p.AddOptional("sortDirection", SortDirection);
            p.AddOptional("expand", Expand);
            return p.QueryParams;
        }
    }
}
