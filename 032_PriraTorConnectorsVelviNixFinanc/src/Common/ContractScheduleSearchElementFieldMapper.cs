/*
 * Converts a contract schedule search field name into a ContractScheduleSearchFields value by
 * lower-casing it and matching it against fourteen fixed names. There is no default field: an
 * empty, null or unrecognised name throws ArgumentOutOfRangeException with a message naming the
 * contract schedule search.
 */
using VelviNix.FinancialsApis.Search.SearchFields;

namespace PriraTor.Connectors.VelviNix.Financials.Common
{
    internal sealed class ContractScheduleSearchElementFieldMapper : ISearchElementFieldMapper<ContractScheduleSearchFields>
    {
        public ContractScheduleSearchFields Map(string field_name)
        {
            // The name must match in full after lower-casing: "ContractSchedule" maps to
            // ContractSchedule, but "contractschedulenumber", which the schedule line mapper
            // accepts, is not in this list and throws here. Null passes through ?. unchanged and
            // is caught by the blank arm.
            return
                field_name?.ToLower() switch
                {
                    "contractnumber" => ContractScheduleSearchFields.ContractNumber,
                    "contractschedule" => ContractScheduleSearchFields.ContractSchedule,
                    "contractsystem" => ContractScheduleSearchFields.ContractSystem,
                    "contractversion" => ContractScheduleSearchFields.ContractVersion,
                    "moreinformation" => ContractScheduleSearchFields.MoreInformation,
                    "outstandinginvoiceamountexclusive" => ContractScheduleSearchFields.OutstandingInvoiceAmountExclusive,
                    "outstandinginvoiceamountinclusive" => ContractScheduleSearchFields.OutstandingInvoiceAmountInclusive,
                    "party" => ContractScheduleSearchFields.Party,
                    "partysystem" => ContractScheduleSearchFields.PartySystem,
                    "scheduleamountexclusive" => ContractScheduleSearchFields.ScheduleAmountExclusive,
                    "scheduleamountinclusive" => ContractScheduleSearchFields.ScheduleAmountInclusive,
                    "scheduletype" => ContractScheduleSearchFields.ScheduleType,
                    "statuscode" => ContractScheduleSearchFields.StatusCode,
                    "statusdescription" => ContractScheduleSearchFields.StatusDescription,

                    "" or null => throw new ArgumentOutOfRangeException(
                        "Contract schedule search field is blank"),

                    _ => throw new ArgumentOutOfRangeException(
                        $"Contract schedule search field {field_name} is not recognised")
                };
        }
    }
}
