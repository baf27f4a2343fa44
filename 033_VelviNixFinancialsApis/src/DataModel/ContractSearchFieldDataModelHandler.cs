/*
 * Maps each contract search field enum value to a fixed upper-case name string and lists the
 * search operators a field accepts, for callers working through ISearchFieldHandler. The two
 * methods are stateless and independent of each other.
 */
using System;
using System.Collections.Generic;

using VelviNix.FinancialsApis.Search;
using VelviNix.FinancialsApis.Search.SearchFields;

namespace VelviNix.FinancialsApis.DataModel
{
    internal class ContractSearchFieldDataModelHandler : ISearchFieldHandler<ContractSearchFields>
    {
        public string MapFieldToString(ContractSearchFields input_field)
        {
            switch (input_field) {
                case ContractSearchFields.AmountExclusive: return "CONTRACT_AMOUNT_EX";
                case ContractSearchFields.AmountInclusive: return "CONTRACT_AMOUNT_INC";
                case ContractSearchFields.ContractNumber: return "CONTRACT_NUMBER";
                case ContractSearchFields.ContractSystem: return "CONTRACT_SYSTEM";
                case ContractSearchFields.Description: return "DESCRIPTION";
                case ContractSearchFields.Narration: return "NARRATION";
                case ContractSearchFields.PaymentTerms: return "PAYMENT_TERMS";
                case ContractSearchFields.StatusCode: return "CONTRACT_STATUS_CODE";
                case ContractSearchFields.StatusDescription: return "CONTRACT_STATUS_DESC";
            }
            // Any value without a case above, such as a cast integer or a newly added enum member,
            // throws here instead of returning a name.
            throw new ArgumentException($"Contract search field {input_field} has no mapping");
        }
        public IReadOnlyList<SearchOperators> ValidFieldOperators(ContractSearchFields search_field)
        {
            // Ignores the field and returns the same five operators for every field, as a fresh
            // array on each call.
            return new SearchOperators[] {
                SearchOperators.Equals,
                SearchOperators.NotEquals,
                SearchOperators.Contains,
                SearchOperators.StartsWith,
                SearchOperators.EndsWith,
            };
        }
    }
}
