/*
 * Turns field-listing options into query pairs through QueryParamsBuilder; ApplicableTo is the
 * only option.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using GarmeNix.Api.Params;

namespace GarmeNix.Api.Models.Options
{
    /// <summary>
    /// Options for listing field definitions in one call.
    /// </summary>
    public class GetFieldsOptions
    {
        /// <summary>
        /// The JSON name matches the query key, so serialised options and query pairs use the same
        /// name.
        /// </summary>
        [JsonProperty(PropertyName = "applicableTo")]
        public string ApplicableTo { get; set; }

        public List<KeyValuePair<string, string>> ToQueryParams()
        {
            var qb = new QueryParamsBuilder();
            qb.AddOptional("applicableTo", ApplicableTo);
            return qb.QueryParams;
        }
    }
}
