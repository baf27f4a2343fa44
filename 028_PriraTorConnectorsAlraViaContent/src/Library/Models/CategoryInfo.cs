using System.Collections.Generic;
using System.Linq;

namespace PriraTor.Connectors.AlraVia.ContentServer.Rest.Library.Models;

/// <summary>
/// Represents the configuration of a category.
/// </summary>
public class CategoryInfo
{
    /// <summary>
    /// Category name.
    /// </summary>
    public string? Name { get; set; }

    /// <summary>
    /// Category version.
    /// </summary>
    public int Version { get; set; }

    /// <summary>
    /// Node id.
    /// </summary>
    public long Id { get; set; }

    /// <summary>
    /// List of attributes.
    /// </summary>
    public List<AttributeInfo>? Attributes { get; set; }

    /// <summary>
    /// Finds an attribute by name (case insensitive).
    /// </summary>
    /// <param name="name">Name of the attribute to find.</param>
    /// <returns>AttributeInfo or null.</returns>
    public AttributeInfo? FindAttributeByName(string name)
    {
        // Returns the first match when display names repeat, and null when Attributes is null or
        // nothing matches.
        return 
            Attributes?.FirstOrDefault(attribute =>
                string.Equals(attribute.DisplayName, name, StringComparison.InvariantCultureIgnoreCase));
    }
}
