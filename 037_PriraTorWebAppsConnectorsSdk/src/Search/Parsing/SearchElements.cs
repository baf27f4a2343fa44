using System.Collections;

namespace PriraTor.WebApps.Connectors.Search.Parsing;

/// <summary>
/// A node of a parsed filter expression: a condition or a grouping.
/// </summary>
public interface ISearchElement
{
}

public enum SearchConditionOperator
{
    EQUALS,
    NOT_EQUALS,
    LESS_THAN,
    GREATER_THAN,
    CONTAINS
}

/// <summary>
/// A field compared with a value, both as written in the expression.
/// </summary>
public class SearchCondition : ISearchElement
{
    public string Field { get; set; }

    public SearchConditionOperator Operator { get; set; }

    public string Value { get; set; }
}

/// <summary>
/// Elements joined by one logical operator, in the order written.
/// </summary>
public abstract class SearchGrouping(IEnumerable<ISearchElement> elements) : ISearchElement, IEnumerable<ISearchElement>
{
    private readonly List<ISearchElement> _elements = elements.ToList();

    public IEnumerator<ISearchElement> GetEnumerator() => _elements.GetEnumerator();

    IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
}

public class AndSearchGrouping(IEnumerable<ISearchElement> elements) : SearchGrouping(elements);

public class OrSearchGrouping(IEnumerable<ISearchElement> elements) : SearchGrouping(elements);
