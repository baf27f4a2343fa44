/*
 * Splits text into tokens lazily, yielding one per pass of the loop as the parser asks for it. It
 * looks six characters ahead, enough for the longest fixed literal, and picks the first branch
 * that matches in a fixed order. Because of that order, true, false and D/ are matched before the
 * catch-all Unknown branch. Control characters are dropped without producing a token.
 */
using System.Text;

namespace AlraVia.ContentServer.ExtendedData;

internal class ExtendedDataTokeniser
{
    /// <summary>
    /// This six-character prefix opens every assoc object and must match exactly.
    /// </summary>
    private const string StartAssoc = "A<1,?,";
    private const string True = "true";
    private const string False = "false";
    private const string StartDate = "D/";

    public IEnumerable<Token> Tokenise(TextReader textReader)
    {
        ReadAheadTextReader reader = new ReadAheadTextReader(textReader);

        // Skips any leading text until 'A<1,?,' appears. If it never does, the peek becomes empty
        // and nothing is yielded.
        Span<char> lookAhead = reader.Peek(6);
        while (!lookAhead.IsEmpty && !lookAhead.StartsWith(StartAssoc.AsSpan()))
        {
            reader.Read(1);
            lookAhead = reader.Peek(6);
        }

        while (!lookAhead.IsEmpty)
        {
            if (lookAhead.StartsWith(StartAssoc.AsSpan()))
            {
                var token = reader.Read(StartAssoc.Length);
                yield return new Token(TokenTypes.StartAssocObject, new string(token.ToArray()));
            }
            else if (lookAhead[0] == '{')
            {
                var token = reader.Read(1);
                yield return new Token(TokenTypes.StartList, new string(token.ToArray()));
            }
            else if (lookAhead[0] == '}')
            {
                var token = reader.Read(1);
                yield return new Token(TokenTypes.EndList, new string(token.ToArray()));
            }
            else if (lookAhead[0] == '>')
            {
                var token = reader.Read(1);
                yield return new Token(TokenTypes.EndObject, new string(token.ToArray()));
            }
            else if (lookAhead[0] == '=')
            {
                var token = reader.Read(1);
                yield return new Token(TokenTypes.Equals, new string(token.ToArray()));
            }
            else if (lookAhead[0] == '?')
            {
                var token = reader.Read(1);
                yield return new Token(TokenTypes.QuestionMark, new string(token.ToArray()));
            }
            else if (lookAhead.StartsWith(True.AsSpan()))
            {
                var token = reader.Read(True.Length);
                yield return new Token(TokenTypes.True, new string(token.ToArray()));
            }
            else if (lookAhead.StartsWith(False.AsSpan()))
            {
                var token = reader.Read(False.Length);
                yield return new Token(TokenTypes.False, new string(token.ToArray()));
            }
            else if (lookAhead.StartsWith(StartDate.ToArray()))
            {
                StringBuilder value = new StringBuilder();
                value.Append(reader.Read(StartDate.Length).ToArray());
                // Takes digits, '/' and ':' after the prefix. It stops at anything else, such as a
                // comma, and leaves that character for the next pass.
                while (reader.TryPeek(out char c))
                {
                    if (c is not ('/' or ':') && !char.IsDigit(c))
                    {
                        break;
                    }

                    value.Append(reader.Read(1).ToArray());
                }

                yield return new Token(TokenTypes.Date, value.ToString());
            }
            else if (lookAhead[0] == ',')
            {
                var token = reader.Read(1);
                yield return new Token(TokenTypes.Comma, new string(token.ToArray()));
            }
            else if (char.IsDigit(lookAhead[0]) || lookAhead[0] == '-')
            {
                StringBuilder value = new StringBuilder();
                value.Append(reader.Read(1).ToArray());
                while (reader.TryPeek(out char c) && char.IsDigit(c))
                {
                    value.Append(reader.Read(1).ToArray());
                }

                yield return new Token(TokenTypes.Number, value.ToString());
            }
            else if (lookAhead[0] == '\'')
            {
                // Reads up to the first quote not escaped by a backslash. An unterminated string
                // simply consumes the rest of the input.
                StringBuilder value = new StringBuilder();
                bool escaped = false;

                value.Append(reader.Read(1).ToArray());
                // The String token keeps its surrounding quotes and escapes, and ReadStringToken
                // removes them later.
                while (reader.TryRead(out char c))
                {
                    value.Append(c);

                    if (c == '\'' && !escaped)
                    {
                        break;
                    }

                    // The flag flips on each backslash. In 'C:\\' the second backslash is
                    // therefore literal, and the final quote closes the string.
                    escaped = c == '\\' && !escaped;
                }

                yield return new Token(TokenTypes.String, value.ToString());
            }
            else if (char.IsControl(lookAhead[0]))
            {
                var token = reader.Read(1);
            }
            else
            {
                //Unknown token, read until we encounter a terminating character
                StringBuilder value = new StringBuilder();

                value.Append(reader.Read(1).ToArray());
                // Stops before a quote, comma, '>', '?', '{' or '}'. The '=' is not among these,
                // so it becomes part of the token.
                while (reader.TryPeek(out char c) && c is not ('\'' or ',' or '>' or '?' or '{' or '}'))
                {
                    value.Append(reader.Read(1).ToArray());
                }

                yield return new Token(TokenTypes.Unknown, value.ToString());
            }

            // Peeks again after each branch so the next pass sees the new front of the input. An
            // empty peek means the input has ended.
            lookAhead = reader.Peek(6);
        }
    }
}
