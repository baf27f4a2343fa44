/*
 * Search fields for contract claims, in alphabetical order, one for each IContractClaimDetails
 * property.
 */
namespace VelviNix.FinancialsApis.Search.SearchFields;

public enum ContractClaimSearchFields {
  ClaimAmountExclusive,
  ClaimAmountInclusive,
  ClaimDate,
  ClaimDescription,
  ClaimNumber,
  ClaimReference,
  ContractNumber,
  ContractSystem,
  StatusDescription
}
