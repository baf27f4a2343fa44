/*
 * Holds the result of a workspace lookup: the returned values, their ancestors, the NextOffset and
 * Count integers, and a map of workspace policies. Any member absent from the input stays null.
 */
using System.Collections.Generic;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
    [System.Runtime.Serialization.DataContract]
    public class WorkspaceLookupResponse
    {
        [System.Runtime.Serialization.DataMember(Name = "Values", EmitDefaultValue = false)]
        public List<AdminLookupResponseValues> Values { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "Ancestors", EmitDefaultValue = false)]
        public List<Ancestor> Ancestors { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "NextOffset", EmitDefaultValue = false)]
        public int? NextOffset { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "Count", EmitDefaultValue = false)]
        public int? Count { get; set; }

        /// <summary>
        /// Maps string keys to WorkspacePolicyInfo entries. Each entry carries its own policy id,
        /// name and applied time.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "WorkspacePolicies", EmitDefaultValue = false)]
        public Dictionary<string, WorkspacePolicyInfo> WorkspacePolicies { get; set; }
    }
}
