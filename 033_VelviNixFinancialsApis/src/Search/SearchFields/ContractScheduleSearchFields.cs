/*
 * Search fields for contract schedules, in alphabetical order, one for each of the fourteen
 * IContractScheduleDetails properties.
 */
namespace VelviNix.FinancialsApis.Search.SearchFields;

public enum ContractScheduleSearchFields {
  ContractNumber,
  ContractSchedule,
  ContractSystem,
  ContractVersion,
  MoreInformation,
  OutstandingInvoiceAmountExclusive,
  OutstandingInvoiceAmountInclusive,
  Party,
  PartySystem,
  ScheduleAmountExclusive,
  ScheduleAmountInclusive,
  ScheduleType,
  StatusCode,
  StatusDescription
}
