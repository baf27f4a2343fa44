using System.Runtime.Serialization;

namespace PriraTor.Connectors.PrimeEcosystem.Api.Models.Requests;

/// <summary>
/// A file attached to an object (ObjectType "Job", ObjectId its id); File is the content in base64.
/// </summary>
[DataContract]
public class CreateAttachment
{
    [DataMember(Name = "attachmentStatus", EmitDefaultValue = false)]
    public string AttachmentStatus { get; set; }

    [DataMember(Name = "attachmentTypeId", EmitDefaultValue = false)]
    public string AttachmentTypeId { get; set; }

    [DataMember(Name = "description", EmitDefaultValue = false)]
    public string Description { get; set; }

    [DataMember(Name = "file")]
    public string File { get; set; }

    [DataMember(Name = "fileName")]
    public string FileName { get; set; }

    [DataMember(Name = "objectId", EmitDefaultValue = false)]
    public string ObjectId { get; set; }

    [DataMember(Name = "objectType", EmitDefaultValue = false)]
    public string ObjectType { get; set; }
}
