/*
 * These are helpers the parser chains to advance the token enumerator and check the current
 * token's type. Each one returns the same enumerator, so calls compose as
 * MoveNextOrThrow().AssertCurrentTokenIs(...).
 */
namespace AlraVia.ContentServer.ExtendedData;

internal static class TokenEnumeratorExtensions
{
    public static IEnumerator<Token> MoveNextOrThrow(this IEnumerator<Token> enumerator)
    {
        // Running out of tokens in the middle of a structure throws a plain Exception instead of
        // returning false.
        if (enumerator.MoveNext())
        {
            return enumerator;
        }

        throw new Exception("Unexpected end of token enumerator");
    }

    public static IEnumerator<Token> AssertCurrentTokenIs(this IEnumerator<Token> enumerator, TokenTypes expectedType)
    {
        if (enumerator.Current.Type == expectedType)
        {
            return enumerator;
        }

        throw new Exception($"Encountered an unexpected token type. Type={enumerator.Current.Type} ExpectedType={expectedType}");
    }

    public static IEnumerator<Token> AssertCurrentTokenIsAnyOf(this IEnumerator<Token> enumerator,
        params TokenTypes[] allowedTypes)
    {
        // Checks Current only, without advancing. The parser passes a separator type and a closing
        // type here.
        if (allowedTypes.Contains(enumerator.Current.Type))
        {
            return enumerator;
        }

        throw new Exception(
            $"Encountered an unexpected token type. Type={enumerator.Current.Type} ExpectedTypes=[{string.Join(",", allowedTypes)}]");
    }
}
