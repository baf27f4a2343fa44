/*
 * One query token: its kind, the zero-based position of its first character, its text with quoting
 * resolved, and its text exactly as written.
 */
namespace GarmeNix.MetadataQuery.Models;

public class TokenMatch
{
    public TokenType Type { get; set; }
    public int CharPosition { get; set; }
    public string Text { get; set; } = null!;
    public string RawText { get; set; } = null!;

    public bool IsQuotedOrUnquotedString
        => Type == TokenType.QuotedText || Type == TokenType.Text;
}
