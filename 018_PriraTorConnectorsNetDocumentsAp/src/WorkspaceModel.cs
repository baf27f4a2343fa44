using System.Collections.Generic;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
    /// <summary>
    /// Workspace object returned from the API
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    public class WorkspaceModel
    {
        /// <summary>
        /// Gets or Sets DlpPolicies
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "DlpPolicies", EmitDefaultValue = false)]
        public DlpPolicyInfoSet DlpPolicies { get; set; }

        /// <summary>
        /// Gets or Sets Attributes
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "standardAttributes", EmitDefaultValue = false)]
        public StandardAttributes Attributes { get; set; }

        /// <summary>
        /// Gets or Sets Status
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "Misc", EmitDefaultValue = false)]
        public StatusAttributes Status { get; set; }

        /// <summary>
        /// Gets or Sets CustomAttributes
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "customAttributes", EmitDefaultValue = false)]
        public List<PriraTor.Connectors.NetDocuments.ApiClients.Models.Requests.CustomAttributeInfoModel> CustomAttributes { get; set; }

        /// <summary>
        /// Gets or Sets Permissions
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "Permissions", EmitDefaultValue = false)]
        public List<Permission> Permissions { get; set; }

        /// <summary>
        /// Gets or Sets Container
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "Container", EmitDefaultValue = false)]
        public ContainerModel Container { get; set; }
    }
}
