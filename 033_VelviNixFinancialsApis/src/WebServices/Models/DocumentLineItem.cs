/*
 * One line of an imported document, mapping ledger, account, amount, VAT and narration fields to
 * their JSON names. Unset nullable fields are omitted from the JSON, and extra free-form fields go
 * out as top-level properties.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace VelviNix.FinancialsApis.WebServices.Models;

public class DocumentLineItem
{
    /// <summary>
    /// As a non-nullable int it is never null, so the ignore-null setting never applies and an
    /// unset value is written as 0.
    /// </summary>
    [JsonProperty("LineSequenceNumber", NullValueHandling = NullValueHandling.Ignore)]
    public int LineSequenceNumber { get; set; }

    [JsonProperty("LedgerCode", NullValueHandling = NullValueHandling.Ignore)]
    public string? LedgerCode { get; set; }

    [JsonProperty("AccountNumberInternal", NullValueHandling = NullValueHandling.Ignore)]
    public string? AccountNumberInternal { get; set; }

    /// <summary>
    /// Nullable decimal, so a line without an amount omits Amount1 rather than sending 0.
    /// </summary>
    [JsonProperty("Amount1", NullValueHandling = NullValueHandling.Ignore)]
    public decimal? Amount1 { get; set; }

    [JsonProperty("VatType", NullValueHandling = NullValueHandling.Ignore)]
    public string? VatType { get; set; }

    [JsonProperty("VatRateCode", NullValueHandling = NullValueHandling.Ignore)]
    public string? VatRateCode { get; set; }

    [JsonProperty("DocumentLineNarration1", NullValueHandling = NullValueHandling.Ignore)]
    public string? DocumentLineNarration1 { get; set; }

    [JsonProperty("DocumentLineNarration2", NullValueHandling = NullValueHandling.Ignore)]
    public string? DocumentLineNarration2 { get; set; }

    /// <summary>
    /// Typed as object, so any assigned value is serialized according to its runtime type.
    /// </summary>
    [JsonProperty("UserField1", NullValueHandling = NullValueHandling.Ignore)]
    public object? UserField1 { get; set; }

    [JsonProperty("UserField2", NullValueHandling = NullValueHandling.Ignore)]
    public object? UserField2 { get; set; }

    [JsonProperty("UserField3", NullValueHandling = NullValueHandling.Ignore)]
    public object? UserField3 { get; set; }

    [JsonExtensionData(WriteData = true)]
    public Dictionary<string, object?>? Properties { get; set; }
}
