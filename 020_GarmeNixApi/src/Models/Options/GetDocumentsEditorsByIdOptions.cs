/*
 * Holds the sort field and direction for listing a document's editors and converts them into query
 * parameter pairs through QueryParamsBuilder.
 */
using Newtonsoft.Json;
using GarmeNix.Api.Params;
using System.Collections.Generic;

namespace GarmeNix.Api.Models.Options
{
    public class GetDocumentsEditorsByIdOptions
    {
        [JsonProperty(PropertyName = "sortBy")]
        public string SortBy { get; set; }

        [JsonProperty(PropertyName = "sortDirection")]
        public string SortDirection { get; set; }


        /// <summary>
        /// The only keys passed from here are sortBy and then sortDirection.
        /// </summary>
        public List<KeyValuePair<string, string>> ToQueryParams()
        {
            var p = new QueryParamsBuilder();
            p.AddOptional("sortBy", SortBy);
            p.AddOptional("sortDirection", SortDirection);
            return p.QueryParams;
        }
    }
}
