/*
 * Maps the serialized "customList" array to a list of WorkspaceModel entries named Workspaces.
 */
using System.Collections.Generic;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
    [System.Runtime.Serialization.DataContract]
    public class WorkspaceSearchModel
    {
        [System.Runtime.Serialization.DataMember(Name = "customList", EmitDefaultValue = false)]
        public List<WorkspaceModel> Workspaces { get; set; }
    }
}
