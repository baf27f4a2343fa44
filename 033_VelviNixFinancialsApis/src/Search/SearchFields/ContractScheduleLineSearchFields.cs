/*
 * Search fields for contract schedule lines, in the same order as the IContractScheduleLineDetails
 * properties. Values are implicit, from ContractSystem = 0 to LineTypeCode = 20, so inserting a
 * member renumbers every later one.
 */
namespace VelviNix.FinancialsApis.Search.SearchFields;

public enum ContractScheduleLineSearchFields {
  ContractSystem, 
  ContractNumber, 
  ContractVersion,
  ContractScheduleNumber,
  ContractScheduleLineNumber,
  Description,
  Reference,
  Status,
  RateCode,
  OutstandingInvoiceAmountInclusive,
  OutstandingInvoiceAmountExclusive,
  ScheduleAmountInclusive,
  ScheduleAmountExclusive,
  UnitAmountInclusive,
  UnitAmountExclusive,
  ClaimAmountInclusive,
  ClaimAmountExclusive,
  InvoiceAmountInclusive,
  InvoiceAmountExclusive,
  LineType,
  LineTypeCode
}
