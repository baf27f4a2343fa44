using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace GarmeNix.Api.Models
{
    /// <summary>
    /// Describes whether the objects being queried contain electronic objects or not, and if they contain electronic objects how the electronic objects should be considered
    /// when determining whether a object is to be returned or not.
    /// </summary>
    [JsonConverter(typeof(StringEnumConverter))]
    public enum SearchQueryMode
    {
        /// <summary>
        /// Use when the objects being queried do not contain electronic objects.
        /// </summary>
        [EnumMember(Value = "METADATA_TEXT_QUERY")]
        MetadataTextQuery,

        /// <summary>
        /// Use when the objects being queried do contain electronic objects and an object is to be returned if either the metadata condition or electronic object condition evaluates true.
        /// </summary>
        [EnumMember(Value = "COMBINED_TEXT_QUERY")]
        CombinedTextQuery,

        /// <summary>
        /// Use when the objects being queried do contain electronic objects and an object is to be returned only if both the metadata condition and the electronic object condition evaluates true.
        /// </summary>
        [EnumMember(Value = "COMBINED_TEXT_DATABASE_QUERY")]
        CombinedTextDatabaseQuery
    }
}
