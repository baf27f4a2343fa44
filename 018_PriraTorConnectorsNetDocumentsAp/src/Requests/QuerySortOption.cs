/*
 * Describes one search sort key: a field number, a direction and a flag. It is serialised by data
 * contract, with default values omitted.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models.Requests
{
    [DataContract]
    public class QuerySortOption
    {
        [JsonConverter(typeof(StringEnumConverter))]
        public enum DirectionValue
        {
            [EnumMember(Value = "None")]
            None = 0,
            [EnumMember(Value = "Ascending")]
            Ascending = 1,
            [EnumMember(Value = "Descending")]
            Descending = 2
        }

        /// <summary>
        /// Because EmitDefaultValue is false, a Field of 0, Direction None (0) and a false
        /// UseMvpSorting are all left out of the serialised body.
        /// </summary>
        [DataMember(Name = "Field", EmitDefaultValue = false)]
        public int Field { get; set; }

        [DataMember(Name = "Direction", EmitDefaultValue = false)]
        public DirectionValue Direction { get; set; }

        [DataMember(Name = "UseMvpSorting", EmitDefaultValue = false)]
        public bool UseMvpSorting { get; set; }
    }
}
