using System.Collections.Generic;
using Newtonsoft.Json;

namespace VelviNix.FinancialsApis.WebServices.Models;

/// <summary>
/// Payload of the document import (LoadDocumentFile): the documents with the import's source and
/// validation settings. Properties are written as top-level members beside the named ones.
/// </summary>
public class DocumentImportRequest
{
    [JsonProperty("SourceIdentifier")]
    public string SourceIdentifier { get; set; }

    [JsonProperty("SourceIdentifierReference")]
    public string SourceIdentifierReference { get; set; }

    [JsonProperty("ValidationType")]
    public string ValidationType { get; set; }

    [JsonProperty("DocumentFileDocumentType", NullValueHandling = NullValueHandling.Ignore)]
    public string? DocumentFileDocumentType { get; set; }

    [JsonProperty("Documents")]
    public IReadOnlyList<DocumentItem> Documents { get; set; }

    [JsonExtensionData(WriteData = true)]
    public Dictionary<string, object> Properties { get; set; }
}
