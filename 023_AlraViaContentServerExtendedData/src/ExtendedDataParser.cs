/*
 * Turns the tokeniser's lazy token stream into nested Assoc, list and scalar values by recursive
 * descent. Each Read method expects the enumerator to sit on its own first token and leaves it on
 * its last token, so a caller advances once before checking for a separator. Parsing stops at the
 * outer closing '>', so any later input is never tokenised.
 */
using System.Text.RegularExpressions;

namespace AlraVia.ContentServer.ExtendedData;

public class ExtendedDataParser
{
    public Assoc ReadAssoc(TextReader textReader)
    {
        ExtendedDataTokeniser tokeniser = new ExtendedDataTokeniser();

        IEnumerable<Token> tokens = tokeniser.Tokenise(textReader);

        using IEnumerator<Token> enumerator = tokens.GetEnumerator();

        // Moves onto the first token. If the input never contains 'A<1,?,' the stream is empty and
        // this throws.
        enumerator.MoveNextOrThrow();

        return ReadAssoc(enumerator);
    }

    private static Assoc ReadAssoc(IEnumerator<Token> enumerator)
    {
        enumerator.AssertCurrentTokenIs(TokenTypes.StartAssocObject);
        enumerator.MoveNextOrThrow();

        Assoc result = new Assoc();

        // An empty object ends the loop at once. The check runs again after each comma, so a
        // trailing comma before '>' is accepted.
        while (enumerator.Current.Type != TokenTypes.EndObject)
        {
            object key = ReadItem(enumerator);

            enumerator.MoveNextOrThrow().AssertCurrentTokenIs(TokenTypes.Equals);
            enumerator.MoveNextOrThrow();

            // A repeated key overwrites the earlier value.
            result[key] = ReadItem(enumerator);

            enumerator.MoveNextOrThrow().AssertCurrentTokenIsAnyOf(TokenTypes.Comma, TokenTypes.EndObject);
            if (enumerator.Current.Type == TokenTypes.EndObject)
            {
                break;
            }

            enumerator.MoveNextOrThrow();
        }

        return result;
    }

    /// <summary>
    /// Keys are read through ReadItem too, so numbers, dates or nested objects can all be keys.
    /// </summary>
    private static object ReadItem(IEnumerator<Token> enumerator)
    {
        return enumerator.Current.Type switch
        {
            TokenTypes.String => ReadStringToken(enumerator.Current),
            TokenTypes.Number => ReadNumberToken(enumerator.Current),
            TokenTypes.Date => ReadDateToken(enumerator.Current),
            TokenTypes.Unknown => ReadUnknownToken(enumerator.Current),
            TokenTypes.True => true,
            TokenTypes.False => false,
            TokenTypes.QuestionMark => ReadQuestionMarkToken(enumerator.Current),
            TokenTypes.StartAssocObject => ReadAssoc(enumerator),
            TokenTypes.StartList => ReadList(enumerator),

            _ => throw new Exception("Unexpected token"),
        };
    }

    /// <summary>
    /// Mirrors ReadAssoc for items between '{' and '}', including the empty and trailing-comma
    /// cases.
    /// </summary>
    private static IReadOnlyList<object> ReadList(IEnumerator<Token> enumerator)
    {
        enumerator.AssertCurrentTokenIs(TokenTypes.StartList);
        enumerator.MoveNextOrThrow();

        List<object> result = new List<object>();

        while (enumerator.Current.Type != TokenTypes.EndList)
        {
            object item = ReadItem(enumerator);
            result.Add(item);

            enumerator.MoveNextOrThrow().AssertCurrentTokenIsAnyOf(TokenTypes.Comma, TokenTypes.EndList);
            if (enumerator.Current.Type == TokenTypes.EndList)
            {
                break;
            }

            enumerator.MoveNextOrThrow();
        }

        return result;
    }

    private static Unknown ReadUnknownToken(Token token)
    {
        return new Unknown { Value = token.Value };
    }

    private static string ReadQuestionMarkToken(Token token)
    {
        return token.Value;
    }

    private static string ReadStringToken(Token token)
    {
        // Unescapes backslashes and quotes in one pass, and drops the surrounding quotes; for
        // example 'a\'b' becomes a'b and 'C:\\' becomes C:\.
        string escapedValue = Regex.Replace(token.Value, @"\\([\\'])", "$1");
        return escapedValue.Substring(1, escapedValue.Length - 1 - 1);
    }

    private static long ReadNumberToken(Token token)
    {
        // Number tokens are whole numbers only. A lone '-' throws FormatException, and a value
        // past the long range throws OverflowException.
        return long.Parse(token.Value);
    }

    private static DateTime ReadDateToken(Token token)
    {
        var formattedDate = token.Value;
        // Drops the 'D/' prefix and parses with quoted literal separators, so single-digit or
        // multi-digit fields both match whatever the culture's separators are.
        return DateTime.ParseExact(formattedDate.Substring(2, formattedDate.Length - 2), "yyyy'/'M'/'d':'H':'m':'s", null);
    }
}
