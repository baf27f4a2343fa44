/*
 * Holds one workspace setting, a nullable WorkspaceNameLength, which is omitted when null.
 */
namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
    [System.Runtime.Serialization.DataContract]
    public class WorkspaceEnvironment
    {
        [System.Runtime.Serialization.DataMember(Name = "WorkspaceNameLength", EmitDefaultValue = false)]
        public int? WorkspaceNameLength { get; set; }
    }
}
