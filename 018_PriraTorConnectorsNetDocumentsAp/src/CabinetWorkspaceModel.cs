using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
    /// <summary>
    /// Describes a list of workspaces in the cabinet
    /// </summary>
    [DataContract(Name = "CabinetWorkspaceModel")]
    public class CabinetWorkspaceModel
    {
        /// <summary>
        /// Gets or Sets Workspaces
        /// </summary>
        [DataMember(Name = "standardList", EmitDefaultValue = false)]
        public List<DocumentVersion> Workspaces { get; set; }
    }
}
