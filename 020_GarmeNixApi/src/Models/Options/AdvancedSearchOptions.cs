/*
 * Holds the id and expand values for an advanced search request and turns them into query
 * parameter pairs through QueryParamsBuilder.
 */
using Newtonsoft.Json;
using GarmeNix.Api.Params;
using System.Collections.Generic;

namespace GarmeNix.Api.Models.Options
{
    public class AdvancedSearchOptions
    {
        [JsonProperty(PropertyName = "expand")]
        public string Expand { get; set; }

        [JsonProperty(PropertyName = "id")]
        public string Id { get; set; }


        /// <summary>
        /// Hands id and then expand to the builder's AddOptional, and returns whatever the builder
        /// collected as its QueryParams list.
        /// </summary>
        public List<KeyValuePair<string, string>> ToQueryParams()
        {
            var p = new QueryParamsBuilder();
            p.AddOptional("id", Id);
            p.AddOptional("expand", Expand);
            return p.QueryParams;
        }
    }
}
