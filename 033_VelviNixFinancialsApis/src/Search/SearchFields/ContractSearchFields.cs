/*
 * Search fields for contracts, in alphabetical order, one for each IContractDetails property.
 */
namespace VelviNix.FinancialsApis.Search.SearchFields;

public enum ContractSearchFields {
  AmountExclusive,
  AmountInclusive,
  ContractNumber,
  ContractSystem,
  Description,
  Narration,
  PaymentTerms,
  StatusCode,
  StatusDescription
}
