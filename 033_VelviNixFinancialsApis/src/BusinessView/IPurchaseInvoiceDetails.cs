using Newtonsoft.Json;

namespace VelviNix.FinancialsApis.BusinessView
{
    /// <summary>
    /// Represents data from the SavePurchaseDocumentUIView and SavePurchaseDocument read instances.
    /// </summary>
    /// <seealso cref="IReadModel" />
    public interface IPurchaseInvoiceDetails : IReadModel
    {
        /// <summary>
        /// Document register name
        /// </summary>
        [JsonProperty("DOCUMENTREGISTERITEMANALYSERITEM_DIDocumentRegisterName")]
        string DocumentRegisterName { get; }

        /// <summary>
        /// Register reference number
        /// </summary>
        [JsonProperty("DOCUMENTREGISTERITEMANALYSERITEM_DIDocumentReferenceNumber")]
        string DocumentReferenceNumber { get; }

        /// <summary>
        /// Unique Number
        /// </summary>
        [JsonProperty("DOCUMENTREGISTERITEMANALYSERITEM_DIUniqueNumber")]
        int UniqueNumber { get; }

        /// <summary>
        /// Document status (Coded)
        /// </summary>
        [JsonProperty("DOCUMENTREGISTERITEMANALYSERITEM_SC_DIDocumentStatus")]
        string DocumentStatus { get; }

        /// <summary>
        /// Units
        /// </summary>
        [JsonProperty("DOCUMENTREGISTERITEMANALYSERITEM_DIUnits1")]
        decimal Units { get; }

        /// <summary>
        /// Amount
        /// </summary>
        [JsonProperty("DOCUMENTREGISTERITEMANALYSERITEM_DIAmount1")]
        decimal Amount { get; }

        /// <summary>
        /// Details
        /// </summary>
        [JsonProperty("DOCUMENTREGISTERITEMANALYSERITEM_DIComment1")]
        string Comment { get; }

        /// <summary>
        /// Cancel
        /// </summary>
        [JsonProperty("DOCUMENTREGISTERITEMANALYSERITEM_DICancel")]
        string Cancel { get; }

        /// <summary>
        /// Currency Code
        /// </summary>
        [JsonProperty("DOCUMENTREGISTERITEMANALYSERITEM_DICurrencyCode")]
        string CurrencyCode { get; }

        /// <summary>
        /// Foreign Amount
        /// </summary>
        [JsonProperty("DOCUMENTREGISTERITEMANALYSERITEM_DIForeignAmount")]
        decimal ForeignAmount { get; }

        /// <summary>
        /// Posting Date 
        /// </summary>
        [JsonProperty("DOCUMENTREGISTERITEMANALYSERITEM_DIPostingDate")]
        string PostingDate { get; }

        /// <summary>
        /// Posting Time
        /// </summary>
        [JsonProperty("DOCUMENTREGISTERITEMANALYSERITEM_DIPostingTime")]
        int PostingTime { get; }

        /// <summary>
        /// Document Reference
        /// </summary>
        [JsonProperty("DOCUMENTREGISTERITEMANALYSERITEM_DIDocumentReference2")]
        string DocumentReference { get; }

        /// <summary>
        /// Document date
        /// </summary>
        [JsonProperty("DOCUMENTREGISTERITEMANALYSERITEM_DIDocumentDate1")]
        string DocumentDate { get; }

        /// <summary>
        /// Ledger Name
        /// </summary>
        [JsonProperty("DOCUMENTREGISTERITEMANALYSERITEM_DILedgerName")]
        string LedgerName { get; }

        /// <summary>
        /// Account Number (Internal)
        /// </summary>
        [JsonProperty("DOCUMENTREGISTERITEMANALYSERITEM_DIAccountNumberInternal")]
        string AccountNumberInternal { get; }
    }
}
