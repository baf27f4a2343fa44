using System.Text;

namespace PriraTor.Connectors.AlraVia.ContentManager.Library;

/// <summary>
/// A builder for constructing text queries for AlraVia Content Manager.
/// <para>This builder does not validate the cumulative inputs. Invalid queries made by the builder will be resulting in error responses from the server.</para>
/// <para>The behaviour of this type is affected by which API is called as part of the fluent call chain.</para>
/// </summary>
internal sealed class TextQueryBuilder
{
    private readonly StringBuilder _sb = new();

    public TextQueryBuilder AndPropertyEqualTo(string property, string value)
    {
        // No separator is written between calls, so a second call runs straight on from the first
        // value.
        _sb.Append(property);
        _sb.Append('=');
        _sb.Append(EscapeAndEncloseText(value));

        return this;
    }

    public string Build()
    {
        return _sb.ToString();
    }

    /// <summary>
    /// Escape any double-quotes, commas or back-slashes in the input string.
    /// If the input string contains spaces, or is empty then the entire string will be enclosed in double-quotes.
    /// </summary>
    private static StringBuilder EscapeAndEncloseText(string input)
    {
        var sb = new StringBuilder();

        var hasSpace = false;
        // Null is treated the same as an empty string and yields two double quotes.
        var s = input ?? string.Empty;
        for (var i = 0; i < s.Length; i++)
        {
            var c = s[i];
            if (c == ' ')
            {
                hasSpace = true;
            }
            else if (c is '\"' or ',' or '\\') // escape commas (item separators), double quotes and back-slashes
            {
                sb.Append('\\');
            }

            sb.Append(c);
        }

        // An empty value becomes two double quotes so the query never ends in a bare "=". For
        // example, "a b" becomes "a b" in quotes, and x,y becomes x\,y without quotes.
        if (sb.Length == 0 || hasSpace)
        {
            sb.Insert(0, '"');
            sb.Append('"');
        }

        return sb;
    }
}
