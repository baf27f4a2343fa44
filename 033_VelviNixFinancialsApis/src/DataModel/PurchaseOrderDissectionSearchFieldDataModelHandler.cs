/*
 * Drives both name mapping and operator selection for purchase order dissection fields from one
 * table, so each field's column name and value type are declared together. MapFieldToString reads
 * the name from the matching row, and ValidFieldOperators reads the row's TypeCode to decide
 * whether text matching operators apply. Adding a field means adding one row, and both methods
 * pick it up.
 */
using VelviNix.FinancialsApis.Search;
using VelviNix.FinancialsApis.Search.SearchFields;

namespace VelviNix.FinancialsApis.DataModel;

internal sealed class PurchaseOrderDissectionSearchFieldDataModelHandler : ISearchFieldHandler<PurchaseOrderDissectionSearchFields>
{
    /// <summary>
    /// Searched linearly in order, so if a field appeared twice the first row would win for both
    /// methods.
    /// </summary>
    private readonly IReadOnlyList<Mapping> _map = new[]
    {
        new Mapping(PurchaseOrderDissectionSearchFields.AccountNumber, "ACCNBRI", TypeCode.String),
        new Mapping(PurchaseOrderDissectionSearchFields.AmountExclusive, "ORDER_AMT_EX", TypeCode.Decimal),
        new Mapping(PurchaseOrderDissectionSearchFields.AmountInclusive, "ORDER_AMT_INC", TypeCode.Decimal),
        new Mapping(PurchaseOrderDissectionSearchFields.FundAccountNumber, "FUND_ACCOUNT_NUMBER", TypeCode.String),
        new Mapping(PurchaseOrderDissectionSearchFields.FundLedgerName, "FUND_LEDGER_NAME", TypeCode.String),
        new Mapping(PurchaseOrderDissectionSearchFields.GstAmount, "ORDER_GST_AMT", TypeCode.Decimal),
        new Mapping(PurchaseOrderDissectionSearchFields.GstCode, "GST_CODE", TypeCode.String),
        new Mapping(PurchaseOrderDissectionSearchFields.LedgerCode, "LDG_CODE", TypeCode.String),
        new Mapping(PurchaseOrderDissectionSearchFields.LedgerName, "LDG_NAME", TypeCode.String),
        new Mapping(PurchaseOrderDissectionSearchFields.LineNumber, "PUR_ORD_LINE_NBR", TypeCode.Int32),
        new Mapping(PurchaseOrderDissectionSearchFields.OrderNumber, "PUR_ORD_NBR", TypeCode.String),
        new Mapping(PurchaseOrderDissectionSearchFields.PurchaseSystem, "PUR_SYS_CODE", TypeCode.String),
        new Mapping(PurchaseOrderDissectionSearchFields.ResourceCode, "RESOURCE_CODE", TypeCode.String),
        new Mapping(PurchaseOrderDissectionSearchFields.ResourceGroup, "RESOURCE_GROUP", TypeCode.String),
    };

    public string MapFieldToString(PurchaseOrderDissectionSearchFields input_field)
    {
        var map = _map.FirstOrDefault(x => x.Field == input_field)?.Name;
        // A field missing from the table yields null here and is reported with ArgumentException,
        // unlike the switch-based handlers, which throw ArgumentOutOfRangeException.
        if (map == null)
            throw new ArgumentException($"Purchase order dissection search field {input_field} has no mapping");
        return map;
    }

    public IReadOnlyList<SearchOperators> ValidFieldOperators(PurchaseOrderDissectionSearchFields search_field)
    {
        // GstCode has a String row and gets five operators; LineNumber (Int32) or AmountInclusive
        // (Decimal) get only Equals and NotEquals. A field absent from the table gives null, which
        // also falls to the default arm instead of throwing.
        return _map.FirstOrDefault(x => x.Field == search_field)?.TypeCode switch
        {
            TypeCode.String => [SearchOperators.Equals, SearchOperators.NotEquals, SearchOperators.Contains, SearchOperators.StartsWith, SearchOperators.EndsWith],
            _ => [SearchOperators.Equals, SearchOperators.NotEquals],
        };
    }

    private record Mapping(PurchaseOrderDissectionSearchFields Field, string Name, TypeCode TypeCode);
}
