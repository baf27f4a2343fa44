/*
 * Resolves a contract search field name to its ContractSearchFields value, ignoring letter case by
 * lower-casing the name before matching. A null, empty or unknown name throws
 * ArgumentOutOfRangeException rather than mapping to a default field.
 */
using VelviNix.FinancialsApis.Search.SearchFields;

namespace PriraTor.Connectors.VelviNix.Financials.Common
{
    internal class ContractSearchElementFieldMapper : ISearchElementFieldMapper<ContractSearchFields>
    {
        public ContractSearchFields Map(string fieldName)
        {
            // For example "PaymentTerms" becomes "paymentterms" and maps to PaymentTerms, while
            // "Payment Terms" keeps its space, falls to the discard arm and throws.
            return
                fieldName?.ToLower() switch
                {
                    "amountexclusive" => ContractSearchFields.AmountExclusive,
                    "amountinclusive" => ContractSearchFields.AmountInclusive,
                    "contractnumber" => ContractSearchFields.ContractNumber,
                    "contractsystem" => ContractSearchFields.ContractSystem,
                    "description" => ContractSearchFields.Description,
                    "narration" => ContractSearchFields.Narration,
                    "paymentterms" => ContractSearchFields.PaymentTerms,
                    "statuscode" => ContractSearchFields.StatusCode,
                    "statusdescription" => ContractSearchFields.StatusDescription,

                    "" or null => throw new ArgumentOutOfRangeException(
                        "Contract search field is blank"),
                    
                    _ => throw new ArgumentOutOfRangeException(
                        $"Contract search field {fieldName} is not recognised")
                };
        }
    }
}
