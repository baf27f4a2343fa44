/*
 * Holds a list of object ids for a bulk references request and hands it to QueryParamsBuilder
 * under the key "object".
 */
using Newtonsoft.Json;
using GarmeNix.Api.Params;
using System.Collections.Generic;

namespace GarmeNix.Api.Models.Options
{
    public class GetBulkReferencesOptions
    {
        [JsonProperty(PropertyName = "object")]
        public IList<string> ObjectIds { get; set; }


        public List<KeyValuePair<string, string>> ToQueryParams()
        {
            var p = new QueryParamsBuilder();
            // The whole list is passed as one argument, so the builder decides how its ids become
            // pairs.
            p.AddOptional("object", ObjectIds);
            return p.QueryParams;
        }
    }
}
