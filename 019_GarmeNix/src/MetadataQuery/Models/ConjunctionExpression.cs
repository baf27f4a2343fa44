/*
 * A node that joins its child expressions with a single logical operator.
 */
using System.Collections.Generic;

namespace GarmeNix.MetadataQuery.Models;

public class ConjunctionExpression : IQueryExpression
{
    public LogicalOperator Conjunction { get; set; }
    
    public List<IQueryExpression> Expressions { get; set; } = null!;
}
