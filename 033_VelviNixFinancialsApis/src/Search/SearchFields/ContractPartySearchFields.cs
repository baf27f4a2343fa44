/*
 * Search fields for contract parties, in alphabetical order, naming each of the ten
 * IContractPartyDetails properties.
 */
namespace VelviNix.FinancialsApis.Search.SearchFields;

public enum ContractPartySearchFields {
  ContractNumber,
  ContractSystem,
  Description,
  MoreInformation,
  Party,
  PartySystem,
  StatusCode,
  StatusDescription,
  SupplierAccountInternal,
  SupplierLedgerCode
}
