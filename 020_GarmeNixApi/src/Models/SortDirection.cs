using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace GarmeNix.Api.Models
{
    /// <summary>
    /// Constants "ASC" or "DESC" describing a sort direction
    /// </summary>
    [JsonConverter(typeof(StringEnumConverter))]
    public enum SortDirection
    {
        /// <summary>
        /// Perfrom sorting in Ascending (A - Z) order.
        /// </summary>
        [EnumMember(Value = "ASC")]
        Asc,

        /// <summary>
        /// Perfrom sorting in Descending (Z - A) order.
        /// </summary>
        [EnumMember(Value = "DESC")]
        Desc
    }
}
