/*
 * Translates a field name from a search request into a ContractClaimSearchFields value through one
 * switch on the lower-cased name, so callers can pass names in any letter case. There is no
 * fallback field: an empty, null or unknown name stops the search build with
 * ArgumentOutOfRangeException.
 */
using VelviNix.FinancialsApis.Search.SearchFields;

namespace PriraTor.Connectors.VelviNix.Financials.Common
{
    internal class ContractClaimSearchElementFieldMapper : ISearchElementFieldMapper<ContractClaimSearchFields>
    {
        public ContractClaimSearchFields Map(string fieldName)
        {
            // Only whole names match: "claimDate" maps to ClaimDate, but "claim date" or
            // "claimdates" reaches the discard arm and throws.
            return
                fieldName?.ToLower() switch
                {
                    "claimamountexclusive" => ContractClaimSearchFields.ClaimAmountExclusive,
                    "claimamountinclusive" => ContractClaimSearchFields.ClaimAmountInclusive,
                    "claimdate" => ContractClaimSearchFields.ClaimDate,
                    "claimdescription" => ContractClaimSearchFields.ClaimDescription,
                    "claimnumber" => ContractClaimSearchFields.ClaimNumber,
                    "claimreference" => ContractClaimSearchFields.ClaimReference,
                    "contractnumber" => ContractClaimSearchFields.ContractNumber,
                    "contractsystem" => ContractClaimSearchFields.ContractSystem,
                    "statusdescription" => ContractClaimSearchFields.StatusDescription,

                    "" or null => throw new ArgumentOutOfRangeException(
                        "Contract claim search field is blank"),

                    _ => throw new ArgumentOutOfRangeException(
                        $"Contract claim search field {fieldName} is not recognised")
                };
        }
    }
}
