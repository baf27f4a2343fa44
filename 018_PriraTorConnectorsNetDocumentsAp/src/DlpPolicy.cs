using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{ 
    /// <summary>
    /// A DLP Policy
    /// </summary>
    [DataContract]
    public class DlpPolicy
    {
        /// <summary>
        /// A unique identifier for the policy
        /// </summary>
        /// <value>A unique identifier for the policy</value>
        [DataMember(Name = "PolicyId", EmitDefaultValue = false)]
        public Guid? PolicyId { get; set; }

        /// <summary>
        /// Policy Name
        /// </summary>
        /// <value>Policy Name</value>
        [DataMember(Name = "Name", EmitDefaultValue = false)]
        public string Name { get; set; }

        /// <summary>
        /// A collection of classifiers associated with this policy
        /// </summary>
        /// <value>A collection of classifiers associated with this policy</value>
        [DataMember(Name = "Classifiers", EmitDefaultValue = false)]
        public List<Guid?> Classifiers { get; set; }

        /// <summary>
        /// An optional description for the policy
        /// </summary>
        /// <value>An optional description for the policy</value>
        [DataMember(Name = "Description", EmitDefaultValue = false)]
        public string Description { get; set; }

        /// <summary>
        /// A creation timestamp
        /// </summary>
        /// <value>A creation timestamp</value>
        [DataMember(Name = "Creation", EmitDefaultValue = false)]
        public TimeStamp Creation { get; set; }

        /// <summary>
        /// A modification timestamp
        /// </summary>
        /// <value>A modification timestamp</value>
        [DataMember(Name = "Modification", EmitDefaultValue = false)]
        public TimeStamp Modification { get; set; }

        /// <summary>
        /// Enabled Status. True if the policy is to be enforced.
        /// </summary>
        /// <value>Enabled Status. True if the policy is to be enforced.</value>
        [DataMember(Name = "Enabled", EmitDefaultValue = false)]
        public bool? Enabled { get; set; }

        /// <summary>
        /// A set of rules, of which any may be matched to trigger this 
        /// policy
        /// </summary>
        /// <value>A set of rules, of which any may be matched to trigger this 
        /// policy</value>
        [DataMember(Name = "Rules", EmitDefaultValue = false)]
        public List<DlpRule> Rules { get; set; }

        /// <summary>
        /// Gets or Sets SchemaVersion
        /// </summary>
        [DataMember(Name = "SchemaVersion", EmitDefaultValue = false)]
        public int? SchemaVersion { get; set; }
    }
}
