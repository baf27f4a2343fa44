/*
 * Get-only read model for a contract claim, the element type of SearchContractClaimListAsync.
 * ClaimDate stays a string, so no date format is imposed.
 */
namespace VelviNix.FinancialsApis;

public interface IContractClaimDetails : IReadModel
{
    string ContractSystem { get; }

    string ContractNumber { get; }

    int ClaimNumber { get; }

    string ClaimReference { get; }

    string ClaimDescription { get; }

    string ClaimDate { get; }

    decimal ClaimAmountInclusive { get; }

    decimal ClaimAmountExclusive { get; }

    string StatusDescription { get; }
}
