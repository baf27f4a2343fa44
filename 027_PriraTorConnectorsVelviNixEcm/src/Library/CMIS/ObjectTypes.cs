/*
 * Names the CMIS object type ids for documents, document notes, folders and index entries, and the
 * relationship type ids that link notes, copies and related items.
 */
namespace PriraTor.Connectors.VelviNix.Ecm.Library.CMIS;

internal static class ObjectTypes
{
    internal const string Document = "t1DocumentType";
    internal const string DocumentNote = "t1documentnotetype";
    internal const string Folder = "t1foldertype";
    internal const string IndexRelationship = "t1IndexEntryRelationshipType";

    internal static string DocumentNoteRelationship = "t1documentnoterelationshiptype";
    internal static string DocumentCopyRelationship = "t1documentcopyrelationshiptype";
    public const string RelatedRelationship = "t1relatedrelationshiptype";
}
