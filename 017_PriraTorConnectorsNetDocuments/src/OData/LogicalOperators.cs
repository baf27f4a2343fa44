namespace PriraTor.Connectors.NetDocuments.OData
{
    /// <summary>
    /// The OData filter operators ODataFilterBuilder writes.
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
        LessThanOrEqual,
    }
}
