using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace GarmeNix.Api.Models
{
    /// <summary>
    /// Constants defining the SubSystem an audit entry was recorded for, "FOUNDATIONS", "RECORDS", "WORKFLOW" or "WEB".
    /// </summary>
    [JsonConverter(typeof(StringEnumConverter))]
    public enum AuditSubsystem
    {
        /// <summary>
        /// Audit entry occurred in the Foundations subsystem.
        /// </summary>
        [EnumMember(Value = "FOUNDATIONS")]
        Foundations,

        /// <summary>
        /// Audit entry occurred in the Records subsystem.
        /// </summary>
        [EnumMember(Value = "RECORDS")]
        Records,

        /// <summary>
        /// Audit entry occurred in the Workflow subsystem.
        /// </summary>
        [EnumMember(Value = "WORKFLOW")]
        Workflow,

        /// <summary>
        /// Audit entry occurred in the Web subsystem.
        /// </summary>
        [EnumMember(Value = "WEB")]
        Web
    }
}
