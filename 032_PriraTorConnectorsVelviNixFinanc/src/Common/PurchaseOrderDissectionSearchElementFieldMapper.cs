/*
 * Maps a purchase order dissection search field name to its PurchaseOrderDissectionSearchFields
 * value, covering order and line numbers, account, fund and ledger codes and names, GST amount and
 * code, and resource fields. Matching is on the lower-cased name, and an empty, null or unknown
 * name throws ArgumentOutOfRangeException instead of falling back to any field.
 */
using VelviNix.FinancialsApis.Search.SearchFields;

namespace PriraTor.Connectors.VelviNix.Financials.Common
{
    internal sealed class PurchaseOrderDissectionSearchElementFieldMapper : ISearchElementFieldMapper<PurchaseOrderDissectionSearchFields>
    {
        public PurchaseOrderDissectionSearchFields Map(string field_name)
        {
            // Names must match whole: "GstAmount" maps to GstAmount, but "gst" or "amount" throws.
            // Null and empty names get the blank message, and every other unknown name gets the
            // not-recognised message.
            return
                field_name?.ToLower() switch
                {
                    "accountnumber" => PurchaseOrderDissectionSearchFields.AccountNumber,
                    "amountexclusive" => PurchaseOrderDissectionSearchFields.AmountExclusive,
                    "amountinclusive" => PurchaseOrderDissectionSearchFields.AmountInclusive,
                    "fundaccountnumber" => PurchaseOrderDissectionSearchFields.FundAccountNumber,
                    "fundledgername" => PurchaseOrderDissectionSearchFields.FundLedgerName,
                    "gstamount" => PurchaseOrderDissectionSearchFields.GstAmount,
                    "gstcode" => PurchaseOrderDissectionSearchFields.GstCode,
                    "ledgercode" => PurchaseOrderDissectionSearchFields.LedgerCode,
                    "ledgername" => PurchaseOrderDissectionSearchFields.LedgerName,
                    "linenumber" => PurchaseOrderDissectionSearchFields.LineNumber,
                    "ordernumber" => PurchaseOrderDissectionSearchFields.OrderNumber,
                    "purchasesystem" => PurchaseOrderDissectionSearchFields.PurchaseSystem,
                    "resourcecode" => PurchaseOrderDissectionSearchFields.ResourceCode,
                    "resourcegroup" => PurchaseOrderDissectionSearchFields.ResourceGroup,

                    "" or null => throw new ArgumentOutOfRangeException(
                        "Purchase order dissection search field is blank"),

                    _ => throw new ArgumentOutOfRangeException(
                        $"Purchase order dissection search field {field_name} is not recognised")
                };
        }
    }
}
