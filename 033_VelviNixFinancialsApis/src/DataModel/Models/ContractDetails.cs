/*
 * Internal, init-only holder for one contract's status, text and amounts, bound from upper-case
 * JSON keys. The required modifier makes any C# object initializer set all nine members.
 */
using Newtonsoft.Json;

namespace VelviNix.FinancialsApis.DataModel.Models;


internal class ContractDetails : BaseModel, IContractDetails, IReadModel
{
    /// <summary>
    /// System of the Contract
    /// </summary>
    [JsonProperty("CONTRACT_SYSTEM")]
    public required string ContractSystem { get; init; }
    [JsonProperty("CONTRACT_NUMBER")]
    public required string ContractNumber { get; init; }
    [JsonProperty("CONTRACT_STATUS_CODE")]
    public required string StatusCode { get; init; }
    [JsonProperty("CONTRACT_STATUS_DESC")]
    public required string StatusDescription { get; init; }
    [JsonProperty("NARRATION")]
    public required string Narration { get; init; }
    [JsonProperty("DESCRIPTION")]
    public required string Description { get; init; }
    [JsonProperty("CONTRACT_AMOUNT_INC")]
    public required decimal AmountInclusive { get; init; }
    [JsonProperty("CONTRACT_AMOUNT_EX")]
    public required decimal AmountExclusive { get; init; }
    /// <summary>
    /// PaymentTerms is typed decimal, so fractional values read from JSON are kept, unlike the int
    /// day counts in ChartAccountDetails.
    /// </summary>
    [JsonProperty("PAYMENT_TERMS")]
    public required decimal PaymentTerms { get; init; }
}
