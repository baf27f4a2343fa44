using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{ 
    /// <summary>
    /// Provides reference to objects that have DLP Policy Assigned
    /// </summary>
    [DataContract]
    public class DlpPolicyReference
    {
        /// <summary>
        /// Gets or Sets RepositoryId
        /// </summary>
        [DataMember(Name = "RepositoryId", EmitDefaultValue = false)]
        public string RepositoryId { get; set; }

        /// <summary>
        /// Placeholder at ND for a more abstract association
        /// </summary>
        /// <value>Placeholder at ND for a more abstract association</value>
        [DataMember(Name = "PolicyIds", EmitDefaultValue = false)]
        public List<Guid?> PolicyIds { get; set; }

        /// <summary>
        /// Gets or Sets SchemaVersion
        /// </summary>
        [DataMember(Name = "SchemaVersion", EmitDefaultValue = false)]
        public int? SchemaVersion { get; set; }
    }
}
