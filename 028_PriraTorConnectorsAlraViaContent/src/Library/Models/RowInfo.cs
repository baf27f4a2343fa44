using System.Linq;

namespace PriraTor.Connectors.AlraVia.ContentServer.Rest.Library.Models
{
    /// <summary>
    /// Row layout of a set attribute: the attributes each row contains.
    /// </summary>
    public class RowInfo
    {
        public AttributeInfo[]? Attributes { get; set; }

        /// <summary>
        /// Finds an attribute by name (case insensitive).
        /// </summary>
        /// <param name="name">Name of the attribute to find.</param>
        /// <returns>AttributeInfo or null.</returns>
        public AttributeInfo? FindAttributeByName(string name)
        {
            // Case-insensitive match on display name; first match wins, null if none or Attributes
            // is null.
            return
                Attributes?.FirstOrDefault(attribute =>
                    string.Equals(attribute.DisplayName, name, System.StringComparison.InvariantCultureIgnoreCase));
        }
    }
}
