/*
 * Order match entry whose fields all come from its free-form dictionary.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace VelviNix.FinancialsApis.WebServices.Models;

public class OrderMatchItem
{
    [JsonExtensionData(WriteData = true)]
    public Dictionary<string, object?>? Properties { get; set; }
}
