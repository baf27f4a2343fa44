/*
 * Turns each contract claim search field into the upper-case column-style name used in searches,
 * and gives the operators allowed on a field. The two methods are independent: one names a field,
 * the other limits how it may be compared.
 */
using System;
using System.Collections.Generic;
using VelviNix.FinancialsApis.Search;
using VelviNix.FinancialsApis.Search.SearchFields;

namespace VelviNix.FinancialsApis.DataModel;

internal sealed class ContractClaimSearchFieldDataModelHandler : ISearchFieldHandler<ContractClaimSearchFields>
{
    public string MapFieldToString(ContractClaimSearchFields input_field)
    {
        // Names do not always follow the enum member. ContractSystem becomes CONTRACT_SYSTEM_CODE
        // and StatusDescription becomes CONTRACT_STATUS_DESC. Any value without a case throws
        // ArgumentException naming that value.
        return input_field switch
        {
            ContractClaimSearchFields.ClaimAmountExclusive => "CLAIM_AMOUNT_EXCLUSIVE",
            ContractClaimSearchFields.ClaimAmountInclusive => "CLAIM_AMOUNT_INCLUSIVE",
            ContractClaimSearchFields.ClaimDate => "CLAIM_DATE",
            ContractClaimSearchFields.ClaimDescription => "CLAIM_DESCRIPTION",
            ContractClaimSearchFields.ClaimNumber => "CLAIM_NUMBER",
            ContractClaimSearchFields.ClaimReference => "CLAIM_REFERENCE",
            ContractClaimSearchFields.ContractNumber => "CONTRACT_NUMBER",
            ContractClaimSearchFields.ContractSystem => "CONTRACT_SYSTEM_CODE",
            ContractClaimSearchFields.StatusDescription => "CONTRACT_STATUS_DESC",
            _ => throw new ArgumentException($"Contract claim search field {input_field} has no mapping")
        };
    }

    /// <summary>
    /// The field is ignored. The same five operators are returned for every field, including the
    /// amount and date fields.
    /// </summary>
    public IReadOnlyList<SearchOperators> ValidFieldOperators(ContractClaimSearchFields search_field)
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
