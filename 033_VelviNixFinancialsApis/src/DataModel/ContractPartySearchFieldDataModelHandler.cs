/*
 * Turns each contract party search field into the upper-case name used in searches, and gives the
 * operators allowed on a field. Naming and operator lookup do not depend on each other.
 */
using System;
using System.Collections.Generic;
using VelviNix.FinancialsApis.Search;
using VelviNix.FinancialsApis.Search.SearchFields;

namespace VelviNix.FinancialsApis.DataModel;

internal sealed class ContractPartySearchFieldDataModelHandler : ISearchFieldHandler<ContractPartySearchFields>
{
    public string MapFieldToString(ContractPartySearchFields input_field)
    {
        // StatusDescription maps to CONTRACT_STATUS_DESC, the same text the claim handler uses,
        // while StatusCode maps to STATUS_CODE. An unmapped value throws ArgumentException naming
        // the value instead of returning null.
        return input_field switch
        {
            ContractPartySearchFields.ContractNumber => "CONTRACT_NUMBER",
            ContractPartySearchFields.ContractSystem => "CONTRACT_SYSTEM",
            ContractPartySearchFields.Description => "DESCRIPTION",
            ContractPartySearchFields.MoreInformation => "MORE_INFORMATION",
            ContractPartySearchFields.Party => "PARTY",
            ContractPartySearchFields.PartySystem => "PARTY_SYSTEM",
            ContractPartySearchFields.StatusCode => "STATUS_CODE",
            ContractPartySearchFields.StatusDescription => "CONTRACT_STATUS_DESC",
            ContractPartySearchFields.SupplierAccountInternal => "SUPPLIER_ACCOUNT_INTERNAL",
            ContractPartySearchFields.SupplierLedgerCode => "SUPPLIER_LEDGER_CODE",
            _ => throw new ArgumentException($"Contract party search field {input_field} has no mapping")
        };
    }

    /// <summary>
    /// The field is not consulted. Each field gets the same five operators in a new array.
    /// </summary>
    public IReadOnlyList<SearchOperators> ValidFieldOperators(ContractPartySearchFields search_field)
    {
        return
        [
            SearchOperators.Equals,
            SearchOperators.NotEquals,
            SearchOperators.Contains,
            SearchOperators.StartsWith,
            SearchOperators.EndsWith
        ];
    }
}
