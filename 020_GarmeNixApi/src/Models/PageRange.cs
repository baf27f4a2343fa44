namespace GarmeNix.Api.Models;

/// <summary>
/// An inclusive range of item indexes, as sent in "Range: items=a-b" and read from
/// "Content-Range: items a-b/n".
/// </summary>
public record PageRange(long StartIndex, long EndIndex)
{
    /// <summary>
    /// The range of count items starting at startIndex, e.g. (50, 50) gives 50..99.
    /// </summary>
    public static PageRange FromCount(long startIndex, int count) => new(startIndex, startIndex + count - 1);
}
