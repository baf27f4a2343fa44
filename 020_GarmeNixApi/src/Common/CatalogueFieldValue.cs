using System.Diagnostics;

namespace GarmeNix.Api.Common
{
    /// <summary>
    /// POD type used to declare metadata for a new item.
    /// </summary>
    [DebuggerDisplay("{CatalogueId} || {FieldName} || {FieldValue}")]
    public record CatalogueFieldValue
    {
        /// <summary>
        /// One metadata value for a new item, addressed by catalogue and field name.
        /// </summary>
        public string CatalogueId { get; init; }

        public string FieldName { get; init; }

        public string FieldValue { get; init; }
    }
}
