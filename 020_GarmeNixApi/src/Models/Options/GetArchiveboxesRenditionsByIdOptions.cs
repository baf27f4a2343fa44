/*
 * Carries the version, type, format, sort and expand settings for fetching the renditions of one
 * archive box, and converts them into query parameter pairs through QueryParamsBuilder.
 */
using Newtonsoft.Json;
using GarmeNix.Api.Params;
using System;
using System.Collections.Generic;

namespace GarmeNix.Api.Models.Options
{
    public class GetArchiveboxesRenditionsByIdOptions
    {
        [JsonProperty(PropertyName = "expand")]
        public string Expand { get; set; }

        [JsonProperty(PropertyName = "format")]
        public string Format { get; set; }

        [JsonProperty(PropertyName = "sort")]
        public string Sort { get; set; }

        [JsonProperty(PropertyName = "type")]
        public string Type { get; set; }

        [JsonProperty(PropertyName = "version")]
        public string Version { get; set; }


        /// <summary>
        /// Each value goes to AddOptional under its JsonProperty name; in this class expand is
        /// added last, after version, type, format and sort.
        /// </summary>
        public List<KeyValuePair<string, string>> ToQueryParams()
        {
            var p = new QueryParamsBuilder();
            p.AddOptional("version", Version);
            p.AddOptional("type", Type);
            p.AddOptional("format", Format);
            p.AddOptional("sort", Sort);
            p.AddOptional("expand", Expand);
            return p.QueryParams;
        }
    }
}
