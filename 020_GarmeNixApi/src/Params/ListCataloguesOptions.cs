/*
 * Builds query pairs from optional filters, skipping null or empty strings and a null or empty
 * expand array. Each expand element becomes its own pair, so ["a","b"] adds two "expand" pairs.
 */
using System.Collections.Generic;

namespace GarmeNix.Api.Params
{
    public class ListCataloguesOptions
    {
        public string Name { get; set; }

        public string SortBy { get; set; }

        public string SortDirection { get; set; }

        public string[] Expand { get; set; }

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
