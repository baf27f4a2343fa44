/*
 * Accumulates an OData filter in one StringBuilder: callers append groups, comparisons, operators
 * and string functions in the order they should appear, then read Text. The writer adds no
 * parentheses or joining operators by itself, so callers must put WriteLogicalOperator between
 * terms and pair each WriteStartGroup with a WriteEndGroup.
 */
using System.Text;

namespace SharePointGraph.OData;

/// <summary>
/// Builds an OData $filter expression piece by piece.
/// </summary>
internal sealed class FilterExpressionWriter
{
    private readonly StringBuilder _stringBuilder = new();

    public bool IsEmpty => _stringBuilder.Length == 0;

    public string Text => _stringBuilder.ToString();

    public void WriteStartGroup() => _stringBuilder.Append('(');

    public void WriteEndGroup() => _stringBuilder.Append(')');

    public void WriteLogicalOperator(LogicalOperators logicalOperator)
    {
        // Operators are written with a space on each side; any other enum value writes a single
        // space.
        _stringBuilder.Append(logicalOperator switch
        {
            LogicalOperators.And => " and ",
            LogicalOperators.Or => " or ",
            LogicalOperators.Equal => " eq ",
            LogicalOperators.NotEqual => " ne ",
            _ => " "
        });
    }

    /// <summary>
    /// A null value is written as the literal null, text quoted with its quotes doubled.
    /// </summary>
    public void WritePropertyComparison(string propertyName, LogicalOperators @operator, string? value = null)
    {
        _stringBuilder.Append(propertyName);
        WriteLogicalOperator(@operator);
        _stringBuilder.Append(value == null ? "null" : Quote(value));
    }

    /// <summary>
    /// The property name is written as given and only the value is quoted, e.g. contains(Title,
    /// 'abc').
    /// </summary>
    public void WriteContains(string propertyName, string value) => _stringBuilder.Append($"contains({propertyName}, {Quote(value)})");

    public void WriteStartsWith(string propertyName, string value) => _stringBuilder.Append($"startswith({propertyName}, {Quote(value)})");

    public void WriteEndsWith(string propertyName, string value) => _stringBuilder.Append($"endswith({propertyName}, {Quote(value)})");

    /// <summary>
    /// Doubles each single quote and wraps the result in quotes: O'Brien becomes 'O''Brien'.
    /// </summary>
    private static string Quote(string value) => "'" + value.Replace("'", "''") + "'";
}
