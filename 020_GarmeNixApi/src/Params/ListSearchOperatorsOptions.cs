/*
 * Turns four optional filters into query pairs: typeId, then textSearchEnabled as "true" or
 * "false" when set, then sortBy and sortDirection. Unset or empty filters add nothing, so default
 * options give an empty list.
 */
using System.Collections.Generic;

namespace GarmeNix.Api.Params
{
    public class ListSearchOperatorsOptions
    {
        public string TypeId { get; set; }

        public bool? TextSearchEnabled { get; set; }

        public string SortBy { get; set; }

        public string SortDirection { get; set; }

        public List<KeyValuePair<string, string>> ToQueryParams()
        {
            var p = new QueryParamsBuilder();

            p.AddOptional("typeId", TypeId);
            p.AddOptional("textSearchEnabled", TextSearchEnabled);
            p.AddOptional("sortBy", SortBy);
            p.AddOptional("sortDirection", SortDirection);

            return p.QueryParams;
        }
    }
}
