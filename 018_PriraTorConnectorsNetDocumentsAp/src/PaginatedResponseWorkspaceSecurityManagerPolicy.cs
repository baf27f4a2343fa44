using System.Runtime.Serialization;
using System.Collections.Generic;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
    /// <summary>
    /// A paginated instance containing Items of type &#39;WorkspaceSecurityManagerPolicy&#39;
    /// </summary>
    [DataContract]
    public class PaginatedResponseWorkspaceSecurityManagerPolicy
    {
        /// <summary>
        /// The Items in this page.
        /// </summary>
        [DataMember(Name = "Items", EmitDefaultValue = false)]
        public List<WorkspaceSecurityManagerPolicy> Items { get; set; }

        /// <summary>
        /// The NextToken string value that can be used to request the next page in the collection.   Should this value be null or empty then there are no more pages.
        /// </summary>
        [DataMember(Name = "NextToken", EmitDefaultValue = false)]
        public string NextToken { get; set; }

        /// <summary>
        /// The total item in all pages. May be null if this information is not evaluated for this call.
        /// </summary>
        [DataMember(Name = "TotalItems", EmitDefaultValue = false)]
        public int? TotalItems { get; set; }
    }
}
