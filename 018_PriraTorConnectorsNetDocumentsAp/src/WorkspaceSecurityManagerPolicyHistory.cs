/*
 * Holds one change entry for a policy: a change text, who made it, and optional expiry and change
 * times. Null members are omitted.
 */
using System;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
    [System.Runtime.Serialization.DataContract]
    public class WorkspaceSecurityManagerPolicyHistory
    {
        [System.Runtime.Serialization.DataMember(Name = "change", EmitDefaultValue = false)]
        public string Change { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "modifiedBy", EmitDefaultValue = false)]
        public string ModifiedBy { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "expiresOn", EmitDefaultValue = false)]
        public DateTime? ExpiresOn { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "changeTime", EmitDefaultValue = false)]
        public DateTime? ChangeTime { get; set; }

        /// <summary>
        /// Type has a private setter that no code here calls, so it keeps only what deserialization
        /// put there.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "type", EmitDefaultValue = false)]
        public string Type { get; private set; }
    }
}
