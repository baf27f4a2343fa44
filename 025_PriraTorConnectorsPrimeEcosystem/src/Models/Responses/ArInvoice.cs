/*
 * Wraps an invoice as an id, a type string and an ArInvoiceAttributes object that holds every
 * other invoice value; the class is marked with IModel.
 */
using System.Runtime.Serialization;

namespace PriraTor.Connectors.PrimeEcosystem.Api.Models.Responses
{
    [DataContract]
    public class ArInvoice: IModel
    {
        [DataMember(Name = "attributes", EmitDefaultValue = false)]
        public ArInvoiceAttributes Attributes { get; set; }

        [DataMember(Name = "id", EmitDefaultValue = false)]
        public string Id { get; set; }

        [DataMember(Name = "type", EmitDefaultValue = false)]
        public string Type { get; set; }
    }
}
