using System.Collections.Generic;
using Newtonsoft.Json;

namespace VelviNix.FinancialsApis.WebServices.Models;

/// <summary>
/// Account numbers to validate against a ledger, one item each.
/// </summary>
public class ValidateAccountNumberByLedgerNameRequest
{
    [JsonProperty("Items")]
    public required IReadOnlyList<ValidateAccountNumberByLedgerNameRequestItem> Items { get; init; }
}

public class ValidateAccountNumberByLedgerNameRequestItem
{
    [JsonProperty("AccountNumber")]
    public required string AccountNumber { get; init; }

    [JsonProperty("LedgerName")]
    public required string LedgerName { get; init; }
}

/// <summary>
/// One item per requested item; error messages mean the account number is not valid there.
/// </summary>
public class ValidateAccountNumberByLedgerNameResult
{
    [JsonProperty("Items")]
    public IReadOnlyList<ValidateAccountNumberByLedgerNameResultItem>? Items { get; init; }
}

public class ValidateAccountNumberByLedgerNameResultItem
{
    [JsonProperty("Messages")]
    public IReadOnlyList<MessageInfo>? Messages { get; init; }
}
