/*
 * Request body holding a list of items, each serialized from a free-form dictionary whose entries
 * become that item's JSON fields.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace VelviNix.FinancialsApis.SendInvoiceData;

public class SendInvoiceRequest
{
    [JsonProperty("Items")]
    public required IReadOnlyList<SendInvoiceRequestItem> Items { get; init; }
}

public class SendInvoiceRequestItem
{
    [JsonExtensionData(WriteData = true)]
    public required Dictionary<string, object> Properties { get; init; }
}
