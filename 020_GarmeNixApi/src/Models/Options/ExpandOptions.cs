/*
 * Wraps any number of expand values and writes each one as its own "expand" query parameter
 * through QueryParamsBuilder.
 */
using Newtonsoft.Json;
using GarmeNix.Api.Params;
using System.Collections.Generic;
using System.Linq;

namespace GarmeNix.Api.Models.Options
{
    public class ExpandOptions
    {
        /// <summary>
        /// The params array means new ExpandOptions("a", "b") gives a two-element Expand, while a
        /// call with no arguments gives an empty array rather than null.
        /// </summary>
        public ExpandOptions(params string[] expand)
        {
            Expand = expand;
        }

        [JsonProperty(PropertyName = "expand")]
        public string[] Expand { get; set; }


        public List<KeyValuePair<string, string>> ToQueryParams()
        {
            var p = new QueryParamsBuilder();
            // The null check stops a null Expand, whether passed explicitly or assigned later,
            // from throwing in the loop; an empty array adds nothing.
            if (Expand != null && Expand.Any())
            {
                foreach (var expand in Expand)
                {
                    // Every element reuses the key "expand", so the values ("a", "b") produce two
                    // AddOptional calls with that same key.
                    p.AddOptional("expand", expand);
                }
            }
            return p.QueryParams;
        }
    }
}
