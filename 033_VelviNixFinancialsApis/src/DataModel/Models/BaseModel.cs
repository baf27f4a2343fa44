/*
 * Base for read models: unmatched JSON keys are kept when reading and dropped when writing.
 */
using Newtonsoft.Json;

namespace VelviNix.FinancialsApis.DataModel.Models;

public abstract class BaseModel : IAdditionalProperties
{
    [JsonExtensionData(ReadData = true, WriteData = false)]
    public IDictionary<string, object>? AdditionalProperties { get; set; }
}
