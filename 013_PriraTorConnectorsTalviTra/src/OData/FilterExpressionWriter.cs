/*
 * Builds an OData filter string one piece at a time and records every appended piece so the last
 * one can be taken back. Callers write property names, operators, literals and groups in order.
 * WriteValue(object) picks the literal overload from the runtime type, and each overload formats
 * strings, GUIDs, numbers and dates as OData literals. Text returns the text built so far at any
 * point, and the static helpers return fragments without appending them.
 */
namespace PriraTor.Connectors.TalviTra.OData;

internal sealed class FilterExpressionWriter
{
    private readonly System.Text.StringBuilder _stringBuilder;
    /// <summary>
    /// Holds the pieces appended through Append, in order. The constructor's initial value is not
    /// in this list, so Undo can never remove it.
    /// </summary>
    private readonly List<string> _elements = new List<string>();

    public FilterExpressionWriter(string? value = null)
    {
        _stringBuilder = new System.Text.StringBuilder(value);
    }

    public bool IsEmpty => _stringBuilder.Length == 0;

    private void Append(string elementText)
    {
        _stringBuilder.Append(elementText);
        _elements.Add(elementText);
    }

    /// <summary>
    /// Removes the latest piece from both the list and the builder by shortening the builder's
    /// length. For example, after "Name", " eq " and "'x'", Undo drops 3 characters. With nothing
    /// recorded, Last() throws InvalidOperationException.
    /// </summary>
    public void Undo()
    {
        var text = _elements.Last();
        _elements.RemoveAt(_elements.Count - 1);

        // Empty pieces are recorded but leave the builder unchanged.
        if (text.Length > 0)
        {
            _stringBuilder.Length -= text.Length;
        }
    }

    public void WriteStartGroup() => Append("(");

    public void WriteEndGroup() => Append(")");


    public void WriteLogicalOperator(LogicalOperators logicalOperator)
    {
        // An operator value not listed here appends nothing and records no piece.
        switch (logicalOperator)
        {
            case LogicalOperators.And:
                Append(" and ");
                break;
            case LogicalOperators.Equal:
                Append(" eq ");
                break;
            case LogicalOperators.GreaterThan:
                Append(" gt ");
                break;
            case LogicalOperators.GreaterThanOrEqual:
                Append(" ge ");
                break;
            case LogicalOperators.LessThan:
                Append(" lt ");
                break;
            case LogicalOperators.LessThanOrEqual:
                Append(" le ");
                break;
            case LogicalOperators.Not:
                Append(" not ");
                break;
            case LogicalOperators.NotEqual:
                Append(" ne ");
                break;
            case LogicalOperators.Or:
                Append(" or ");
                break;
        }
    }


    public void WritePropertyName(string propertyName)
    {
        Append(propertyName);
    }


    public void WriteNull() => Append("null");

    public void WriteValue(object? value)
    {
        // A null value is written as the OData literal null.
        if (value == null)
        {
            WriteNull();
        }
        else if (value is bool booleanValue)
        {
            WriteValue(booleanValue);
        }
        else if (value is DateTime dateTimeValue)
        {
            WriteValue(dateTimeValue);
        }
        else if (value is decimal decimalValue)
        {
            WriteValue(decimalValue);
        }
        else if (value is double doubleValue)
        {
            WriteValue(doubleValue);
        }
        else if (value is Guid guidValue)
        {
            WriteValue(guidValue);
        }
        else if (value is int intValue)
        {
            WriteValue(intValue);
        }
        else if (value is long longValue)
        {
            WriteValue(longValue);
        }
        else if (value is string stringValue)
        {
            WriteValue(stringValue);
        }
        else
        {
            // Types not listed, such as float or short, throw an ArgumentException naming the
            // type.
            throw new ArgumentException("Invalid value type '" + value.GetType().Name + "'");
        }
    }

    public void WriteValue(string value)
    {
        // Single quotes are doubled, the OData escape, so O'Brien is written as 'O''Brien'.
        var stringValue = value.Replace("'", "''");
        Append("'" + stringValue + "'");
    }

    public void WriteValue(bool value)
    {
        Append(value ? "true" : "false");
    }

    public void WriteValue(Guid value)
    {
        // The "D" format gives hyphenated hex digits, which are then wrapped as guid'...'.
        Append("guid'" + value.ToString("D") + "'");
    }

    public void WriteValue(int value) => Append(value.ToString());

    public void WriteValue(long value) => Append(value.ToString());

    /// <summary>
    /// Uses the invariant culture, so the literal always has a period decimal separator; the
    /// double overload does the same.
    /// </summary>
    public void WriteValue(decimal value) => Append(value.ToString(System.Globalization.CultureInfo.InvariantCulture) + "M");

    /// <summary>
    /// The "d" suffix marks a double literal, just as "M" marks a decimal.
    /// </summary>
    public void WriteValue(double value) => Append(value.ToString(System.Globalization.CultureInfo.InvariantCulture) + "d");

    /// <summary>
    /// Only the date, hours and minutes are written. Seconds, fractions and the DateTime kind are
    /// dropped.
    /// </summary>
    public void WriteValue(DateTime value) => Append($"datetime'{value:yyyy-MM-ddTHH:mm}'");

    /// <summary>
    /// Writes name, operator and value with no grouping. For example, ("Code", Equal, 5) gives
    /// "Code eq 5". Callers add WriteStartGroup and WriteEndGroup when precedence matters.
    /// </summary>
    public void WritePropertyComparison(string propertyName,
        LogicalOperators @operator,
        object? value)
    {
        WritePropertyName(propertyName);
        WriteLogicalOperator(@operator);
        WriteValue(value);
    }


    /// <summary>
    /// Like WriteValue(string), these helpers double single quotes in the value.
    /// </summary>
    public void WriteStartsWith(string propertyName, string value)
        => Append($"startswith({propertyName}, '{value.Replace("'", "''")}')");

    public void WriteEndsWith(string propertyName, string value)
        => Append($"endswith({propertyName}, '{value.Replace("'", "''")}')");

    /// <summary>
    /// substringof takes the value first and the property second, the reverse of the other three
    /// helpers.
    /// </summary>
    public void WriteSubstringOf(string propertyName, string value)
        => Append($"substringof('{value.Replace("'", "''")}', {propertyName})");

    public void WriteContains(string propertyName, string value)
        => Append($"contains({propertyName}, '{value.Replace("'", "''")}')");

    /// <summary>
    /// Appends the text with no escaping, recorded as a single piece for Undo.
    /// </summary>
    public void Write(string rawText)
    {
        Append(rawText);
    }

    public string Text => _stringBuilder.ToString();

    /// <summary>
    /// Returns the wrapped name without appending it, so the result can be passed on to
    /// WritePropertyName or the string helpers.
    /// </summary>
    public static string WritePropertyToLower(string propertyName)
    {
        return "tolower(" + propertyName + ")";
    }

    public static string WritePropertyToUpper(string propertyName)
    {
        return "toupper(" + propertyName + ")";
    }
}
