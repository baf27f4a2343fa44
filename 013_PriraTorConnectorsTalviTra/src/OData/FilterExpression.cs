/*
 * Joins OData filter fragments with "and", dropping null or empty ones and parenthesising each
 * when two or more remain. For example, "a eq 1", "" and "b eq 2" become "(a eq 1) and (b eq 2)".
 */
namespace PriraTor.Connectors.TalviTra.OData;

internal static class FilterExpression
{
    public static string? Join(params string[] expressions)
    {
        var empty = expressions.Where(x => !string.IsNullOrEmpty(x)).ToArray();

        // When no usable fragment remains the result is null, so callers can leave $filter out.
        if (empty.Length == 0)
        {
            return null;
        }

        if (empty.Length == 1)
        {
            return empty[0];
        }

        var text = new System.Text.StringBuilder();

        foreach (var expression in empty)
        {
            if (text.Length > 0)
            {
                text.Append(" and ");
            }

            text.Append('(');
            text.Append(expression);
            text.Append(')');
        }

        return text.ToString();
    }
}
