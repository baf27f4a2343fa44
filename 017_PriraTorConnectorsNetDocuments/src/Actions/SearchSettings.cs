/*
 * Holds a single settable result limit for searches.
 */
namespace PriraTor.Connectors.NetDocuments.Actions
{
    internal class SearchSettings 
    {
        public int MaxResults { get; set; }
    }
}
