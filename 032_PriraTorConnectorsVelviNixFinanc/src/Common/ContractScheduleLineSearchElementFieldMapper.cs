/*
 * Maps a contract schedule line search field name to its ContractScheduleLineSearchFields value.
 * The name is lower-cased and compared against a fixed list covering identifiers, text fields,
 * status, rate and line type codes, and paired inclusive and exclusive amounts. Null or empty
 * names and names outside the list throw ArgumentOutOfRangeException, so a caller never gets a
 * silent default field.
 */
using VelviNix.FinancialsApis.Search.SearchFields;

namespace PriraTor.Connectors.VelviNix.Financials.Common
{
    internal sealed class ContractScheduleLineSearchElementFieldMapper : ISearchElementFieldMapper<ContractScheduleLineSearchFields>
    {
        /// <summary>
        /// The class is stateless, so the result depends only on the name passed in.
        /// </summary>
        public ContractScheduleLineSearchFields Map(string field_name)
        {
            // Inclusive and exclusive amounts are separate names with no shared fallback, so
            // "ScheduleAmountInclusive" maps to ScheduleAmountInclusive while "scheduleamount"
            // alone is not recognised and throws. A new field needs its lower-case name as a new
            // arm above the blank and discard arms, because the arms are tried in order and the
            // discard arm catches everything that reaches it.
            return
                field_name?.ToLower() switch
                {
                    "contractsystem" => ContractScheduleLineSearchFields.ContractSystem,
                    "contractnumber" => ContractScheduleLineSearchFields.ContractNumber,
                    "contractversion" => ContractScheduleLineSearchFields.ContractVersion,
                    "contractschedulenumber" => ContractScheduleLineSearchFields.ContractScheduleNumber,
                    "contractschedulelinenumber" => ContractScheduleLineSearchFields.ContractScheduleLineNumber,
                    "description" => ContractScheduleLineSearchFields.Description,
                    "reference" => ContractScheduleLineSearchFields.Reference,
                    "status" => ContractScheduleLineSearchFields.Status,
                    "ratecode" => ContractScheduleLineSearchFields.RateCode,
                    "outstandinginvoiceamountinclusive" => ContractScheduleLineSearchFields.OutstandingInvoiceAmountInclusive,
                    "outstandinginvoiceamountexclusive" => ContractScheduleLineSearchFields.OutstandingInvoiceAmountExclusive,
                    "scheduleamountinclusive" => ContractScheduleLineSearchFields.ScheduleAmountInclusive,
                    "scheduleamountexclusive" => ContractScheduleLineSearchFields.ScheduleAmountExclusive,
                    "unitamountinclusive" => ContractScheduleLineSearchFields.UnitAmountInclusive,
                    "unitamountexclusive" => ContractScheduleLineSearchFields.UnitAmountExclusive,
                    "claimamountinclusive" => ContractScheduleLineSearchFields.ClaimAmountInclusive,
                    "claimamountexclusive" => ContractScheduleLineSearchFields.ClaimAmountExclusive,
                    "invoiceamountinclusive" => ContractScheduleLineSearchFields.InvoiceAmountInclusive,
                    "invoiceamountexclusive" => ContractScheduleLineSearchFields.InvoiceAmountExclusive,
                    "linetype" => ContractScheduleLineSearchFields.LineType,
                    "linetypecode" => ContractScheduleLineSearchFields.LineTypeCode,

                    "" or null => throw new ArgumentOutOfRangeException(
                        "Contract schedule line search field is blank"),

                    _ => throw new ArgumentOutOfRangeException(
                        $"Contract schedule line search field {field_name} is not recognised")
                };
        }
    }
}
