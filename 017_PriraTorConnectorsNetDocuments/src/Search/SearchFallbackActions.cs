/*
 * Lists four fallback choices for a search, each with a readable Description label.
 */
using System.ComponentModel;

namespace PriraTor.Connectors.NetDocuments.Search
{
    internal enum SearchFallbackActions
    {
        /// <summary>
        /// Zero, so an unset value means Ignore.
        /// </summary>
        [Description("Ignore")]
        Ignore = 0,
        [Description("Use Fallback Search")]
        UseFallbackSearch = 1,
        [Description("Show Available Items")]
        ShowAvailableItems = 2,
        [Description("Show Search Form")]
        ShowSearchForm = 3
    }
}
