/*
 * Options for a document-fields update, turned into query pairs. CatalogueId keeps its capital C
 * in both the JSON name and the query name.
 */
using Newtonsoft.Json;
using GarmeNix.Api.Common;
using GarmeNix.Api.Params;
using System.Collections.Generic;

namespace GarmeNix.Api.Models.Options
{
    public class PutDocumentsFieldsByIdOptions
    {
        [JsonProperty(PropertyName = "CatalogueId")]
        public string CatalogueId { get; set; }

        /// <summary>
        /// A non-nullable bool, so it is always passed to AddOptional, false by default.
        /// </summary>
        [JsonProperty(PropertyName = "retainExistingValues")]
        public bool RetainExistingValues { get; set; }

        public List<KeyValuePair<string, string>> ToQueryParams()
        {
            var qb = new QueryParamsBuilder();

            qb.AddOptional("CatalogueId", CatalogueId);
            qb.AddOptional("retainExistingValues", RetainExistingValues);

            return qb.QueryParams;
        }
    }
}
