using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Runtime.Serialization;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
    /// <summary>
    /// Top-level environment description that bundles one section per area, from API and
    /// repositories through documents. Each section is a separate model; any of them can be null
    /// when the payload leaves it out.
    /// </summary>
    [DataContract]
    public class SystemEnvironment 
    {
        /// <summary>
        /// Gets or Sets API
        /// </summary>
        [DataMember(Name="API", EmitDefaultValue=false)]
        public RestAPIEnvironment API { get; set; }

        /// <summary>
        /// Gets or Sets Repositories
        /// </summary>
        [DataMember(Name="Repositories", EmitDefaultValue=false)]
        public RepositoryEnvironment Repositories { get; set; }

        /// <summary>
        /// Gets or Sets Cabinets
        /// </summary>
        [DataMember(Name="Cabinets", EmitDefaultValue=false)]
        public CabinetEnvironment Cabinets { get; set; }

        /// <summary>
        /// Gets or Sets CustomAttribute
        /// </summary>
        [DataMember(Name="CustomAttribute", EmitDefaultValue=false)]
        public CustomAttributeEnvironment CustomAttribute { get; set; }

        /// <summary>
        /// Gets or Sets Groups
        /// </summary>
        [DataMember(Name="Groups", EmitDefaultValue=false)]
        public GroupEnvironment Groups { get; set; }

        /// <summary>
        /// Gets or Sets Users
        /// </summary>
        [DataMember(Name="Users", EmitDefaultValue=false)]
        public UserEnvironment Users { get; set; }

        /// <summary>
        /// Gets or Sets Collaboration
        /// </summary>
        [DataMember(Name="Collaboration", EmitDefaultValue=false)]
        public CollaborationEnvironment Collaboration { get; set; }

        /// <summary>
        /// Gets or Sets Workspaces
        /// </summary>
        [DataMember(Name="Workspaces", EmitDefaultValue=false)]
        public WorkspaceEnvironment Workspaces { get; set; }

        /// <summary>
        /// Gets or Sets Folder
        /// </summary>
        [DataMember(Name="Folder", EmitDefaultValue=false)]
        public FolderEnvironment Folder { get; set; }

        /// <summary>
        /// Gets or Sets Documents
        /// </summary>
        [DataMember(Name="Documents", EmitDefaultValue=false)]
        public DocumentEnvironment Documents { get; set; }
    }
}
