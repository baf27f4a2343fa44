/*
 * Get-only read model for one line of a contract schedule, the element type of
 * SearchContractScheduleLineListAsync. It carries the system, number, version, schedule number and
 * line number that place the line within a contract.
 */
namespace VelviNix.FinancialsApis;

public interface IContractScheduleLineDetails : IReadModel
{
    string ContractSystem { get; }

    string ContractNumber { get; }

    int ContractVersion { get; }

    int ContractScheduleNumber { get; }

    int ContractScheduleLineNumber { get; }

    string Description { get; }

    string Reference { get; }

    string Status { get; }

    string RateCode { get; }

    /// <summary>
    /// Six kinds of amount follow, each as an inclusive and an exclusive decimal. The interface
    /// computes none of them from another.
    /// </summary>
    decimal OutstandingInvoiceAmountInclusive { get; }

    decimal OutstandingInvoiceAmountExclusive { get; }

    decimal ScheduleAmountInclusive { get; }

    decimal ScheduleAmountExclusive { get; }

    decimal UnitAmountInclusive { get; }

    decimal UnitAmountExclusive { get; }

    decimal ClaimAmountInclusive { get; }

    decimal ClaimAmountExclusive { get; }

    decimal InvoiceAmountInclusive { get; }

    decimal InvoiceAmountExclusive { get; }

    string LineType { get; }

    string LineTypeCode { get; }
}
