/*
 * Holds the disposition setting for fetching a document version's content and passes it to
 * QueryParamsBuilder under the key "disposition".
 */
using Newtonsoft.Json;
using GarmeNix.Api.Params;
using System.Collections.Generic;

namespace GarmeNix.Api.Models.Options
{
    public class GetDocumentVersionsContentByIdOptions
    {
        [JsonProperty(PropertyName = "disposition")]
        public string Disposition { get; set; }


        public List<KeyValuePair<string, string>> ToQueryParams()
        {
            var p = new QueryParamsBuilder();
            p.AddOptional("disposition", Disposition);
            return p.QueryParams;
        }
    }
}
