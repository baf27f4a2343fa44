/*
 * Get-only read model for one dissection line of a purchase order, the element type of
 * SearchPurchaseOrderDissectionListAsync. GstAmount and the exclusive and inclusive amounts are
 * separate values and are not derived from each other here.
 */
namespace VelviNix.FinancialsApis;

public interface IPurchaseOrderDissectionDetails : IReadModel
{
    string PurchaseSystem { get; }

    string OrderNumber { get; }

    string AccountNumber { get; }

    string LedgerCode { get; }

    string LedgerName { get; }

    decimal AmountExclusive { get; }

    decimal AmountInclusive { get; }

    decimal GstAmount { get; }

    string GstCode { get; }

    int LineNumber { get; }
    
    string ResourceCode { get; }

    string ResourceGroup { get; }

    string FundAccountNumber { get; }

    string FundLedgerName { get; }
}
