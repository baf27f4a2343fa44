/*
 * Translates each contract schedule search field enum value into a fixed upper-case name string,
 * and reports which search operators a field accepts, through the ISearchFieldHandler contract.
 * The two methods share no state, so they can be called in any order.
 */
using System;
using System.Collections.Generic;

using VelviNix.FinancialsApis.Search;
using VelviNix.FinancialsApis.Search.SearchFields;

namespace VelviNix.FinancialsApis.DataModel
{
    internal sealed class ContractScheduleSearchFieldDataModelHandler : ISearchFieldHandler<ContractScheduleSearchFields>
    {
        public string MapFieldToString(ContractScheduleSearchFields input_field)
        {
            // Each listed value returns its own string. StatusDescription maps to "STATUS", so a
            // name cannot always be built from the enum member's name.
            switch (input_field) {
                case ContractScheduleSearchFields.ContractNumber: return "CONTRACT";
                case ContractScheduleSearchFields.ContractSchedule: return "CONTRACTSCHEDULE";
                case ContractScheduleSearchFields.ContractSystem: return "CONTRACTSYSTEM";
                case ContractScheduleSearchFields.ContractVersion: return "CONTRACTVERSION";
                case ContractScheduleSearchFields.MoreInformation: return "MOREINFORMATION";
                case ContractScheduleSearchFields.OutstandingInvoiceAmountExclusive: return "OUTSTANDINGINVOICEAMOUNTEXCLUS";
                case ContractScheduleSearchFields.OutstandingInvoiceAmountInclusive: return "OUTSTANDINGINVOICEAMOUNTINCLUS";
                case ContractScheduleSearchFields.Party: return "PARTY";
                case ContractScheduleSearchFields.PartySystem: return "PARTYSYSTEM";
                case ContractScheduleSearchFields.ScheduleAmountExclusive: return "SCHEDULEAMOUNTEXCLUSIVE";
                case ContractScheduleSearchFields.ScheduleAmountInclusive: return "SCHEDULEAMOUNTINCLUSIVE";
                case ContractScheduleSearchFields.ScheduleType: return "SCHEDULETYPE";
                case ContractScheduleSearchFields.StatusCode: return "STATUSCODE";
                case ContractScheduleSearchFields.StatusDescription: return "STATUS";
            }
            // Reached only for a value with no case above, such as an integer cast to the enum or
            // a newly added member, which then throws instead of mapping.
            throw new ArgumentException($"Contract party search field {input_field} has no mapping");
        }
        public IReadOnlyList<SearchOperators> ValidFieldOperators(ContractScheduleSearchFields search_field)
        {
            // The field argument is ignored: every field, amounts included, gets the same five
            // operators, in a new collection on each call.
            return [
                SearchOperators.Equals,
                SearchOperators.NotEquals,
                SearchOperators.Contains,
                SearchOperators.StartsWith,
                SearchOperators.EndsWith,
            ];
        }
    }
}
