
/*
 * Two read models for purchase orders, both deserialized by Json.NET from upper-case keys.
 * PurchaseOrderDetails carries a full order header: totals, in-progress flags, statuses,
 * references, ordering user and three user fields. PurchaseOrderDetailsCI keeps a subset of those
 * members under the same property names and adds a location code and back-order number. Where the
 * two share a property they also share its key, so one JSON object can fill the common members of
 * either.
 */
namespace VelviNix.FinancialsApis.DataModel.Models;

/// <summary>
/// Several keys differ from their property names: NUMBER_OF_LINES fills TotalNumberLines,
/// PURCHASE_ORDER fills OrderNumber, COMMENT fills OrderComment and REQUISITIONUSER fills
/// RequisitionUserName. The three totals are decimals, so order, receipt and invoice amounts stay
/// exact; no relation between them is checked here. IsBeingAmended and IsBeingInvoiced are bool, so
/// an absent key reads false, the same as a real false. The three user fields are strings, unlike
/// the object-typed user fields of SelectionCodeDetail.
/// </summary>
[Serializable]
public class PurchaseOrderDetails : BaseModel, IPurchaseOrderDetails, IReadModel
{
    #region Interface properties

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("PURCHASING_SYSTEM")]
    public string? PurchasingSystem { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("SUPPLIER_NAME")]
    public string? SupplierName { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("NUMBER_OF_LINES")]
    public int TotalNumberLines { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("ORDER_AMOUNT_INCLUSIVE")]
    public decimal TotalOrderAmountCurrencyInclusive { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("RECEIPT_AMOUNT_INCLUSIVE")]
    public decimal TotalReceiptAmountCurrencyInclusive { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("INVOICE_AMOUNT_INCLUSIVE")]
    public decimal TotalInvoiceAmountCurrencyInclusive { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("AMENDMENT_IN_PROGRESS")]
    public bool IsBeingAmended { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("INVOICE_IN_PROGRESS")]
    public bool IsBeingInvoiced { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("ORDER_TYPE")]
    public string? OrderType { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("DEFAULT_DUE_DATE")]
    public string? DefaultDueDate { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("PURCHASE_ORDER")]
    public string? OrderNumber { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("SUPPLIER_ACCOUNT_INTERNAL")]
    public string? SupplierAccountNumberInternal { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("AMENDMENT_STATUS")]
    public string? AmendmentStatus { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("ORDER_STATUS")]
    public string? OrderStatus { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("COMMENT")]
    public string? OrderComment { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("REQUISITIONUSER")]
    public string? RequisitionUserName { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("REFERENCE_1")]
    public string? Reference1 { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("REFERENCE_2")]
    public string? Reference2 { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("ORDER_USER")]
    public string? OrderUser { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("USER_FLD_1")]
    public string? UserField1 { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("USER_FLD_2")]
    public string? UserField2 { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("USER_FLD_3")]
    public string? UserField3 { get; set; }

    #endregion Interface properties
}


/// <summary>
/// Compared with PurchaseOrderDetails this class has no PurchasingSystem, invoice total,
/// in-progress flags, Reference2, OrderUser or user fields, and adds PLOCN_CODE as LocationCode and
/// BACK_ORDER_NUMBER as an int. GoodsReceiptDetailsCI reads the same PURCHASE_ORDER key into
/// PurchaseOrderNumber, while this class reads it into OrderNumber, so code moving values between
/// the two must map those names by hand. By default Json.NET skips the extra keys a full order
/// carries when filling this type.
/// </summary>
[Serializable]
public class PurchaseOrderDetailsCI : BaseModel, IPurchaseOrderDetailsCI, IReadModel
{
    #region Interface properties
    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("SUPPLIER_NAME")]
    public string? SupplierName { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("NUMBER_OF_LINES")]
    public int TotalNumberLines { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("ORDER_AMOUNT_INCLUSIVE")]
    public decimal TotalOrderAmountCurrencyInclusive { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("RECEIPT_AMOUNT_INCLUSIVE")]
    public decimal TotalReceiptAmountCurrencyInclusive { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("ORDER_TYPE")]
    public string? OrderType { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("DEFAULT_DUE_DATE")]
    public string? DefaultDueDate { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("PURCHASE_ORDER")]
    public string? OrderNumber { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("SUPPLIER_ACCOUNT_INTERNAL")]
    public string? SupplierAccountNumberInternal { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("AMENDMENT_STATUS")]
    public string? AmendmentStatus { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("ORDER_STATUS")]
    public string? OrderStatus { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("COMMENT")]
    public string? OrderComment { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("REQUISITIONUSER")]
    public string? RequisitionUserName { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("REFERENCE_1")]
    public string? Reference1 { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("PLOCN_CODE")]
    public string? LocationCode { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("BACK_ORDER_NUMBER")]
    public int BackOrderNumber { get; set; }

    #endregion Interface properties
}
