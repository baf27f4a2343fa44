/*
 * Wraps a contact as an id, a type string and ContactAttributes, the same id, type and attributes
 * shape that ArInvoice and AttachmentType use.
 */
using System.Runtime.Serialization;

namespace PriraTor.Connectors.PrimeEcosystem.Api.Models.Responses
{
    [DataContract]
    public class Contact: IModel
    {
        [DataMember(Name = "attributes", EmitDefaultValue = false)]
        public ContactAttributes Attributes { get; set; }

        [DataMember(Name = "id", EmitDefaultValue = false)]
        public string Id { get; set; }

        [DataMember(Name = "type", EmitDefaultValue = false)]
        public string Type { get; set; }
    }
}
