/*
 * Constant SharePoint field names that suit the field argument of FieldSearchFilter factories.
 */
namespace PriraTor.Connectors.SharePointOnline.Client.Search
{
    public static class SearchFields
    {
        public const string ObjectType = "FSObjType";
        public const string Name = "FileLeafRef";
        public const string Title = "Title";
    }
}
