/*
 * Get-only read model for a party on a contract, the element type of SearchContractPartyListAsync.
 * Its ten members match the ten ContractPartySearchFields values by name.
 */
namespace VelviNix.FinancialsApis;

public interface IContractPartyDetails : IReadModel
{
    string ContractSystem { get; }

    string ContractNumber { get; }

    string StatusCode { get; }

    string StatusDescription { get; }

    string Party { get; }

    string PartySystem { get; }

    string Description { get; }

    string MoreInformation { get; }

    string SupplierAccountInternal { get; }

    string SupplierLedgerCode { get; }
}
