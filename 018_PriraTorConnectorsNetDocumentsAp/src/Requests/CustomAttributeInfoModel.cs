/*
 * Holds one custom attribute as id, description and value strings. The DataMember names set the
 * serialized keys, and any member left null is left out of the output.
 */
namespace PriraTor.Connectors.NetDocuments.ApiClients.Models.Requests
{
    [System.Runtime.Serialization.DataContract]
    public class CustomAttributeInfoModel
    {
        [System.Runtime.Serialization.DataMember(Name = "id", EmitDefaultValue = false)]
        public string Id { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "description", EmitDefaultValue = false)]
        public string Description { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "value", EmitDefaultValue = false)]
        public string Value { get; set; }
    }
}
