
/*
 * Maps one purchase invoice document record from Json.NET input onto typed properties, covering
 * its register, references, status, base and foreign amounts, ledger posting and cancellation
 * marker. Property names differ from keys in several places, so the attribute, not the name,
 * decides which field lands where.
 */
namespace VelviNix.FinancialsApis.DataModel.Models;

/// <summary>
/// Examples of that gap: SEQUENCE fills UniqueNumber, UNITS1 fills Units, CANCELLED fills the
/// string Cancel, and DOCUMENT_REFERENCE fills DocumentReferenceNumber while DOCUMENT_REFERENCE_2
/// fills DocumentReference. PostingDate is a string but PostingTime an int, so joining them into
/// one timestamp is left to the caller; a missing POSTING_TIME reads 0.
/// </summary>
[Serializable]
public class PurchaseInvoiceDetails : BaseModel, IPurchaseInvoiceDetails, IReadModel
{
    #region Interface properties

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("DOCUMENT_REGISTER")]
    public string? DocumentRegisterName { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("DOCUMENT_REFERENCE")]
    public string? DocumentReferenceNumber { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("DOCUMENT_REFERENCE_2")]
    public string? DocumentReference { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("SEQUENCE")]
    public int UniqueNumber { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("DOCUMENT_DATE_1")]
    public string? DocumentDate { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("DOCUMENT_STATUS")]
    public string? DocumentStatus { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("UNITS1")]
    public decimal Units { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("AMOUNT")]
    public decimal Amount { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("COMMENT")]
    public string? Comment { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("CANCELLED")]
    public string? Cancel { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("CURRENCY")]
    public string? CurrencyCode { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("FOREIGN_AMOUNT")]
    public decimal ForeignAmount { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("LEDGER_NAME")]
    public string? LedgerName { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("INTERNAL_ACCOUNT")]
    public string? AccountNumberInternal { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("POSTING_DATE")]
    public string? PostingDate { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("POSTING_TIME")]
    public int PostingTime { get; set; }

    #endregion Interface properties
}
