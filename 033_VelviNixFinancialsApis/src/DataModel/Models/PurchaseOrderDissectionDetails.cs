
/*
 * Holds one dissection line of a purchase order: its ledger account, fund account, resource and
 * GST split, keyed by purchasing system, order number and line number, and filled by Json.NET from
 * the attribute keys.
 */
namespace VelviNix.FinancialsApis.DataModel.Models;

/// <summary>
/// The class is internal and sealed, so code outside this assembly can't name or subclass it. Every
/// property is required and init-only: a C# object initializer must set all fourteen, and none can
/// be reassigned afterwards. The non-nullable string types state that a value is expected for each
/// key. GstAmount is stored alongside the two order amounts, not computed from them.
/// </summary>
[Serializable]
internal sealed class PurchaseOrderDissectionDetails : BaseModel, IPurchaseOrderDissectionDetails, IReadModel
{
    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("PUR_SYS_CODE")]
    public required string PurchaseSystem { get; init; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("PUR_ORD_NBR")]
    public required string OrderNumber { get; init; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("ACCNBRI")]
    public required string AccountNumber { get; init; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("LDG_CODE")]
    public required string LedgerCode { get; init; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("LDG_NAME")]
    public required string LedgerName { get; init; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("ORDER_AMT_EX")]
    public required decimal AmountExclusive { get; init; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("ORDER_AMT_INC")]
    public required decimal AmountInclusive { get; init; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("ORDER_GST_AMT")]
    public required decimal GstAmount { get; init; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("GST_CODE")]
    public required string GstCode { get; init; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("PUR_ORD_LINE_NBR")]
    public required int LineNumber { get; init; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("RESOURCE_CODE")]
    public required string ResourceCode { get; init; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("RESOURCE_GROUP")]
    public required string ResourceGroup { get; init; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("FUND_ACCOUNT_NUMBER")]
    public required string FundAccountNumber { get; init; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("FUND_LEDGER_NAME")]
    public required string FundLedgerName { get; init; }
}
