/*
 * Builds query pairs with parentId always present, while the other options are skipped when null
 * or empty; each Expand element becomes its own pair.
 */
using System.Collections.Generic;

namespace GarmeNix.Api.Params
{
    public class ListResourcesOptions
    {
        public string ParentId { get; set; }

        public bool? ContainersFirst { get; set; }

        public IList<string> Expand { get; set; }

        public string SortBy { get; set; }

        public string SortDirection { get; set; }

        public List<KeyValuePair<string, string>> ToQueryParams()
        {
            var p = new QueryParamsBuilder();

            // This uses Add, not AddOptional, so a null or empty ParentId still yields a parentId
            // pair with that value.
            p.Add("parentId", ParentId);
            p.AddOptional("containersFirst", ContainersFirst);
            p.AddOptional("expand", Expand);
            p.AddOptional("sortBy", SortBy);
            p.AddOptional("sortDirection", SortDirection);

            return p.QueryParams;
        }
    }
}
