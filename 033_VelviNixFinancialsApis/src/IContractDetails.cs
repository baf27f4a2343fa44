/*
 * Get-only read model for a contract, the element type of SearchContractListAsync. Each member
 * also appears as a ContractSearchFields value.
 */
namespace VelviNix.FinancialsApis;

public interface IContractDetails : IReadModel
{
    string ContractSystem { get; }

    string ContractNumber { get; }

    string StatusCode { get; }

    string StatusDescription { get; }

    string Narration { get; }

    string Description { get; }

    decimal AmountInclusive { get; }

    decimal AmountExclusive { get; }

    decimal PaymentTerms { get; }
}
