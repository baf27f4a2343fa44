using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace GarmeNix.Api.Models
{
    /// <summary>
    /// Constants defining the "ROUTINE", "HIGH" and "URGENT" file creation priorities.
    /// </summary>
    [JsonConverter(typeof(StringEnumConverter))]
    public enum FileCreationPriority
    {
        /// <summary>
        /// A request of routine priority.
        /// </summary>
        [EnumMember(Value = "ROUTINE")]
        Routine,

        /// <summary>
        /// A request of high priority.
        /// </summary>
        [EnumMember(Value = "HIGH")]
        High,

        /// <summary>
        /// A request of urgent priority.
        /// </summary>
        [EnumMember(Value = "URGENT")]
        Urgent
    }
}
