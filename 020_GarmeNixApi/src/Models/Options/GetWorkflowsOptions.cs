using System.Collections.Generic;
using GarmeNix.Api.Params;

namespace GarmeNix.Api.Models.Options
{
    /// <summary>
    /// Options for listing workflows; no filter is set by any caller, so no pair is sent.
    /// </summary>
    public class GetWorkflowsOptions
    {
        public List<KeyValuePair<string, string>> ToQueryParams() => new QueryParamsBuilder().QueryParams;
    }
}
