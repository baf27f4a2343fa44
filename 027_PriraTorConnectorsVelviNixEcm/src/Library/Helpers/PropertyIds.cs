using DotCMIS.Data;

namespace PriraTor.Connectors.VelviNix.Ecm.Library.Helpers
{
    /// <summary>
    /// The CMIS properties every object has.
    /// </summary>
    internal static class BasePropertyIds
    {
        internal static readonly string[] ALL =
        [
            "cmis:name", "cmis:description", "cmis:objectId", "cmis:baseTypeId", "cmis:objectTypeId", "cmis:secondaryObjectTypeIds",
            "cmis:createdBy", "cmis:creationDate", "cmis:lastModifiedBy", "cmis:lastModificationDate", "cmis:changeToken"
        ];
    }

    /// <summary>
    /// The CMIS properties of folders.
    /// </summary>
    internal static class FolderPropertyIds
    {
        internal static readonly string[] ALL = ["cmis:parentId", "cmis:path", "cmis:allowedChildObjectTypeIds"];
    }

    /// <summary>
    /// The properties that place an index entry in its index: the index, the level and the entry
    /// at each of the six levels.
    /// </summary>
    internal static class IndexPropertyIds
    {
        internal static readonly string[] ALL =
        [
            "cmis:indexNumber", "cmis:levelNumber", "cmis:indexLevelEntryId1", "cmis:indexLevelEntryId2", "cmis:indexLevelEntryId3",
            "cmis:indexLevelEntryId4", "cmis:indexLevelEntryId5", "cmis:indexLevelEntryId6"
        ];
    }

    internal static class PropertyExtensions
    {
        /// <summary>
        /// A property is shown to users unless it is one of the system properties above, which
        /// identify and place the object rather than describe it.
        /// </summary>
        internal static bool IsDisplayable(this IPropertyData property)
            => !BasePropertyIds.ALL.Contains(property.Id) && !FolderPropertyIds.ALL.Contains(property.Id) && !IndexPropertyIds.ALL.Contains(property.Id);
    }
}
