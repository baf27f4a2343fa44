using System.Runtime.Serialization;

namespace PriraTor.Connectors.PrimeEcosystem.Api.Models.Responses
{
    /// <summary>
    /// The attachment as the server stored it; Size is the decoded file's length in bytes.
    /// </summary>
    [DataContract]
    public class CreateAttachmentResult : IModel
    {
        [DataMember(Name = "attributes", EmitDefaultValue = false)]
        public CreateAttachmentResultAttributes Attributes { get; set; }

        [DataMember(Name = "id", EmitDefaultValue = false)]
        public string Id { get; set; }

        [DataMember(Name = "type", EmitDefaultValue = false)]
        public string Type { get; set; }
    }

    [DataContract]
    public class CreateAttachmentResultAttributes
    {
        [DataMember(Name = "size", EmitDefaultValue = false)]
        public long Size { get; set; }
    }
}
