/*
 * A data-contract item pairing a field name with a query string; null members are left out when it
 * is serialised.
 */
using System.Runtime.Serialization;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models.Requests
{
    [DataContract]
    public class FieldQuery
    {
        [DataMember(Name = "Field", EmitDefaultValue = false)]
        public string Field { get; set; }

        [DataMember(Name = "Query", EmitDefaultValue = false)]
        public string Query { get; set; }
    }
}
