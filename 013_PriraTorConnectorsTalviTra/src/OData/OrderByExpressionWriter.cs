/*
 * Builds an OData $orderby string. Callers put WriteDelimiter between WritePropertyAndOrder calls,
 * giving for example "Name asc,Code desc".
 */
using System.Text;

namespace PriraTor.Connectors.TalviTra.OData;

internal sealed class OrderByExpressionWriter
{
    private readonly StringBuilder _stringBuilder;

    public OrderByExpressionWriter(string? value = default)
    {
        _stringBuilder = new StringBuilder(value);
    }

    public void WriteDelimiter()
    {
        _stringBuilder.Append(",");
    }

    public void WritePropertyAndOrder(string property, SortOrder sortOrder)
    {
        _stringBuilder.Append(property);
        _stringBuilder.Append(" ");

        // A SortOrder not listed here leaves only the property and a trailing space.
        switch (sortOrder)
        {
            case SortOrder.Ascending:
                _stringBuilder.Append("asc");
                break;
            case SortOrder.Descending:
                _stringBuilder.Append("desc");
                break;
        }
    }

    public string Text => _stringBuilder.ToString();
}
