/*
 * Undoes XML name escapes in a column name, so My_x0020_Column becomes My Column.
 */
using Microsoft.Graph.Models;
using System.Xml;

namespace OneDriveGraph
{
    internal static class ColumnDefinitionExtensions
    {
        public static string DecodedName(this ColumnDefinition column)
        {
            return XmlConvert.DecodeName(column.Name);
        }
    }
}
