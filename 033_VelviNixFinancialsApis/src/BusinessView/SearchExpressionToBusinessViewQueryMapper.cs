/*
 * Flattens a search expression into a field-name-to-value dictionary that the client sends as
 * query parameters. A lone condition yields one entry, and an And grouping yields one entry per
 * child condition. Or groupings, nested groupings and unknown element types throw
 * NotSupportedException. The generic field handler supplies both the parameter names and the
 * operators each field allows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VelviNix.FinancialsApis.Search;

namespace VelviNix.FinancialsApis.BusinessView;

internal class SearchExpressionToBusinessViewQueryMapper<TField>(ISearchFieldHandler<TField> search_field_handler)
    where TField : Enum
{
    private readonly ISearchFieldHandler<TField> _searchFieldHandler = search_field_handler;

    public Dictionary<string, string> Map(ISearchElement<TField> search_expression)
    {
        // ToDictionary throws ArgumentException on duplicate keys, so two conditions on the same
        // field within one And grouping fail here.
        return MapSearchExpressions(search_expression).ToDictionary(x => x.Key, x => x.Value);
    }

    private IList<KeyValuePair<string, string>> MapSearchExpressions(ISearchElement<TField> search_expression)
    {
        switch (search_expression)
        {
            case SearchCondition<TField> search_condition:
                return
                [
                    MapSearchCondition(search_condition),   
                ];
            case AndSearchGrouping<TField> search_grouping:
                // An empty And grouping produces no entries, which means a request with no
                // filters.
                return MapAndGrouping(search_grouping);
            case OrSearchGrouping<TField>:
                return MapOrGrouping();
            
            default: 
                throw new NotSupportedException("Unsupported search object type " + search_expression?.GetType().Name);
        }
    }

    private IList<KeyValuePair<string, string>> MapAndGrouping(AndSearchGrouping<TField> and_search_grouping)
    {
        // Children are mapped one level deep; any grouping found among them throws.
        return and_search_grouping.Select(MapSearchObjects).ToList();
    }

    private IList<KeyValuePair<string, string>> MapOrGrouping()
    {
        throw new NotSupportedException("Or Grouping Searches are not supported by the Business View API");
    }

    private KeyValuePair<string, string> MapSearchObjects(ISearchElement<TField> search_object)
    {
        switch(search_object)
        {
            case AndSearchGrouping<TField>:
                throw new NotSupportedException("Nested And Groupings Searches are not supported by the Business View API");
            case OrSearchGrouping<TField>:
                throw new NotSupportedException("Nested Or Grouping Searches are not supported by the Business View API");
            case SearchCondition<TField> search_condition:
                return MapSearchCondition(search_condition);
            default:
                throw new NotSupportedException("Unsupported search object type " + search_object?.GetType().Name);
        }
    }

    /// <summary>
    /// The operator is validated but not written to the output, so Contains and EqualTo both
    /// produce the same field=value pair; the Business View side must apply the operator that each
    /// field allows.
    /// </summary>
    private KeyValuePair<string, string> MapSearchCondition(SearchCondition<TField> search_condition)
    {
        // The field is mapped first, so an unsupported field throws its own error before the
        // operator is checked.
        var mapped_field = _searchFieldHandler.MapFieldToString(search_condition.Field);
        EnsureSearchOperatorIsValid(search_condition.Operator, search_condition.Field);

        return new KeyValuePair<string, string>(mapped_field, search_condition.Value!);
    }

    private void EnsureSearchOperatorIsValid(SearchOperators search_operator, TField search_field)
    {
        if (!_searchFieldHandler.ValidFieldOperators(search_field).Contains(search_operator))
        {
            throw new NotSupportedException(
                $"Searching search field '{search_field}' with '{search_operator}' search operator is not supported by the Business View API");
        }
    }
}
