/*
 * Holds the filters for listing definitions: string filters for root type, category and where a
 * definition can be created, five bool switches, and an expand value. ToQueryParams hands all nine
 * values to QueryParamsBuilder and returns the pairs it collects.
 */
using Newtonsoft.Json;
using GarmeNix.Api.Params;
using System.Collections.Generic;

namespace GarmeNix.Api.Models.Options
{
    public class GetDefinitionsOptions
    {
        [JsonProperty(PropertyName = "canCreateIn")]
        public string CanCreateIn { get; set; }

        [JsonProperty(PropertyName = "category")]
        public string Category { get; set; }

        /// <summary>
        /// Like the other four bool properties in this class, this one has no null state. When left
        /// unset it is false and is still passed to the builder as false, so the class cannot
        /// express "no preference".
        /// </summary>
        [JsonProperty(PropertyName = "commonlySearched")]
        public bool CommonlySearched { get; set; }

        [JsonProperty(PropertyName = "expand")]
        public string Expand { get; set; }

        [JsonProperty(PropertyName = "extenderTypesOnly")]
        public bool ExtenderTypesOnly { get; set; }

        [JsonProperty(PropertyName = "rootType")]
        public string RootType { get; set; }

        [JsonProperty(PropertyName = "rootTypesOnly")]
        public bool RootTypesOnly { get; set; }

        [JsonProperty(PropertyName = "searchable")]
        public bool Searchable { get; set; }

        [JsonProperty(PropertyName = "subTypesAllowed")]
        public bool SubTypesAllowed { get; set; }


        /// <summary>
        /// String and bool values are interleaved in the call order, so the builder must accept
        /// both a string and a bool form of AddOptional. The nine keys match the JsonProperty names
        /// one for one.
        /// </summary>
        public List<KeyValuePair<string, string>> ToQueryParams()
        {
            var p = new QueryParamsBuilder();
            p.AddOptional("expand", Expand);
            p.AddOptional("rootType", RootType);
            p.AddOptional("rootTypesOnly", RootTypesOnly);
            p.AddOptional("subTypesAllowed", SubTypesAllowed);
            p.AddOptional("canCreateIn", CanCreateIn);
            p.AddOptional("commonlySearched", CommonlySearched);
            p.AddOptional("category", Category);
            p.AddOptional("searchable", Searchable);
            p.AddOptional("extenderTypesOnly", ExtenderTypesOnly);
            return p.QueryParams;
        }
    }
}
