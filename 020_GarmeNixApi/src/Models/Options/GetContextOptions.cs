/*
 * Holds the expand and namespace values for a context request and converts them into query
 * parameter pairs.
 */
using Newtonsoft.Json;
using GarmeNix.Api.Params;
using System.Collections.Generic;

namespace GarmeNix.Api.Models.Options
{
    public class GetContextOptions
    {
        [JsonProperty(PropertyName = "expand")]
        public string Expand { get; set; }

        /// <summary>
        /// The lower-case word namespace is a C# keyword, so the property uses the capitalized name
        /// while JSON and the query string keep the lower-case key.
        /// </summary>
        [JsonProperty(PropertyName = "namespace")]
        public string Namespace { get; set; }


        public List<KeyValuePair<string, string>> ToQueryParams()
        {
            var p = new QueryParamsBuilder();
            p.AddOptional("expand", Expand);
            p.AddOptional("namespace", Namespace);
            return p.QueryParams;
        }
    }
}
