#nullable enable

using Microsoft.Graph.Models;

namespace SharePointGraph;

internal static class ChoiceColumnExtensions
{
    /// <summary>
    /// Checkbox and radio-button display styles are both treated as multi-choice.
    /// </summary>
    public static bool IsMultiChoice(this ChoiceColumn column)
    {
        var displayAs = column.DisplayAs;
        return displayAs is "checkBoxes" or "radioButtons";
    }
}
