/*
 * Turns filters into query pairs in the order of the calls below. Nullable flags add a "true" or
 * "false" pair only when set, strings only when non-empty, and the Expand and Category arrays add
 * one pair per element under a repeated key.
 */
using System.Collections.Generic;

namespace GarmeNix.Api.Params
{
    public class ListTypeDefinitionsOptions
    {
        public string[] Expand { get; set; }

        public string RootType { get; set; }

        public bool? RootTypesOnly { get; set; }

        public bool? SubTypesAllowed { get; set; }

        public string CanCreateIn { get; set; }

        public bool? CommonlySearched { get; set; }

        public string[] Category { get; set; }

        public bool? Searchable { get; set; }

        public bool? ExtenderTypesOnly { get; set; }

        /// <summary>
        /// Example: RootTypesOnly = true and Category = ["x"] give [("rootTypesOnly","true"),
        /// ("category","x")].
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
