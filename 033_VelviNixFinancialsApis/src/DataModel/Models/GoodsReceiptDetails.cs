
/*
 * Two read models for goods receipts, each filled by Json.NET from upper-case keys.
 * GoodsReceiptDetails carries a receipt with its approval data and two references;
 * GoodsReceiptDetailsCI carries a shorter record with a location code and back-order number. Both
 * hold dates as strings, so any parsing is left to callers.
 */
namespace VelviNix.FinancialsApis.DataModel.Models;

/// <summary>
/// Receipt and order numbers are strings, so leading zeros or letters survive as sent.
/// TotalNumberLines and TotalReceiptIncludingBaseAmount are value types: with their key absent they
/// read 0, the same as a genuine empty receipt.
/// </summary>
[Serializable]
public class GoodsReceiptDetails : BaseModel, IGoodsReceiptDetails, IReadModel
{
    #region Interface properties

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("PUR_RCPT_NBR")]
    public string? PurchaseReceiptNumber { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("PUR_ORD_NBR")]
    public string? PurchaseOrderNumber { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("PURCHASING_SYSTEM")]
    public string? PurchasingSystem { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("RCPT_STATUS")]
    public string? ReceiptStatus { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("TOT_RCPT_INC_BASE_AMT")]
    public decimal TotalReceiptIncludingBaseAmount { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("RCPT_DATEI")]
    public string? ReceiptDate { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("RCPT_USER_NAME")]
    public string? ReceiptUserName { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("APPROVAL_DATEI")]
    public string? ApprovalDate { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("APPROVAL_USER_ID")]
    public string? ApprovalUserId { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("TOT_NBR_LINES")]
    public int TotalNumberLines { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("REFERENCE_1")]
    public string? Reference1 { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("REFERENCE_2")]
    public string? Reference2 { get; set; }

    #endregion Interface properties
}


/// <summary>
/// Shares property names with GoodsReceiptDetails but not every key: PurchaseOrderNumber reads
/// PURCHASE_ORDER here and PUR_ORD_NBR there, so one JSON object can't fill that property in both.
/// BackOrderNumber is an int, so an absent key reads 0.
/// </summary>
[Serializable]
public class GoodsReceiptDetailsCI : BaseModel, IGoodsReceiptDetailsCI, IReadModel
{
    #region Interface properties

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("PURCHASE_ORDER")]
    public string? PurchaseOrderNumber { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("RCPT_STATUS")]
    public string? ReceiptStatus { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("TOT_RCPT_INC_BASE_AMT")]
    public decimal TotalReceiptIncludingBaseAmount { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("RCPT_DATEI")]
    public string? ReceiptDate { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("RCPT_USER_NAME")]
    public string? ReceiptUserName { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("PLOCN_CODE")]
    public string? LocationCode { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("BACK_ORDER_NUMBER")]
    public int BackOrderNumber { get; set; }

    #endregion Interface properties
}
