/*
 * Stores and reads a node ID and a volume ID in a document reference collection under the fixed
 * keys DocumentId and VolumeId. The Add methods write the number's decimal text into all three
 * value slots, tagging the node ID as a process reference and the volume ID as a batch reference;
 * the TryGet methods read back the internal value, log it and parse it.
 */
using PriraTor.WebApps.Connectors.Sdk;
using Microsoft.Extensions.Logging;

namespace PriraTor.Connectors.AlraVia.ContentServer.Rest;

public static class DocumentReferenceExtensions
{
    public const string DocumentId = "DocumentId";
    public const string VolumeId = "VolumeId";

    public static void AddDocumentId(this IDocumentReferenceCollection collection, long documentId)
    {
        var value = documentId.ToString();
        collection.Add(DocumentId, "Document ID", value, value, value, DocumentReferenceTypes.ProcessReference);
    }

    public static bool TryGetDocumentId(this IDocumentReferenceCollection collection, ILogger logger, out long documentId)
    {
        if (collection.Contains(DocumentId))
        {
            var reference = collection[DocumentId].InternalValue;
            logger.LogInformation($"Parsing document reference: {DocumentId}='{reference}'");
            // Returns false with 0 when the key is absent or its text is not a valid long, for
            // example an empty value or one beyond long range.
            return long.TryParse(reference, out documentId);
        }

        documentId = default;
        return false;
    }
    
    public static void AddVolumeId(this IDocumentReferenceCollection collection, long volumeId)
    {
        var value = volumeId.ToString();
        collection.Add(VolumeId, "Volume ID", value, value, value, DocumentReferenceTypes.BatchReference);
    }

    public static bool TryGetVolumeId(this IDocumentReferenceCollection collection, ILogger logger, out long volumeId)
    {
        if (collection.Contains(VolumeId))
        {
            var reference = collection[VolumeId].InternalValue;
            logger.LogInformation($"Parsing document reference: {VolumeId}='{reference}'");
            return long.TryParse(reference, out volumeId);
        }

        volumeId = default;
        return false;
    }
}
