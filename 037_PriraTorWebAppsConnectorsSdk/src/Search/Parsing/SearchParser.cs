using System.Text.RegularExpressions;

namespace PriraTor.WebApps.Connectors.Search.Parsing;

/// <summary>
/// Parses the filter expressions that connector settings hold. Keywords ignore case; AND binds
/// tighter than OR, and parentheses group:
/// <code>
/// expression := term { OR term }
/// term       := factor { AND factor }
/// factor     := "(" expression ")" | field operator value
/// operator   := "=" | "!=" | "&lt;&gt;" | "&lt;" | "&gt;" | CONTAINS
/// value      := "text" ("" is a quote in it) | 'text' ('' likewise) | a word
/// </code>
/// e.g. <c>ChartName = "CAUAP" and (Status = Active or Description contains "pty")</c>.
/// A lone condition is answered as such; two or more joined by one keyword as one grouping.
/// A malformed expression throws FormatException naming where it stopped.
/// </summary>
public class SearchParser
{
    private static readonly Regex Token = new(
        @"\G\s*(?:(?<p>[()])|(?<o>!=|<>|=|<|>)|""(?<q>(?:[^""]|"""")*)""|'(?<s>(?:[^']|'')*)'|(?<w>[^\s()=!<>""']+))",
        RegexOptions.CultureInvariant);

    private List<(char Kind, string Text, int At)> _tokens;
    private int _next;
    private string _expression;

    public ISearchElement Parse(string expression)
    {
        _expression = expression ?? throw new ArgumentNullException(nameof(expression));
        _tokens = [];
        _next = 0;
        var at = 0;
        while (at < expression.Length && !string.IsNullOrWhiteSpace(expression[at..]))
        {
            var m = Token.Match(expression, at);
            if (!m.Success)
            {
                throw Error(at, "unexpected character");
            }

            var g = new[] { "p", "o", "q", "s", "w" }.First(n => m.Groups[n].Success);
            var text = g switch { "q" => m.Groups[g].Value.Replace("\"\"", "\""), "s" => m.Groups[g].Value.Replace("''", "'"), _ => m.Groups[g].Value };
            _tokens.Add((g[0], text, m.Groups[g].Index));
            at = m.Index + m.Length;
        }

        var element = ParseExpression();
        return _next < _tokens.Count ? throw Error(_tokens[_next].At, $"unexpected '{_tokens[_next].Text}'") : element;
    }

    private ISearchElement ParseExpression() => ParseJoined("OR", ParseTerm, e => new OrSearchGrouping(e));

    private ISearchElement ParseTerm() => ParseJoined("AND", ParseFactor, e => new AndSearchGrouping(e));

    private ISearchElement ParseJoined(string keyword, Func<ISearchElement> operand, Func<List<ISearchElement>, ISearchElement> group)
    {
        var elements = new List<ISearchElement> { operand() };
        while (IsWord(keyword))
        {
            _next++;
            elements.Add(operand());
        }

        return elements.Count == 1 ? elements[0] : group(elements);
    }

    private ISearchElement ParseFactor()
    {
        var token = Take("a field or '('");
        if (token is ('p', "(", _))
        {
            var inner = ParseExpression();
            return Take("')'") is ('p', ")", _) ? inner : throw Error(_tokens[_next - 1].At, "')' expected");
        }

        if (token.Kind != 'w')
        {
            throw Error(token.At, "a field name expected");
        }

        var op = Take("an operator");
        var condition = new SearchCondition
        {
            Field = token.Text,
            Operator = op switch
            {
                ('o', "=", _) => SearchConditionOperator.EQUALS,
                ('o', "!=" or "<>", _) => SearchConditionOperator.NOT_EQUALS,
                ('o', "<", _) => SearchConditionOperator.LESS_THAN,
                ('o', ">", _) => SearchConditionOperator.GREATER_THAN,
                ('w', var w, _) when w.Equals("CONTAINS", StringComparison.OrdinalIgnoreCase) => SearchConditionOperator.CONTAINS,
                _ => throw Error(op.At, "an operator expected")
            }
        };
        var value = Take("a value");
        condition.Value = value.Kind is 'q' or 's' or 'w' ? value.Text : throw Error(value.At, "a value expected");
        return condition;
    }

    private bool IsWord(string word)
        => _next < _tokens.Count && _tokens[_next].Kind == 'w' && _tokens[_next].Text.Equals(word, StringComparison.OrdinalIgnoreCase);

    private (char Kind, string Text, int At) Take(string expected)
        => _next < _tokens.Count ? _tokens[_next++] : throw Error(_expression.Length, expected + " expected");

    private FormatException Error(int at, string message)
        => new($"Invalid filter expression at {at + 1}: {message} in '{_expression}'");
}
