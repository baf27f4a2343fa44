namespace GarmeNix.MetadataQuery.Models;

/// <summary>
/// A node of a parsed metadata query: a condition or a conjunction of nodes.
/// </summary>
public interface IQueryExpression
{
}
