/*
 * Holds one custom attribute with the same three strings as CustomAttributeInfoModel, but
 * serialized under the shorter keys "id", "desc" and "val". Null members are left out of the
 * output.
 */
using System.ComponentModel;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models.Requests
{
    [System.Runtime.Serialization.DataContract]
    public class DocumentCreateCustomAttribute
    {
        [System.Runtime.Serialization.DataMember(Name = "id", EmitDefaultValue = false)]
        public string Id { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "desc", EmitDefaultValue = false)]
        public string Description { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "val", EmitDefaultValue = false)]
        public string Value { get; set; }
    }
}
