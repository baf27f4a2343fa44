/*
 * Holds one contract claim read from JSON. Its init-only setters let Newtonsoft fill it during
 * deserialization, while ordinary code can set them only in an object initializer.
 */
using Newtonsoft.Json;

namespace VelviNix.FinancialsApis.DataModel.Models;


[Serializable]
public class ContractClaimDetails : BaseModel, IContractClaimDetails, IReadModel
{
    [JsonProperty("CONTRACT_SYSTEM_CODE")]
    public string? ContractSystem { get; init; }
    [JsonProperty("CONTRACT_NUMBER")]
    public string? ContractNumber { get; init; }
    /// <summary>
    /// ClaimNumber and both amounts are non-nullable, so an absent key yields 0. ClaimDate stays a
    /// string and is not parsed as a date.
    /// </summary>
    [JsonProperty("CLAIM_NUMBER")]
    public int ClaimNumber { get; init; }
    [JsonProperty("CLAIM_REFERENCE")]
    public string? ClaimReference { get; init; }
    [JsonProperty("CLAIM_DESCRIPTION")]
    public string? ClaimDescription { get; init; }
    [JsonProperty("CLAIM_DATE")]
    public string? ClaimDate { get; init; }
    [JsonProperty("CLAIM_AMOUNT_INCLUSIVE")]
    public decimal ClaimAmountInclusive { get; init; }
    [JsonProperty("CLAIM_AMOUNT_EXCLUSIVE")]
    public decimal ClaimAmountExclusive { get; init; }
    [JsonProperty("CONTRACT_STATUS_DESC")]
    public string? StatusDescription { get; init; }
}
