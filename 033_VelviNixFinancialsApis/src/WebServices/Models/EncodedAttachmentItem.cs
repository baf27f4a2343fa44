/*
 * An attachment sent inline with a document; Newtonsoft writes the AttachmentData byte array as a
 * base64 string.
 */
using Newtonsoft.Json;

namespace VelviNix.FinancialsApis.WebServices.Models;

public class EncodedAttachmentItem
{
    [JsonProperty("FileName")]
    public required string FileName { get; init; }

    [JsonProperty("FileExtension")]
    public required string FileExtension { get; init; }

    [JsonProperty("AttachmentData")]
    public required byte[] AttachmentData { get; init; }
}
