/*
 * Lists nine comparison operators for search conditions, numbered zero to eight in declaration
 * order.
 */
namespace PriraTor.Connectors.NetDocuments.Search
{
    public enum SearchOperatorTypes
    {
        Equals = 0,
        NotEquals = 1,
        LessThan = 2,
        LessThanOrEquals = 3,
        GreatherThan = 4,
        GreatherThanOrEquals = 5,
        Contains = 6,
        StartsWith = 7,
        EndsWith = 8
    }
}
