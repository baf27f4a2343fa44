namespace PriraTor.Connectors.PrimeEcosystem.UI.Search;

/// <summary>
/// A field offered for searching, with the operators it can be searched with.
/// </summary>
public class SearchableField
{
    public string Id { get; init; }

    public string DisplayName { get; init; }

    public IReadOnlyList<SearchOperator> CompatibleOperators { get; init; }
}

/// <summary>
/// A result column: the field it shows and its heading.
/// </summary>
public class ColumnName
{
    public string Name { get; init; }

    public string DisplayName { get; init; }
}

/// <summary>
/// One condition of a search: a field, an operator and the value to compare with.
/// </summary>
public class FieldSearchCondition
{
    public SearchableField Field { get; init; }

    public SearchOperator Operator { get; init; }

    public string Value { get; init; }
}
