/*
 * Holds a workspace attribute as a nullable integer Id and a Name. Each is omitted from output
 * when null.
 */
namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
    [System.Runtime.Serialization.DataContract]
    public class WorkspaceAttribute
    {
        [System.Runtime.Serialization.DataMember(Name = "Id", EmitDefaultValue = false)]
        public int? Id { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "Name", EmitDefaultValue = false)]
        public string Name { get; set; }
    }
}
