/*
 * Names the object types the code tells apart, with fields and object types each split into custom
 * and system kinds, and an ObjectTypeUnknown member last.
 */
namespace GarmeNix.Common;
internal enum ObjectTypeEnum
{
    ObjectTypeCatalogue,
    ObjectTypeCustomField,
    ObjectTypeCustomObjectType,
    ObjectTypeDocument,
    ObjectTypeElectronicObject,
    ObjectTypeFolder,
    ObjectTypeGroup,
    ObjectTypeFile,
    ObjectTypeFilePart,
    ObjectTypeKeyword,
    ObjectTypeKeywordLibrary,
    ObjectTypeRepository,
    ObjectTypeSystemField,
    ObjectTypeSystemObjectType,
    ObjectTypeUser,
    ObjectTypeUnknown
}
