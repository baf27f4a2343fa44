/*
 * Emits one "expand" query pair per element of Expand, in array order; a null or empty array
 * yields an empty list.
 */
using System.Collections.Generic;

namespace GarmeNix.Api.Params
{
    public class GetDefinitionOptions
    {
        public string[] Expand { get; set; }

        public List<KeyValuePair<string, string>> ToQueryParams()
        {
            var p = new QueryParamsBuilder();

            p.AddOptional("expand", Expand);

            return p.QueryParams;
        }
    }
}
