using System;
using System.Runtime.Serialization;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
    /// <summary>
    /// The settings with which to retrieve the eDiscovery sync status
    /// </summary>
    [DataContract]
    public class PolicySettings
    {
        /// <summary>
        /// required name of preservation policy to check status of
        /// </summary>
        [DataMember(Name = "name", EmitDefaultValue = false)]
        public string Name { get; set; }

        /// <summary>
        /// required guid of the preservation policy
        /// </summary>
        [DataMember(Name = "guid", EmitDefaultValue = false)]
        public Guid? Guid { get; set; }
    }
}
