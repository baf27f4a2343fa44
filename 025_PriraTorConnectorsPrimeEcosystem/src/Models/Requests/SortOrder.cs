/*
 * Pairs an enum field value with a direction; when SortDirection is not set it defaults to
 * Ascending, which is value 0.
 */
using System;

namespace PriraTor.Connectors.PrimeEcosystem.Api.Models.Requests;

public enum SortDirection
{
    Ascending,
    Descending
}

public class SortOrder<TField>
    where TField : Enum
{
    public TField SortField { get; init; }

    public SortDirection SortDirection { get; init; }
}
