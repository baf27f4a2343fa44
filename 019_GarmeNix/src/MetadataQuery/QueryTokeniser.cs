/*
 * Splits query text into tokens on demand, reading characters through BufferedTextReader and
 * holding at most one pending token so the parser can peek one token ahead. EnsureBuffer skips
 * whitespace, then chooses a reader by the next character. A parenthesis becomes a group token, a
 * double quote starts a quoted string, a letter starts an unquoted word, and anything else becomes
 * a one-character Undefined token. Each reader records the position of the token's first
 * character. Peek and Read return null only at end of input, while an unterminated or malformed
 * string throws a plain Exception.
 */
using GarmeNix.MetadataQuery.Models;
using System;
using System.Collections.Generic;

namespace GarmeNix.MetadataQuery;

internal class QueryTokeniser
{
    public QueryTokeniser(System.IO.TextReader textReader)
    {
        _reader = new BufferedTextReader(textReader);
        _tokenBuffer = new Queue<TokenMatch>(1);
    }

    private BufferedTextReader _reader;

    private Queue<TokenMatch> _tokenBuffer;

    /// <summary>
    /// Either enqueues exactly one token and returns true, or returns false when only whitespace
    /// remained. Peek and Read call it only when the queue is empty, which keeps the queue at one
    /// token or fewer.
    /// </summary>
    private bool EnsureBuffer()
    {
        while (_reader.Peek(out char c))
        {
            switch (c)
            {
                // Only these four characters count as whitespace; others, such as a form feed,
                // reach the default branch and become Undefined tokens.
                case ' ': // Space
                case '\t': // Horizontal Tab
                case '\n': // Line Feed
                case '\r': // Carriage Return
                {
                    // Ignore white space (just consume the character)
                    _reader.Read(out _);
                    break;
                }
                case '(': // Group start
                    _tokenBuffer.Enqueue(ReadStartGroup());
                    return true;
                case ')': // Group end
                    _tokenBuffer.Enqueue(ReadEndGroup());
                    return true;
                case '"':
                    _tokenBuffer.Enqueue(ReadQuotedString());
                    return true;
                default:
                {
                    // char.IsLetter accepts letters of any script but not digits or symbols.
                    // Outside a word, each of those becomes its own Undefined token, yet once a
                    // word has started they stay inside it, so "Name=x" is one Text token.
                    if (char.IsLetter(c))
                    {
                        _tokenBuffer.Enqueue(ReadUnquotedString());
                        return true;
                    }
                    _tokenBuffer.Enqueue(ReadUndefined());
                    return true;
                }
            }
        }
        return false;
    }

    /// <summary>
    /// Peeking leaves the token queued, so repeated calls return the same token until Read removes
    /// it.
    /// </summary>
    public TokenMatch? Peek()
    {
        if (_tokenBuffer.Count == 0)
        {
            if (!EnsureBuffer())
            {
                return null;
            }
        }

        return _tokenBuffer.Peek();
    }

    public TokenMatch? Read()
    {
        if (_tokenBuffer.Count == 0)
        {
            if (!EnsureBuffer())
            {
                return null;
            }
        }

        return _tokenBuffer.Dequeue();
    }

    private TokenMatch ReadStartGroup()
    {
        // EnsureBuffer calls this only after peeking '(', so the read and the check below hold
        // whenever it is reached that way.
        if (!_reader.Read(out char c))
        {
            throw new Exception("Expecting character '(' but got end of stream");
        }

        if (c != '(')
        {
            throw new Exception($"Expecting character '(' for group start but found '{c}'");
        }

        // CharPosition is read after the character is consumed, so it is that character's
        // zero-based index.
        return new TokenMatch()
        {
            Type = TokenType.StartGroup,
            CharPosition = this._reader.CharPosition,
            Text = c.ToString(),
            RawText = c.ToString()
        };
    }

    private TokenMatch ReadEndGroup()
    {
        if (!_reader.Read(out char c))
        {
            throw new Exception("Expecting character ')' but got end of stream");
        }

        if (c != ')')
        {
            throw new Exception($"Expecting character ')' for group start but found '{c}'");
        }

        return new TokenMatch()
        {
            Type = TokenType.EndGroup,
            CharPosition = this._reader.CharPosition,
            Text = c.ToString(),
            RawText = c.ToString()
        };
    }

    private TokenMatch ReadQuotedString()
    {
        if (!_reader.Read(out char c))
        {
            throw new Exception("Expecting quote character but got end of stream");
        }

        if (c != '"')
        {
            throw new Exception($"Expecting quote character but found '{c}'");
        }

        // The position stored is that of the opening quote. Doubled quotes inside the string stand
        // for one quote: "say ""hi""" gives Text say "hi", while RawText keeps every character
        // including the outer quotes.
        var result = new TokenMatch()
        {
            Type = TokenType.QuotedText,
            CharPosition = this._reader.CharPosition,
            RawText = c.ToString(),
        };

        while (_reader.Read(out c))
        {
            result.RawText += c;
            if (c == '"')
            {
                // Close off string, or escaped quote within string
                if (_reader.Peek(out char escapedQuote) && escapedQuote == '"')
                {
                    // Two quotes next to each other. This means we've escaped the quotes.
                    // We don't need to keep the escaped quotes in the "Text" property value.
                    _reader.Read(out c);
                    result.Text += c;
                    result.RawText += c;
                }
                else
                {
                    // That's the closing quotes, stop scanning
                    return result;
                }
            }
            else
            {
                result.Text += c;
            }
        }

        // Reached when input ends before a closing quote that is not doubled.
        throw new Exception("Expecting closing quote but got end of string");
    }

    private TokenMatch ReadUnquotedString()
    {
        if (!_reader.Read(out char c))
        {
            throw new Exception("Expecting string literal but got end of stream");
        }
            
        var result = new TokenMatch()
        {
            Type = TokenType.Text,
            CharPosition = this._reader.CharPosition,
            Text = c.ToString(),
            RawText = c.ToString()
        };

        // Stops without consuming at whitespace or a parenthesis, so "Name)" yields Name and then
        // leaves ')' to become an EndGroup token. A double quote inside a word throws instead.
        while (_reader.Peek(out c))
        {
            switch (c)
            {
                case ' ': // Space
                case '\t': // Horizontal Tab
                case '\n': // Line Feed
                case '\r': // Carriage Return
                case '(': // Group start
                case ')': // Group end
                    {
                        // ...stop consuming characters and break out of the loop
                        return result;
                    }
                case '"':
                    {
                        throw new Exception($"Unexpected quote in string literal");
                    }
                default:
                    {
                        _reader.Read(out _);
                        // For unquoted words, Text and RawText always grow together and stay
                        // identical.
                        result.Text += c;
                        result.RawText += c;
                        break;
                    }
            }
        }

        return result;
    }

    /// <summary>
    /// Consumes a single character, so "&gt;=" becomes two Undefined tokens, which the parser
    /// rejects wherever it expects a string, a group or the end.
    /// </summary>
    private TokenMatch ReadUndefined()
    {
        if (!_reader.Read(out char c))
        {
            throw new Exception("Expecting undefined character but got end of stream");
        }

        var result = new TokenMatch()
        {
            Type = TokenType.Undefined,
            CharPosition = this._reader.CharPosition,
            Text = c.ToString(),
            RawText = c.ToString()
        };

        return result;
    }

}
