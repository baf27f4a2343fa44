/*
 * Describes one document to send for import as JSON: header fields, lists of lines, order matches,
 * recurring entries and attachments, and extra free-form fields. Null properties are left out of
 * the JSON rather than written as null, so only values that were set reach the receiver. The
 * nested lists use their own model types.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace VelviNix.FinancialsApis.WebServices.Models;

public class DocumentItem
{
    [JsonProperty("Title", NullValueHandling = NullValueHandling.Ignore)]
    public string? Title { get; set; }

    [JsonProperty("DocumentReference1", NullValueHandling = NullValueHandling.Ignore)]
    public string? DocumentReference1 { get; set; }

    [JsonProperty("DocumentReference2", NullValueHandling = NullValueHandling.Ignore)]
    public string? DocumentReference2 { get; set; }

    /// <summary>
    /// Held as a string, so the date is sent in whatever format the caller supplies; nothing here
    /// converts it.
    /// </summary>
    [JsonProperty("DocumentDate1", NullValueHandling = NullValueHandling.Ignore)]
    public string? DocumentDate1 { get; set; }

    [JsonProperty("DocumentId", NullValueHandling = NullValueHandling.Ignore)]
    public string? DocumentId { get; set; }

    [JsonProperty("ExternalDocumentTypeCode", NullValueHandling = NullValueHandling.Ignore)]
    public string? ExternalDocumentTypeCode { get; set; }

    [JsonProperty("DocumentType", NullValueHandling = NullValueHandling.Ignore)]
    public string? DocumentType { get; set; }

    [JsonProperty("DocumentLines", NullValueHandling = NullValueHandling.Ignore)]
    public IReadOnlyList<DocumentLineItem>? DocumentLines { get; set; }

    [JsonProperty("OrderMatches", NullValueHandling = NullValueHandling.Ignore)]
    public IReadOnlyList<OrderMatchItem>? OrderMatches { get; set; }

    [JsonProperty("RecurringDocuments", NullValueHandling = NullValueHandling.Ignore)]
    public IReadOnlyList<RecurringDocumentItem>? RecurringDocuments { get; set; }

    [JsonProperty("EncodedAttachmentItems", NullValueHandling = NullValueHandling.Ignore)]
    public IReadOnlyList<EncodedAttachmentItem>? EncodedAttachmentItems { get; set; }

    /// <summary>
    /// Each entry is written as a top-level property of the document object, alongside the named
    /// fields.
    /// </summary>
    [JsonExtensionData(WriteData = true)]
    public Dictionary<string, object?>? Properties { get; set; }
}
