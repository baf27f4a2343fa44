/*
 * Lists three ways to pick items from search results, each with a readable Description label.
 */
using System.ComponentModel;

namespace PriraTor.Connectors.NetDocuments.Search
{
    internal enum SearchResultTypes
    {
        [Description("First Item")]
        FirstItem = 0,
        [Description("Single Item")]
        SingleItem = 1,
        [Description("All Items")]
        AllItems = 2
    }
}
