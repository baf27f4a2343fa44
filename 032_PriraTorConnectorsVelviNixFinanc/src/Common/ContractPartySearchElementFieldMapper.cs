/*
 * Maps a contract party search field name to its ContractPartySearchFields value by lower-casing
 * it and matching one of ten fixed names. The mapper keeps no state, so one instance can serve any
 * number of calls, and names it does not know throw rather than being dropped.
 */
using VelviNix.FinancialsApis.Search.SearchFields;

namespace PriraTor.Connectors.VelviNix.Financials.Common
{
    internal class ContractPartySearchElementFieldMapper : ISearchElementFieldMapper<ContractPartySearchFields>
    {
        public ContractPartySearchFields Map(string fieldName)
        {
            // Because the null-conditional leaves null as null, a missing name hits the blank arm;
            // for example "PartySystem" becomes "partysystem" and maps to PartySystem.
            return
                fieldName?.ToLower() switch
                {
                    "contractnumber" => ContractPartySearchFields.ContractNumber,
                    "contractsystem" => ContractPartySearchFields.ContractSystem,
                    "description" => ContractPartySearchFields.Description,
                    "moreinformation" => ContractPartySearchFields.MoreInformation,
                    "party" => ContractPartySearchFields.Party,
                    "partysystem" => ContractPartySearchFields.PartySystem,
                    "statuscode" => ContractPartySearchFields.StatusCode,
                    "statusdescription" => ContractPartySearchFields.StatusDescription,
                    "supplieraccountinternal" => ContractPartySearchFields.SupplierAccountInternal,
                    "supplierledgercode" => ContractPartySearchFields.SupplierLedgerCode,

                    "" or null => throw new ArgumentOutOfRangeException(
                        "Contract party search field is blank"),

                    _ => throw new ArgumentOutOfRangeException(
                        $"Contract party search field {fieldName} is not recognised")
                };
        }
    }
}
