using System.Collections.Generic;
using Newtonsoft.Json;

namespace VelviNix.FinancialsApis.WebServices.Models;

/// <summary>
/// Account numbers to validate against a chart, one item each.
/// </summary>
public class ValidateAccountNumberByChartNameRequest
{
    [JsonProperty("Items")]
    public required IReadOnlyList<ValidateAccountNumberByChartNameRequestItem> Items { get; init; }
}

public class ValidateAccountNumberByChartNameRequestItem
{
    [JsonProperty("AccountNumber")]
    public required string AccountNumber { get; init; }

    [JsonProperty("ChartName")]
    public required string ChartName { get; init; }
}

/// <summary>
/// One item per requested item; error messages mean the account number is not valid there.
/// </summary>
public class ValidateAccountNumberByChartNameResult
{
    [JsonProperty("Items")]
    public IReadOnlyList<ValidateAccountNumberByChartNameResultItem>? Items { get; init; }
}

public class ValidateAccountNumberByChartNameResultItem
{
    [JsonProperty("Messages")]
    public IReadOnlyList<MessageInfo>? Messages { get; init; }
}
