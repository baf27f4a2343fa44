
/*
 * Describes one line under a contract schedule, identified by contract system, number, version,
 * schedule number and line number, and carrying ten decimal amounts in five inclusive and
 * exclusive pairs for outstanding, schedule, unit, claim and invoice values. Json.NET matches each
 * property to its attribute key, and decimal keeps the amounts exact instead of rounding them as
 * binary floating point would.
 */
namespace VelviNix.FinancialsApis.DataModel.Models;

/// <summary>
/// Keys mix two styles: identifiers use underscores, as in CONTRACT_SCHEDULE_LINE_NUMBER, while
/// amounts and codes run together, as in RATECODE and LINETYPECODE, so a new key must be copied
/// from the source rather than guessed from a pattern. Unlike ContractScheduleDetails, STATUS here
/// fills Status, not StatusDescription. Int and decimal members read 0 when their key is absent,
/// and a JSON null for one of them makes Json.NET throw instead of leaving 0.
/// </summary>
[Serializable]
public class ContractScheduleLineDetails : BaseModel, IContractScheduleLineDetails, IReadModel
{
    #region Interface properties

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("CONTRACT_SYSTEM")]
    public string? ContractSystem { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("CONTRACT_NUMBER")]
    public string? ContractNumber { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("CONTRACT_VERSION")]
    public int ContractVersion { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("CONTRACT_SCHEDULE_NUMBER")]
    public int ContractScheduleNumber { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("CONTRACT_SCHEDULE_LINE_NUMBER")]
    public int ContractScheduleLineNumber { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("DESCRIPTION")]
    public string? Description { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("REFERENCE")]
    public string? Reference { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("STATUS")]
    public string? Status { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("RATECODE")]
    public string? RateCode { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("OUTSTANDINGINVOICEAMOUNTINCLUS")]
    public decimal OutstandingInvoiceAmountInclusive { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("OUTSTANDINGINVOICEAMOUNTEXCLUS")]
    public decimal OutstandingInvoiceAmountExclusive { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("SCHEDULEAMOUNTINCLUSIVE")]
    public decimal ScheduleAmountInclusive { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("SCHEDULEAMOUNTEXCLUSIVE")]
    public decimal ScheduleAmountExclusive { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("UNITAMOUNTINCLUSIVE")]
    public decimal UnitAmountInclusive { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("UNITAMOUNTEXCLUSIVE")]
    public decimal UnitAmountExclusive { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("CLAIMAMOUNTINCLUSIVE")]
    public decimal ClaimAmountInclusive { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("CLAIMAMOUNTEXCLUSIVE")]
    public decimal ClaimAmountExclusive { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("INVOICEAMOUNTINCLUSIVE")]
    public decimal InvoiceAmountInclusive { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("INVOICEAMOUNTEXCLUSIVE")]
    public decimal InvoiceAmountExclusive { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("LINETYPE")]
    public string? LineType { get; set; }

    /// <inheritdoc />
    [Newtonsoft.Json.JsonProperty("LINETYPECODE")]
    public string? LineTypeCode { get; set; }

    #endregion Interface properties
}
