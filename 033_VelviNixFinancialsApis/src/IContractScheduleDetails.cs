/*
 * Get-only read model for a contract schedule, the element type of
 * SearchContractScheduleListAsync.
 */
namespace VelviNix.FinancialsApis;

public interface IContractScheduleDetails : IReadModel
{
    string ContractNumber { get; }

    int ContractSchedule { get; }

    string ContractSystem { get; }

    int ContractVersion { get; }

    string MoreInformation { get; }

    /// <summary>
    /// Amounts come in exclusive and inclusive pairs of separate decimals. Nothing here derives one
    /// from the other, so an implementation has to supply both.
    /// </summary>
    decimal OutstandingInvoiceAmountExclusive { get; }

    decimal OutstandingInvoiceAmountInclusive { get; }

    string Party { get; }

    string PartySystem { get; }

    decimal ScheduleAmountExclusive { get; }

    decimal ScheduleAmountInclusive { get; }

    string ScheduleType { get; }

    string StatusCode { get; }

    string StatusDescription { get; }
}
