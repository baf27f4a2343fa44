/*
 * Creates page descriptors whose Properties hold skip, top and order-by as strings under the Skip,
 * Top and OrderBy keys. PageDescriptorExtensions parses those keys back to build later pages.
 */
using PriraTor.WebApps.Connectors.Sdk.Actions.StaticValueBrowse;

namespace PriraTor.Connectors.TalviTra;

internal static class PageDescriptorFactory
{
    public const string Skip = "Skip";
    public const string Top = "Top";
    public const string OrderBy = "OrderBy";

    public static PageDescriptor Create(int pageNumber, int skip, int top, string orderBy)
        => new()
        {
            Number = pageNumber,

            Properties =
            {
                [Skip] = skip.ToString(),
                [Top] = top.ToString(),
                [OrderBy] = orderBy
            }
        };
}
