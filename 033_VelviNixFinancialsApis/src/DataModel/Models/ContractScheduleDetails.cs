
/*
 * Holds one contract schedule record deserialized by Json.NET, with keys written without
 * underscores, unlike the underscored keys of the party model. Schedule numbers, versions and
 * amounts are value types, so a missing key leaves 0 rather than null, and callers can't tell an
 * absent amount from a real zero.
 */
namespace VelviNix.FinancialsApis.DataModel.Models;

/// <summary>
/// Note the key-to-name pairings: STATUS feeds StatusDescription while STATUSCODE feeds StatusCode,
/// and the outstanding-amount keys are cut short as OUTSTANDINGINVOICEAMOUNTEXCLUS and
/// OUTSTANDINGINVOICEAMOUNTINCLUS; Json.NET skips unmatched keys by default, so renaming either
/// side of a pair quietly leaves the property at its default.
/// </summary>
[Serializable]
public class ContractScheduleDetails : BaseModel, IContractScheduleDetails, IReadModel
{
    #region Interface properties

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("CONTRACT")]
    public string? ContractNumber { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("CONTRACTSCHEDULE")]
    public int ContractSchedule { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("CONTRACTSYSTEM")]
    public string? ContractSystem { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("CONTRACTVERSION")]
    public int ContractVersion { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("MOREINFORMATION")]
    public string? MoreInformation { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("OUTSTANDINGINVOICEAMOUNTEXCLUS")]
    public decimal OutstandingInvoiceAmountExclusive { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("OUTSTANDINGINVOICEAMOUNTINCLUS")]
    public decimal OutstandingInvoiceAmountInclusive { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("PARTY")]
    public string? Party { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("PARTYSYSTEM")]
    public string? PartySystem { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("SCHEDULEAMOUNTEXCLUSIVE")]
    public decimal ScheduleAmountExclusive { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("SCHEDULEAMOUNTINCLUSIVE")]
    public decimal ScheduleAmountInclusive { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("SCHEDULETYPE")]
    public string? ScheduleType { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("STATUSCODE")]
    public string? StatusCode { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("STATUS")]
    public string? StatusDescription { get; set; }

    #endregion Interface properties
}
