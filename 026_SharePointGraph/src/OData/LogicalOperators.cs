namespace SharePointGraph.OData;

/// <summary>
/// The OData operators FilterExpressionWriter writes.
/// </summary>
internal enum LogicalOperators
{
    And,
    Or,
    Equal,
    NotEqual
}
