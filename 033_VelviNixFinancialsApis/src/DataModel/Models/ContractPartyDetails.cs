
/*
 * Carries one contract-party row read from JSON: Json.NET fills each property from the upper-case
 * key named in its JsonProperty attribute, so the C# names can change freely while the keys must
 * stay exactly as the source sends them.
 */
namespace VelviNix.FinancialsApis.DataModel.Models;

/// <summary>
/// Properties use init setters, so once the object is built C# code can't reassign them; all are
/// nullable strings, so any key missing from the input simply leaves null.
/// </summary>
[Serializable]
public class ContractPartyDetails : BaseModel, IContractPartyDetails, IReadModel
{
    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("CONTRACT_SYSTEM")]
    public string? ContractSystem { get; init; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("CONTRACT_NUMBER")]
    public string? ContractNumber { get; init; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("STATUS_CODE")]
    public string? StatusCode { get; init; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("CONTRACT_STATUS_DESC")]
    public string? StatusDescription { get; init; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("PARTY")]
    public string? Party { get; init; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("PARTY_SYSTEM")]
    public string? PartySystem { get; init; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("DESCRIPTION")]
    public string? Description { get; init; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("MORE_INFORMATION")]
    public string? MoreInformation { get; init; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("SUPPLIER_ACCOUNT_INTERNAL")]
    public string? SupplierAccountInternal { get; init; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("SUPPLIER_LEDGER_CODE")]
    public string? SupplierLedgerCode { get; init; }
}
