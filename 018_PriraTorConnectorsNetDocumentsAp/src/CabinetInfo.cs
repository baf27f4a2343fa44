using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.ComponentModel.DataAnnotations;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
    /// <summary>
    /// Basic information about a cabinet.
    /// </summary>
    [DataContract(Name = "CabinetInfo")]
    public class CabinetInfo 
    {
        /// <summary>
        /// Gets or Sets AllowExternalUserToAccessHistory
        /// </summary>
        [DataMember(Name="allowExternalUserToAccessHistory", EmitDefaultValue=false)]
        public bool? AllowExternalUserToAccessHistory { get; set; }

        /// <summary>
        /// Gets or Sets Id
        /// </summary>
        [DataMember(Name="id", EmitDefaultValue=false)]
        public string Id { get; set; }

        /// <summary>
        /// Gets or Sets IsCollaborationSpaceEnabled
        /// </summary>
        [DataMember(Name="isCollaborationSpacesEnabled", EmitDefaultValue=false)]
        public bool? IsCollaborationSpaceEnabled { get; set; }

        /// <summary>
        /// Gets or Sets LogoUri
        /// </summary>
        [DataMember(Name="logoUri", EmitDefaultValue=false)]
        public string LogoUri { get; set; }

        /// <summary>
        /// Gets or Sets Name
        /// </summary>
        [DataMember(Name="name", EmitDefaultValue=false)]
        public string Name { get; set; }

        /// <summary>
        /// Gets or Sets RepositoryId
        /// </summary>
        [DataMember(Name="repositoryId", EmitDefaultValue=false)]
        public string RepositoryId { get; set; }

        /// <summary>
        /// Gets or Sets RepositoryName
        /// </summary>
        [DataMember(Name="repositoryName", EmitDefaultValue=false)]
        public string RepositoryName { get; set; }

        /// <summary>
        /// Gets or Sets WorkspaceAttribute
        /// </summary>
        [DataMember(Name="wsAttrNum", EmitDefaultValue=false)]
        public int? WorkspaceAttribute { get; set; }

        /// <summary>
        /// Gets or Sets WorkspacePluralName
        /// </summary>
        [DataMember(Name="wsAttrPluralName", EmitDefaultValue=false)]
        public string WorkspacePluralName { get; set; }

        /// <summary>
        /// Gets or Sets OrganisationWorkspaceAttribute
        /// </summary>
        [DataMember(Name="wsOrgAttrNum", EmitDefaultValue=false)]
        public int? OrganisationWorkspaceAttribute { get; set; }
    }
}
