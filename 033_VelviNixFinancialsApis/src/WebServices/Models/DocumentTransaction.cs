/*
 * A transaction returned by a document import, read from JSON with its codes, descriptions and
 * identifiers; any fields not mapped here end up in Properties.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace VelviNix.FinancialsApis.WebServices.Models;

public class DocumentTransaction
{
    [JsonProperty("SystemCode", NullValueHandling = NullValueHandling.Ignore)]
    public string? SystemCode { get; set; }

    /// <summary>
    /// The attribute keeps the JSON name SystemCode_Desc even though the property name has no
    /// underscore, so renaming the property does not change the wire name.
    /// </summary>
    [JsonProperty("SystemCode_Desc", NullValueHandling = NullValueHandling.Ignore)]
    public string? SystemCodeDesc { get; set; }

    [JsonProperty("SourceInstanceIdentifier", NullValueHandling = NullValueHandling.Ignore)]
    public string? SourceInstanceIdentifier { get; set; }

    [JsonProperty("SourceInstanceIdentifier_Desc", NullValueHandling = NullValueHandling.Ignore)]
    public string? SourceInstanceIdentifierDesc { get; set; }

    [JsonProperty("TransactionIdentifier", NullValueHandling = NullValueHandling.Ignore)]
    public int? TransactionIdentifier { get; set; }

    [JsonProperty("CombinedTransactionIdentifier", NullValueHandling = NullValueHandling.Ignore)]
    public string? CombinedTransactionIdentifier { get; set; }

    [JsonExtensionData(ReadData = true)]
    public Dictionary<string, object>? Properties { get; set; }
}
