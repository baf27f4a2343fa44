/*
 * Reads the Skip, Top and OrderBy entries that PageDescriptorFactory stores in a page descriptor,
 * and builds the descriptor for the next page.
 */
using PriraTor.WebApps.Connectors.Sdk.Actions.StaticValueBrowse;

namespace PriraTor.Connectors.TalviTra;

internal static class PageDescriptorExtensions
{
    public static int GetSkipCount(this PageDescriptor pageDescriptor)
        => int.Parse(pageDescriptor.Properties["Skip"]);

    public static int GetTopCount(this PageDescriptor pageDescriptor)
        => int.Parse(pageDescriptor.Properties["Top"]);

    public static string GetOrderBy(this PageDescriptor pageDescriptor)
        => pageDescriptor.Properties["OrderBy"];

    /// <summary>
    /// Moves to the next page number and adds pageSize to Skip, keeping Top and OrderBy. For
    /// example, page 1 with Skip 0 and Top 50, advanced by 50, becomes page 2 with Skip 50. A
    /// non-numeric Skip or Top throws a FormatException.
    /// </summary>
    public static PageDescriptor AdvanceBy(this PageDescriptor pageDescriptor, int pageSize)
    {
        var nextPageNumber = pageDescriptor.Number + 1;
        var nextTop = GetTopCount(pageDescriptor);
        var nextSkip = GetSkipCount(pageDescriptor) + pageSize;
        var nextOrderBy = GetOrderBy(pageDescriptor);

        return PageDescriptorFactory.Create(nextPageNumber, nextSkip, nextTop, nextOrderBy);
    }
}
