/*
 * Turns optional filters into query pairs in call order. Nullable flags are sent only when set, as
 * "true" or "false"; strings are sent only when non-empty; each element of ApplicableTo and Expand
 * becomes a separate pair under a repeated key.
 */
using System.Collections.Generic;

namespace GarmeNix.Api.Params
{
    public class ListFieldDefinitionsOptions
    {
        public string Name { get; set; }

        public bool? TextSearchEnabled { get; set; }

        public bool? Searchable { get; set; }

        public bool? SearchResultField { get; set; }

        public string[] ApplicableTo { get; set; }

        public bool? SystemField { get; set; }

        public string SortBy { get; set; }

        public string SortDirection { get; set; }

        public string[] Expand { get; set; }

        /// <summary>
        /// Example: Searchable = false and ApplicableTo = ["a","b"] give [("searchable","false"),
        /// ("applicableTo","a"), ("applicableTo","b")].
        /// </summary>
        public List<KeyValuePair<string, string>> ToQueryParams()
        {
            var p = new QueryParamsBuilder();

            p.AddOptional("name", Name);
            p.AddOptional("textSearchEnabled", TextSearchEnabled);
            p.AddOptional("searchable", Searchable);
            p.AddOptional("searchResultField", SearchResultField);
            p.AddOptional("applicableTo", ApplicableTo);
            p.AddOptional("systemField", SystemField);
            p.AddOptional("sortBy", SortBy);
            p.AddOptional("sortDirection", SortDirection);
            p.AddOptional("expand", Expand);

            return p.QueryParams;
        }
    }
}
