/*
 * Turns each contract schedule line search field into the upper-case name used in searches, and
 * gives the operators allowed on a field. Both methods are plain lookups with no shared state.
 */
using System;
using System.Collections.Generic;
using VelviNix.FinancialsApis.Search;
using VelviNix.FinancialsApis.Search.SearchFields;

namespace VelviNix.FinancialsApis.DataModel;

internal sealed class ContractScheduleLineSearchFieldDataModelHandler : ISearchFieldHandler<ContractScheduleLineSearchFields>
{
    public string MapFieldToString(ContractScheduleLineSearchFields input_field)
    {
        // The first five names keep underscores, and from RateCode on the words run together, as
        // in RATECODE and LINETYPECODE. The two outstanding invoice amounts map to 30-character
        // forms such as OUTSTANDINGINVOICEAMOUNTINCLUS, not to a full spelling. These strings are
        // returned exactly as written, so editing one changes the name callers receive. An
        // unmapped value throws ArgumentException.
        return input_field switch
        {
            ContractScheduleLineSearchFields.ContractSystem => "CONTRACT_SYSTEM",
            ContractScheduleLineSearchFields.ContractNumber => "CONTRACT_NUMBER",
            ContractScheduleLineSearchFields.ContractVersion => "CONTRACT_VERSION",
            ContractScheduleLineSearchFields.ContractScheduleNumber => "CONTRACT_SCHEDULE_NUMBER",
            ContractScheduleLineSearchFields.ContractScheduleLineNumber => "CONTRACT_SCHEDULE_LINE_NUMBER",
            ContractScheduleLineSearchFields.Description => "DESCRIPTION",
            ContractScheduleLineSearchFields.Reference => "REFERENCE",
            ContractScheduleLineSearchFields.Status => "STATUS",
            ContractScheduleLineSearchFields.RateCode => "RATECODE",
            ContractScheduleLineSearchFields.OutstandingInvoiceAmountInclusive => "OUTSTANDINGINVOICEAMOUNTINCLUS",
            ContractScheduleLineSearchFields.OutstandingInvoiceAmountExclusive => "OUTSTANDINGINVOICEAMOUNTEXCLUS",
            ContractScheduleLineSearchFields.ScheduleAmountInclusive => "SCHEDULEAMOUNTINCLUSIVE",
            ContractScheduleLineSearchFields.ScheduleAmountExclusive => "SCHEDULEAMOUNTEXCLUSIVE",
            ContractScheduleLineSearchFields.UnitAmountInclusive => "UNITAMOUNTINCLUSIVE",
            ContractScheduleLineSearchFields.UnitAmountExclusive => "UNITAMOUNTEXCLUSIVE",
            ContractScheduleLineSearchFields.ClaimAmountInclusive => "CLAIMAMOUNTINCLUSIVE",
            ContractScheduleLineSearchFields.ClaimAmountExclusive => "CLAIMAMOUNTEXCLUSIVE",
            ContractScheduleLineSearchFields.InvoiceAmountInclusive => "INVOICEAMOUNTINCLUSIVE",
            ContractScheduleLineSearchFields.InvoiceAmountExclusive => "INVOICEAMOUNTEXCLUSIVE",
            ContractScheduleLineSearchFields.LineType => "LINETYPE",
            ContractScheduleLineSearchFields.LineTypeCode => "LINETYPECODE",
            _ => throw new ArgumentException($"Contract schedule line search field {input_field} has no mapping")
        };
    }

    /// <summary>
    /// The field is ignored. Even the amount fields are offered the text-style Contains, StartsWith
    /// and EndsWith along with Equals and NotEquals.
    /// </summary>
    public IReadOnlyList<SearchOperators> ValidFieldOperators(ContractScheduleLineSearchFields search_field)
    {
        return
        [
            SearchOperators.Equals,
            SearchOperators.NotEquals,
            SearchOperators.Contains,
            SearchOperators.StartsWith,
            SearchOperators.EndsWith
        ];
    }
}
