using System.Runtime.Serialization;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
    /// <summary>
    /// The max allowed users, both internal and external.
    /// </summary>
    [DataContract]
    public class MaxUsers
    {
        /// <summary>
        /// The max allowed internal users.
        /// </summary>
        [DataMember(Name = "MaxInternalUserCount", EmitDefaultValue = false)]
        public int? MaxInternalUserCount { get; set; }

        /// <summary>
        /// The max allowed external users.
        /// </summary>
        [DataMember(Name = "MaxExternalUserCount", EmitDefaultValue = false)]
        public int? MaxExternalUserCount { get; set; }
    }
}
