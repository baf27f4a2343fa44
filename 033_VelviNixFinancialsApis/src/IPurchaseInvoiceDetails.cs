/*
 * Read-write model of a purchase invoice record, the element type of
 * SearchPurchaseInvoiceListAsync.
 */
using System;


namespace VelviNix.FinancialsApis;

public interface IPurchaseInvoiceDetails : IReadModel
{
    public String AccountNumberInternal { get; set; }
    public Decimal Amount { get; set; }
    public String Cancel { get; set; }
    public String Comment { get; set; }
    public String CurrencyCode { get; set; }
    public String DocumentDate { get; set; }
    public String DocumentReferenceNumber { get; set; }
    public String DocumentReference { get; set; }
    public String DocumentRegisterName { get; set; }
    public String DocumentStatus { get; set; }
    /// <summary>
    /// Amount and ForeignAmount are separate decimals next to CurrencyCode. No conversion between
    /// them happens here.
    /// </summary>
    public Decimal ForeignAmount { get; set; }

    public String LedgerName { get; set; }
    public Int32 UniqueNumber { get; set; }
    public Decimal Units { get; set; }
    /// <summary>
    /// PostingDate is a string and PostingTime is an Int32. The type gives no combined timestamp,
    /// so callers have to join the two themselves.
    /// </summary>
    public String PostingDate { get; set; }
    public Int32 PostingTime { get; set; }
}
