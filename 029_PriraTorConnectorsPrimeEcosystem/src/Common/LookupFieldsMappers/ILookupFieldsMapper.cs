/*
 * Converts field names to and from a field enum, and parses a possibly null sort expression into a
 * typed sort order.
 */
using System.Diagnostics.CodeAnalysis;
using PriraTor.Connectors.PrimeEcosystem.Api.Models.Requests;

namespace PriraTor.Connectors.PrimeEcosystem.Common.LookupFieldsMappers;

public interface ILookupFieldsMapper<TEnum>
    where TEnum : Enum
{
    [return: NotNullIfNotNull(nameof(field))]
    TEnum MapToEnum(string? field);

    string MapToString(TEnum field);
    SortOrder<TEnum> MapToSortOrder(string? sortExpression);
}
