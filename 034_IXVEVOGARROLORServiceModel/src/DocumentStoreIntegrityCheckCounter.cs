/*
 * Names the counters of a document store integrity check, numbered 0 to 19 with no gaps, so each
 * value can serve as a dense index. Document counts (found, missing, corrupted and fixed) come
 * first. File and byte transfer totals and the Mip entries close the list.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum DocumentStoreIntegrityCheckCounter
    {
        DocumentsInStore = 0,
        DocumentsProcessed = 1,
        AlreadyMissingDocuments = 2,
        MissingDocuments = 3,
        CorruptedDocuments = 4,
        DocumentsWithNoError = 5,
        MissingDocumentsFixedByRestoringBackup = 6,
        MissingDocumentsFixedByFlaggingAsMissing = 7,
        CorruptedDocumentsFixedByRestoringBackup = 8,
        CorruptedDocumentsFixed = 9,
        DocumentsWithBlankHashCorrected = 10,
        DocumentsDuplicated = 11,
        CorruptedReferenceCount = 12,
        CorruptedReferenceCountFixed = 13,
        FilesTransferred = 14,
        BytesTransferred = 15,
        FilesInTotal = 16,
        BytesTotal = 17,
        MipDocumentBackedUp = 18,
        MipDocumentUpdated = 19,
    }
}
