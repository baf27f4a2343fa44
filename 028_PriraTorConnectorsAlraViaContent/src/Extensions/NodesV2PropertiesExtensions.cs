/*
 * Reads two class-related values from a node's loosely typed AdditionalProperties, treating a
 * missing dictionary or key as not selectable or as an empty file number.
 */
using System;
using AlraVia.ContentServer.Rest.Api.Models.Base;

namespace PriraTor.Connectors.AlraVia.ContentServer.Rest.Extensions;

internal static class NodesV2PropertiesExtensions
{
    /// <summary>
    /// The stored value must be a boxed bool; any other value makes the cast throw.
    /// </summary>
    public static bool IsClassSelectable(this NodesV2Properties properties)
    {
        return properties.AdditionalProperties is not null &&
               properties.AdditionalProperties.TryGetValue("class_selectable", out var selectable) &&
               (bool)selectable;
    }

    public static string GetClassFileNumber(this NodesV2Properties properties)
    {
        if (properties.AdditionalProperties is not null &&
            properties.AdditionalProperties.TryGetValue("class_file_number", out var number))
        {
            return Convert.ToString(number) ?? string.Empty;
        }

        return string.Empty;
    }
}
