/*
 * Defines string field ids for folder search filters: name, description, two custom properties,
 * object id and container id.
 */
namespace PriraTor.Connectors.iManageWork.Actions;

internal static class SearchFoldersFieldIds
{
    public const string NAME            = "Name";
    public const string DESCRIPTION     = "Description";
    public const string CUSTOM_PROPERTY1 = "CustomProperty1";
    public const string CUSTOM_PROPERTY2 = "CustomProperty2";
    public const string OBJECT_ID       = "ObjectId";
    public const string CONTAINER_ID    = "ContainerId";
}
