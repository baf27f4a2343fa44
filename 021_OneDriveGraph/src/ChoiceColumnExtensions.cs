using Microsoft.Graph.Models;

namespace OneDriveGraph
{
    internal static class ChoiceColumnExtensions
    {
        /// <summary>
        /// Display styles other than "checkBoxes", including null, count as
        /// false.
        /// </summary>
        public static bool IsMultiChoice(this ChoiceColumn column)
        {
            return column.DisplayAs switch
            {
                "checkBoxes" => true,
                _ => false
            };
        }
    }
}
