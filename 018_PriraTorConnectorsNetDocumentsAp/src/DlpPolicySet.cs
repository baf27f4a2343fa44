using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{ 
    /// <summary>
    /// Collection of DlpPolicy objects
    /// </summary>
    [DataContract]
    public class DlpPolicySet
    {
        /// <summary>
        /// Gets or Sets RepositoryId
        /// </summary>
        [DataMember(Name = "RepositoryId", EmitDefaultValue = false)]
        public string RepositoryId { get; set; }

        /// <summary>
        /// Gets or Sets Policies
        /// </summary>
        [DataMember(Name = "Policies", EmitDefaultValue = false)]
        public List<DlpPolicy> Policies { get; set; }

        /// <summary>
        /// Revision count for checking against stale updates
        /// </summary>
        /// <value>Revision count for checking against stale updates</value>
        [DataMember(Name = "Revision", EmitDefaultValue = false)]
        public int? Revision { get; set; }

        /// <summary>
        /// Gets or Sets SchemaVersion
        /// </summary>
        [DataMember(Name = "SchemaVersion", EmitDefaultValue = false)]
        public int? SchemaVersion { get; set; }
    }
}
