/*
 * Holds a selector's query id string, which is omitted when null.
 */
namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
    [System.Runtime.Serialization.DataContract]
    public class WorkspaceSelectorModel
    {
        [System.Runtime.Serialization.DataMember(Name = "queryId", EmitDefaultValue = false)]
        public string QueryId { get; set; }
    }
}
