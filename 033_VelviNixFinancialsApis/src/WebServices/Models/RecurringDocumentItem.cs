/*
 * Recurring document entry whose JSON fields are taken entirely from its property dictionary.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace VelviNix.FinancialsApis.WebServices.Models;

public sealed class RecurringDocumentItem
{
    [JsonExtensionData(WriteData = true)]
    public Dictionary<string, object?>? Properties { get; set; }
}
