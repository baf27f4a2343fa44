/*
 * Maps LogicalOperator values to the lowercase words "and" and "or", and maps those words back.
 */
using GarmeNix.MetadataQuery.Models;
using System;

namespace GarmeNix.MetadataQuery;

internal static class LogicalOperatorConverter
{
    public const string And = "and";
    public const string Or = "or";

    public static string ConvertToString(LogicalOperator input)
    {
        switch (input)
        {
            case MetadataQuery.Models.LogicalOperator.And:
                return And;
            case MetadataQuery.Models.LogicalOperator.Or:
                return Or;
            default:
                // Any value other than And or Or, such as an undefined integer cast to the enum,
                // is rejected here.
                throw new ArgumentException($"Logical operator {input} cannot be converted to string");
        }
    }

    /// <summary>
    /// Matching defaults to case-insensitive under the current culture, so "AND" and "Or" are
    /// accepted. Any other text throws ArgumentException.
    /// </summary>
    public static LogicalOperator ConvertFromString(string input, StringComparison comparisonType = StringComparison.CurrentCultureIgnoreCase)
    {
        if (String.Equals(input, And, comparisonType)) return LogicalOperator.And;
        if (String.Equals(input, Or, comparisonType)) return LogicalOperator.Or;

        throw new ArgumentException("String is not a logical operator: Value='" + input + "'");
    }
}
