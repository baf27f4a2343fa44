/*
 * Lists four ways to handle a value that is already present, each with a readable Description
 * label.
 */
using System.ComponentModel;

namespace PriraTor.Connectors.NetDocuments.Search
{
    internal enum ExistingValueActions
    {
        /// <summary>
        /// Zero, so a default value means KeepExisting.
        /// </summary>
        [Description("Keep Existing")]
        KeepExisting = 0,
        [Description("Replace Existing")]
        ReplaceExisting = 1,
        [Description("Show Available Items")]
        ShowAvailableItems = 2,
        [Description("Show Search Form")]
        ShowSearchForm = 3
    }
}
