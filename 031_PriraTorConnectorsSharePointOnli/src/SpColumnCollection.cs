/*
 * Holds a list's columns as one array, exactly as given.
 */
namespace PriraTor.Connectors.SharePointOnline.Client
{
    public class SpColumnCollection
    {
        public SpColumnCollection(SpColumn[] columns) => Columns = columns;

        public SpColumn[] Columns { get; }
    }
}
