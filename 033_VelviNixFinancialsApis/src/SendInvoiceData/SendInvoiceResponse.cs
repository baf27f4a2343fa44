/*
 * Response to an invoice submission: each item gathers JSON fields not mapped to a property into a
 * dictionary, next to an optional Messages list.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace VelviNix.FinancialsApis.SendInvoiceData;

public class SendInvoiceResponse
{
    [JsonProperty("Items")]
    public required IReadOnlyList<SendInvoiceResponseItem> Items { get; init; }
}

public class SendInvoiceResponseItem
{
    [JsonExtensionData(ReadData = true)]
    public Dictionary<string, object>? Properties { get; init; }

    [JsonProperty("Messages")]
    public List<MessageInfo>? Messages { get; init; }
}
