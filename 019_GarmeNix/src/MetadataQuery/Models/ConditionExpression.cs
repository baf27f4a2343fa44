/*
 * One field, operator and value comparison, holding the three texts as read from the query.
 */
namespace GarmeNix.MetadataQuery.Models;

public class ConditionExpression : IQueryExpression
{
    public string Field { get; set; } = null!;
    public string Operator { get; set; } = null!;
    public string Value { get; set; } = null!;
}
