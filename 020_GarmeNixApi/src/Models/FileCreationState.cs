using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace GarmeNix.Api.Models
{
    /// <summary>
    /// Constants defining the different file creation states, e.g. "VIRTUAL", "PHYSICAL", "PHYSICAL_REQUEST" and "REJECTED".
    /// </summary>
    [JsonConverter(typeof(StringEnumConverter))]
    public enum FileCreationState
    {
        /// <summary>
        /// A virtual file, exists in the database only.
        /// </summary>
        [EnumMember(Value = "VIRTUAL")]
        Virtual,

        /// <summary>
        /// A physical file, a combination of database  metadata and physical part file, portion, or reference.
        /// </summary>
        [EnumMember(Value = "PHYSICAL")]
        Physical,

        /// <summary>
        /// A request for a physical file, in create state.
        /// </summary>
        [EnumMember(Value = "PHYSICAL_REQUEST")]
        PhysicalRequest,

        /// <summary>
        /// A request for a virtual file, in create state.
        /// </summary>
        [EnumMember(Value = "VIRTUAL_REQUEST")]
        VirtualRequest,

        /// <summary>
        /// A file, virtual or otherwise, that has been rejected, and cannot progress.
        /// </summary>
        [EnumMember(Value = "REJECTED")]
        Rejected
    }
}
