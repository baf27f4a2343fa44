using System.Runtime.Serialization;
using System.Collections.Generic;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
    /// <summary>
    /// Places a user can reach, grouped as cabinets, repositories and containers. Every member is
    /// nullable and omitted when null, so callers must treat an absent list as null rather than
    /// empty; JSON names match the service exactly.
    /// </summary>
    [DataContract]
    public class LocationsModel
    {
        /// <summary>
        /// Gets or Sets Cabinets
        /// </summary>
        [DataMember(Name = "Cabinets", EmitDefaultValue = false)]
        public List<Principal> Cabinets { get; set; }

        /// <summary>
        /// Gets or Sets Repositories
        /// </summary>
        [DataMember(Name = "Repositories", EmitDefaultValue = false)]
        public List<Principal> Repositories { get; set; }

        /// <summary>
        /// Gets or Sets Containers
        /// </summary>
        [DataMember(Name = "Containers", EmitDefaultValue = false)]
        public List<BasicContainerInformation> Containers { get; set; }

        /// <summary>
        /// Gets or Sets Url
        /// </summary>
        [DataMember(Name = "Url", EmitDefaultValue = false)]
        public string Url { get; set; }

        /// <summary>
        /// Gets or Sets Email
        /// </summary>
        [DataMember(Name = "Email", EmitDefaultValue = false)]
        public string Email { get; set; }
    }
}
