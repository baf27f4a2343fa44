/*
 * Exception for input that ended where the named token was expected.
 */
using System;

namespace GarmeNix.MetadataQuery.Exceptions;

public class TokenNotFound : Exception
{
    public TokenNotFound(string tokenName)
        : base("Could not find " + tokenName)
    {
    }
}
