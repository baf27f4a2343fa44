/*
 * Reads a name, a parent or a folder flag from a ResponseRef by checking its runtime subtype, and
 * returns null or false when the subtype lacks that member.
 */
using GarmeNix.Api.Models.Responses;

namespace GarmeNix.Api.Extensions
{
    public static class ObjectReferenceExtensions
    {
        public static string GetName(this ResponseRef objectReference)
        {
            // Only ResponseMainObject and ResponseFieldView supply a name here; any other subtype,
            // and a null reference, give null.
            return objectReference is ResponseMainObject ? ((ResponseMainObject)objectReference).Name :
                   objectReference is ResponseFieldView ? ((ResponseFieldView)objectReference).Name :
                   null;
        }

        public static ResponseRef GetParent(this ResponseRef objectReference)
        {
            return (objectReference as ResponseHierarchyObject)?.Parent;
        }

        public static bool IsFolder(this ResponseRef objectReference)
        {
            // A null reference or a non-hierarchy object counts as not a folder.
            return (objectReference as ResponseHierarchyObject)?.IsFolder ?? false;
        }
    }
}
