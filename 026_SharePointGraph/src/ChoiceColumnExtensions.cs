#nullable enable

using Microsoft.Graph.Models;

namespace SharePointGraph;

internal static class ChoiceColumnExtensions
{
    /// <summary>
    /// Only the checkbox display style is treated as multi-choice.
    /// </summary>
    public static bool IsMultiChoice(this ChoiceColumn column)
    {
        var displayAs = column.DisplayAs;
        return displayAs is "checkBoxes";
    }
}
