/*
 * Holds one page of security policies: the items, plus nullable nextOffset and totalCount integers
 * that are omitted when null.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
    [System.Runtime.Serialization.DataContract]
    public class WorkspaceSecurityManagerPolicyResponse
    {
        [System.Runtime.Serialization.DataMember(Name = "items", EmitDefaultValue = false)]
        public List<WorkspaceSecurityManagerPolicy> Items { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "nextOffset", EmitDefaultValue = false)]
        public int? NextOffset { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "totalCount", EmitDefaultValue = false)]
        public int? TotalCount { get; set; }
    }
}
