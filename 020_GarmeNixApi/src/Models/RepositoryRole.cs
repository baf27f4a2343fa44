using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace GarmeNix.Api.Models
{
    /// <summary>
    /// Constants "MANAGER", "CLERK", "STAFF" and "ARCHIVIST" of a <see cref="Group"/>'s "Role".
    /// </summary>
    [JsonConverter(typeof(StringEnumConverter))]
    public enum RepositoryRole
    {
        /// <summary>
        /// When the group has a Manager role within the repository.
        /// </summary>
        [EnumMember(Value = "MANAGER")]
        Manager,

        /// <summary>
        /// When the group has a Clerk role within the repository.
        /// </summary>
        [EnumMember(Value = "CLERK")]
        Clerk,

        /// <summary>
        /// When the group has a Staff role within the repository.
        /// </summary>
        [EnumMember(Value = "STAFF")]
        Staff,

        /// <summary>
        /// When the group as a Archivist role within the repository.
        /// </summary>
        [EnumMember(Value = "ARCHIVIST")]
        Archivist
    }
}
