namespace PriraTor.Connectors.TalviTra.OData;

/// <summary>
/// The OData operators FilterExpressionWriter writes.
/// </summary>
internal enum LogicalOperators
{
    And,
    Or,
    Not,
    Equal,
    NotEqual,
    GreaterThan,
    GreaterThanOrEqual,
    LessThan,
    LessThanOrEqual
}

internal enum SortOrder
{
    Ascending,
    Descending
}
