using Newtonsoft.Json;

namespace GarmeNix.Api.Models.Responses
{
    /// <summary>
    /// One page of advanced search hits; HitCount is the total across all pages.
    /// </summary>
    public class ResponseAdvancedSearch
    {
        [JsonProperty(PropertyName = "hitCount")]
        public int HitCount { get; set; }

        [JsonProperty(PropertyName = "hits")]
        public List<ResponseSearchHit> Hits { get; set; }
    }

    public class ResponseSearchHit
    {
        [JsonProperty(PropertyName = "result")]
        public ResponseRef Result { get; set; }
    }
}
