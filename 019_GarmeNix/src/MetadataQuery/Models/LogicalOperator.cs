/*
 * The two ways conditions in a metadata query can be joined.
 */
namespace GarmeNix.MetadataQuery.Models
{
    public enum LogicalOperator
    {
        And,
        Or
    }
}
