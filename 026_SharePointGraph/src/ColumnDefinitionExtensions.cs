/*
 * Turns a column's internal name back into readable text by reversing XML name escapes.
 */
#nullable enable

using Microsoft.Graph.Models;

namespace SharePointGraph;

internal static class ColumnDefinitionExtensions
{
    public static string DecodedName(this ColumnDefinition column)
    {
        return System.Xml.XmlConvert.DecodeName(column.Name);
    }
}
