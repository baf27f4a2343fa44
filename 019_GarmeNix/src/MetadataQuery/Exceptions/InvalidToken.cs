/*
 * Exception for a token of the wrong kind, reporting its raw text, position and the expected
 * token.
 */
using GarmeNix.MetadataQuery.Models;
using System;

namespace GarmeNix.MetadataQuery.Exceptions;

public class InvalidToken : Exception
{
    public InvalidToken(TokenMatch token, string expectedToken)
        : base($"Invalid token {token.RawText} at character position {token.CharPosition}, expected {expectedToken}")
    {
    }
}
