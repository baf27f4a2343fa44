/*
 * Holds one workspace policy entry as a policy id, a policy name and an optional Applied
 * date-time. A null date is left out of the output.
 */
using System;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
    [System.Runtime.Serialization.DataContract]
    public class WorkspacePolicyInfo
    {
        [System.Runtime.Serialization.DataMember(Name = "policyId", EmitDefaultValue = false)]
        public string PolicyId { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "policyName", EmitDefaultValue = false)]
        public string PolicyName { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "applied", EmitDefaultValue = false)]
        public DateTime? Applied { get; set; }
    }
}
