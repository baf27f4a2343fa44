/*
 * Binds one component chart account row from JSON keys without underscores, such as ACCOUNTNAME,
 * to nullable string properties. Other keys go to the inherited AdditionalProperties.
 */
using Newtonsoft.Json;

namespace VelviNix.FinancialsApis.DataModel.Models;


[Serializable]
public class ComponentChartDetails : BaseModel, IComponentChartDetails, IReadModel
{
    [JsonProperty("ACCOUNT")]
    public string? Account { get; set; }
    [JsonProperty("ACCOUNTNAME")]
    public string? AccountName { get; set; }
    [JsonProperty("ACCOUNTNAME2")]
    public string? AccountName2 { get; set; }
    [JsonProperty("CHARTNAME")]
    public string? ChartName { get; set; }
    [JsonProperty("DATAENTRYSTATUSCODE")]
    public string? DataEntryStatusCode { get; set; }
    [JsonProperty("SHORTNAME")]
    public string? ShortName { get; set; }
}
