using System.Collections;

namespace VelviNix.FinancialsApis.Search;

/// <summary>
/// A node of a search expression over the fields TField: a condition or a grouping.
/// </summary>
public interface ISearchElement<TField>
{
}

/// <summary>
/// One field compared with a value, or with a set of values for IsOneOf and IsNotOneOf.
/// </summary>
public class SearchCondition<TField> : ISearchElement<TField>
{
    public TField Field { get; set; }

    public SearchOperators Operator { get; set; }

    public string? Value { get; set; }

    public IEnumerable<string>? Values { get; set; }
}

/// <summary>
/// Elements joined by one logical operator, in order.
/// </summary>
public abstract class SearchGrouping<TField>(IEnumerable<ISearchElement<TField>> elements) : ISearchElement<TField>, IEnumerable<ISearchElement<TField>>
{
    private readonly List<ISearchElement<TField>> _elements = elements.ToList();

    public IEnumerator<ISearchElement<TField>> GetEnumerator() => _elements.GetEnumerator();

    IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
}

public class AndSearchGrouping<TField>(params ISearchElement<TField>[] elements) : SearchGrouping<TField>(elements);

public class OrSearchGrouping<TField>(params ISearchElement<TField>[] elements) : SearchGrouping<TField>(elements);
