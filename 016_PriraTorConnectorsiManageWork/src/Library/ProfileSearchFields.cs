/*
 * Lists the profile fields that search filters are mapped onto, such as name, description and
 * custom properties.
 */
namespace PriraTor.Connectors.iManageWork.Library;

internal enum ProfileSearchFields
{
    Name,
    Description,
    DocumentNumber,
    Email,
    ObjectId,
    CustomProperty1,
    CustomProperty2,
    ParentName,
    WorkspaceId,
}
