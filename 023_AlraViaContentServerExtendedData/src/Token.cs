namespace AlraVia.ContentServer.ExtendedData
{
    /// <summary>
    /// Represents a token with a specific type and value.
    /// </summary>
    /// <param name="Type">The <see cref="TokenTypes"/> of the token.</param>
    /// <param name="Value">The string value of the token.</param>
    internal record Token(TokenTypes Type, string Value);
}
