using System.Runtime.Serialization;
using System.Collections.Generic;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
    /// <summary>
    /// Maps one policy to the workspaces it is applied to. PolicyId is a string here, unlike the
    /// int Id on Policy.
    /// </summary>
    [DataContract]
    public class PolicyWorkspaces
    {
        /// <summary>
        /// Gets or Sets PolicyId
        /// </summary>
        [DataMember(Name = "policyId", EmitDefaultValue = false)]
        public string PolicyId { get; set; }

        /// <summary>
        /// List of workspaces that this policy is applied to
        /// </summary>
        [DataMember(Name = "workspaces", EmitDefaultValue = false)]
        public List<PolicyAppliedWorkspace> Workspaces { get; set; }
    }
}
