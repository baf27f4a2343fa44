using Newtonsoft.Json;
using System;

namespace VelviNix.FinancialsApis.BusinessView.Models
{
    /// <summary>
    /// Holds one document register line read from the service. UniqueNumber, PostingTime, Units,
    /// Amount and ForeignAmount are non-nullable. A missing field reads as 0, the same as a real
    /// zero, and a JSON null fails deserialization. PostingDate and DocumentDate are kept as the
    /// raw strings sent, and nothing here parses them.
    /// </summary>
    [Serializable()]
    public class PurchaseInvoiceDetails : IPurchaseInvoiceDetails, FinancialsApis.IPurchaseInvoiceDetails
    {
        /// <summary>
        /// Document register name
        /// </summary>
        [JsonProperty("DOCUMENTREGISTERITEMANALYSERITEM_DIDocumentRegisterName")]
    public string DocumentRegisterName { get; set; }

        /// <summary>
        /// Register reference number
        /// </summary>
        [JsonProperty("DOCUMENTREGISTERITEMANALYSERITEM_DIDocumentReferenceNumber")]
    public string DocumentReferenceNumber { get; set; }

        /// <summary>
        /// Unique Number
        /// </summary>
        [JsonProperty("DOCUMENTREGISTERITEMANALYSERITEM_DIUniqueNumber")]
    public int UniqueNumber { get; set; }

        /// <summary>
        /// Document status (Coded)
        /// </summary>
        [JsonProperty("DOCUMENTREGISTERITEMANALYSERITEM_SC_DIDocumentStatus")]
    public string DocumentStatus { get; set; }

        /// <summary>
        /// Units
        /// </summary>
        [JsonProperty("DOCUMENTREGISTERITEMANALYSERITEM_DIUnits1")]
    public decimal Units { get; set; }

        /// <summary>
        /// Amount
        /// </summary>
        [JsonProperty("DOCUMENTREGISTERITEMANALYSERITEM_DIAmount1")]
    public decimal Amount { get; set; }

        /// <summary>
        /// Details
        /// </summary>
        [JsonProperty("DOCUMENTREGISTERITEMANALYSERITEM_DIComment1")]
    public string Comment { get; set; }

        /// <summary>
        /// Cancel
        /// </summary>
        [JsonProperty("DOCUMENTREGISTERITEMANALYSERITEM_DICancel")]
    public string Cancel { get; set; }

        /// <summary>
        /// Currency Code
        /// </summary>
        [JsonProperty("DOCUMENTREGISTERITEMANALYSERITEM_DICurrencyCode")]
    public string CurrencyCode { get; set; }

        /// <summary>
        /// Foreign Amount
        /// </summary>
        [JsonProperty("DOCUMENTREGISTERITEMANALYSERITEM_DIForeignAmount")]
    public decimal ForeignAmount { get; set; }

        /// <summary>
        /// Posting Date 
        /// </summary>
        [JsonProperty("DOCUMENTREGISTERITEMANALYSERITEM_DIPostingDate")]
    public string PostingDate { get; set; }

        /// <summary>
        /// Posting Time
        /// </summary>
        [JsonProperty("DOCUMENTREGISTERITEMANALYSERITEM_DIPostingTime")]
    public int PostingTime { get; set; }

        /// <summary>
        /// Document Reference
        /// </summary>
        [JsonProperty("DOCUMENTREGISTERITEMANALYSERITEM_DIDocumentReference2")]
    public string DocumentReference { get; set; }

        /// <summary>
        /// Document date
        /// </summary>
        [JsonProperty("DOCUMENTREGISTERITEMANALYSERITEM_DIDocumentDate1")]
    public string DocumentDate { get; set; }

        /// <summary>
        /// Ledger Name
        /// </summary>
        [JsonProperty("DOCUMENTREGISTERITEMANALYSERITEM_DILedgerName")]
    public string LedgerName { get; set; }

        /// <summary>
        /// Account Number (Internal)
        /// </summary>
        [JsonProperty("DOCUMENTREGISTERITEMANALYSERITEM_DIAccountNumberInternal")]
    public string AccountNumberInternal { get; set; }
    }
}
