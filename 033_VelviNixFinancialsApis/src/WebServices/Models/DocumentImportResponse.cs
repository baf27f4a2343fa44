/*
 * Document import result carrying a key, transactions and messages, plus an error flag derived
 * from the messages.
 */
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace VelviNix.FinancialsApis.WebServices.Models;

public class DocumentImportResponse
{
    [JsonProperty("Key")]
    public string? Key { get; set; }

    [JsonProperty("Transactions")]
    public IReadOnlyList<DocumentTransaction>? Transactions { get; set; }

    [JsonProperty("Messages")]
    public IReadOnlyList<MessageInfo>? Messages { get; set; }

    /// <summary>
    /// A null or empty Messages list yields false.
    /// </summary>
    public bool HasError => Messages?.Any(message => message.IsError) ?? false;
}
