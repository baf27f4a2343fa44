using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace GarmeNix.Api.Models
{
    /// <summary>
    /// Constants defining whether a <see cref="ApprovalSheet"/> is "WAITING", "APPROVED" or "REJECTED".
    /// </summary>
    [JsonConverter(typeof(StringEnumConverter))]
    public enum ApprovalState
    {
        /// <summary>
        /// When approval sheet is awaiting decision from any requested or overdue recipient.
        /// </summary>
        [EnumMember(Value = "WAITING")]
        Waiting,

        /// <summary>
        /// When the approval has been decided as approved.
        /// </summary>
        [EnumMember(Value = "APPROVED")]
        Approved,

        /// <summary>
        /// When the approval has been decided as rejected.
        /// </summary>
        [EnumMember(Value = "REJECTED")]
        Rejected
    }
}
