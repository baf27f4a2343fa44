namespace PriraTor.Connectors.AlraVia.ContentManager.Library;

/// <summary>
/// One page of a listing: the position of its first item (from 1) and how many items to take.
/// </summary>
internal sealed record PaginationOptions(int Start, int PageSize)
{
    /// <summary>
    /// The page that starts <paramref name="count"/> items further on.
    /// </summary>
    public PaginationOptions AdvanceBy(int count) => this with { Start = Start + count };
}
