/*
 * Carries the paging state of a search response: page size, current page, number of pages, the
 * item range shown, the overall count and a header text. Each number is an int that reads as 0
 * when its key is absent.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace AlraVia.ContentServer.Rest.Api.Models.Base;

public class SearchPagingData
{
    [JsonProperty("limit",
    Required = Newtonsoft.Json.Required.Default,
    NullValueHandling = NullValueHandling.Ignore)]
    public int Limit { get; set; }

    [JsonProperty("page",
    Required = Newtonsoft.Json.Required.Default,
    NullValueHandling = NullValueHandling.Ignore)]
    public int Page { get; set; }

    [JsonProperty("page_total",
    Required = Newtonsoft.Json.Required.Default,
    NullValueHandling = NullValueHandling.Ignore)]
    public int PageTotal { get; set; }

    /// <summary>
    /// RangeMax and RangeMin are taken as sent and are not derived here from Page and Limit.
    /// </summary>
    [JsonProperty("range_max",
    Required = Newtonsoft.Json.Required.Default,
    NullValueHandling = NullValueHandling.Ignore)]
    public int RangeMax { get; set; }

    [JsonProperty("range_min",
    Required = Newtonsoft.Json.Required.Default,
    NullValueHandling = NullValueHandling.Ignore)]
    public int RangeMin { get; set; }

    /// <summary>
    /// Ready-made text from the response; it is not built from the numeric members.
    /// </summary>
    [JsonProperty("result_header_string",
    Required = Newtonsoft.Json.Required.Default,
    NullValueHandling = NullValueHandling.Ignore)]
    public string ResultHeaderString { get; set; }

    /// <summary>
    /// An int like the others, so a count above 2,147,483,647 makes deserialization throw.
    /// </summary>
    [JsonProperty("total_count",
    Required = Newtonsoft.Json.Required.Default,
    NullValueHandling = NullValueHandling.Ignore)]
    public int TotalCount { get; set; }

    [JsonExtensionData]
    public IDictionary<string, object> AdditionalProperties { get; set; } = new Dictionary<string, object>();
}
