using System;
using System.Runtime.Serialization;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
    /// <summary>
    /// Workspace properties this policy is applied to
    /// </summary>
    [DataContract]
    public class PolicyAppliedWorkspace
    {
        /// <summary>
        /// Gets or Sets Ancestor
        /// </summary>
        [DataMember(Name = "ancestor", EmitDefaultValue = false)]
        public Ancestor Ancestor { get; set; }

        /// <summary>
        /// Gets or Sets LinkedKey
        /// </summary>
        [DataMember(Name = "linkedKey", EmitDefaultValue = false)]
        public KeyValuePairInt32String LinkedKey { get; set; }

        /// <summary>
        /// Gets or Sets Name
        /// </summary>
        [DataMember(Name = "name", EmitDefaultValue = false)]
        public string Name { get; set; }

        /// <summary>
        /// Gets or Sets AppliedBy
        /// </summary>
        [DataMember(Name = "appliedBy", EmitDefaultValue = false)]
        public string AppliedBy { get; set; }

        /// <summary>
        /// Gets or Sets Applied
        /// </summary>
        [DataMember(Name = "applied", EmitDefaultValue = false)]
        public DateTime? Applied { get; set; }
    }
}
