using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace GarmeNix.Api.Models
{
    /// <summary>
    /// Constants defining whether a <see cref="VotingSheet"/> is "WAITING", "APPROVED" or "REJECTED".
    /// </summary>
    [JsonConverter(typeof(StringEnumConverter))]
    public enum VoteState
    {
        /// <summary>
        /// When voting sheet is awaiting finalisation.
        /// </summary>
        [EnumMember(Value = "WAITING")]
        Waiting,

        /// <summary>
        /// When the voting sheet voting as approved the voting item.
        /// </summary>
        [EnumMember(Value = "APPROVED")]
        Approved,

        /// <summary>
        /// When the voting sheet voting as rejected the voting item.
        /// </summary>
        [EnumMember(Value = "REJECTED")]
        Rejected
    }
}
