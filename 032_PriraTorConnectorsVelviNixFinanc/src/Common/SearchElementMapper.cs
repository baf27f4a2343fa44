/*
 * Translates a parsed search tree into the VelviNix API search tree for one field type TField. Map
 * walks the tree recursively. AND and OR groupings are rebuilt from their mapped children. Each
 * leaf condition has its field name converted by the injected field mapper, its operator converted
 * to SearchOperators, and its value copied over unchanged. Unknown node types and operators throw,
 * as do unknown names in the field mappers shown, so a query either maps completely or Map throws.
 */
using System;
using System.Linq;
using PriraTor.WebApps.Connectors.Search.Parsing;
using VelviNix.FinancialsApis.Search;

namespace PriraTor.Connectors.VelviNix.Financials.Common;

internal class SearchElementMapper<TField>
{
    private readonly ISearchElementFieldMapper<TField> _fieldMapper;

    public SearchElementMapper( ISearchElementFieldMapper<TField> field_mapper )
    {
        _fieldMapper = field_mapper;
    }


    public ISearchElement<TField> Map( PriraTor.WebApps.Connectors.Search.Parsing.ISearchElement search_element )
    {
        return MapSearchObjects( search_element );
    }

    ISearchElement<TField> MapSearchObjects( PriraTor.WebApps.Connectors.Search.Parsing.ISearchElement search_object )
    {
        // A null element also reaches the last arm, and its message then has an empty type name.
        return search_object switch
        {
            AndSearchGrouping and_search_grouping => MapAndGrouping( and_search_grouping ),
            OrSearchGrouping or_search_grouping => MapOrGrouping( or_search_grouping ),
            SearchCondition search_condition => MapSearchCondition( search_condition ),
            _ => throw new NotSupportedException( $"Unsupported search object type {search_object?.GetType().Name}" )
        };
    }

    ISearchElement<TField> MapAndGrouping( AndSearchGrouping and_search_grouping )
    {
        // ToArray maps every child right away, so a bad field deep in the tree throws from Map,
        // and an empty grouping yields an empty one; for example a=1 AND (b<2 OR c contains x)
        // becomes an AND of one condition and an OR of two.
        return new AndSearchGrouping<TField>( and_search_grouping.Select( MapSearchObjects ).ToArray() );
    }


    ISearchElement<TField> MapOrGrouping( OrSearchGrouping or_search_grouping )
    {
        return new OrSearchGrouping<TField>( or_search_grouping.Select( MapSearchObjects ).ToArray() );
    }


    SearchCondition<TField> MapSearchCondition( PriraTor.WebApps.Connectors.Search.Parsing.SearchCondition search_condition )
    {
        return new SearchCondition<TField>
        {
            Field    = _fieldMapper.Map( search_condition.Field ),
            Operator = MapSearchOperators( search_condition.Operator ),
            Value    = search_condition.Value
        };
    }
    SearchOperators MapSearchOperators( PriraTor.WebApps.Connectors.Search.Parsing.SearchConditionOperator search_condition_operator )
    {
        // Only these five operators are supported; any other value throws NotSupportedException.
        return search_condition_operator switch
        {
            SearchConditionOperator.EQUALS                               => SearchOperators.Equals,
            SearchConditionOperator.NOT_EQUALS                           => SearchOperators.NotEquals,
            SearchConditionOperator.LESS_THAN                            => SearchOperators.LessThan,
            SearchConditionOperator.GREATER_THAN                         => SearchOperators.GreaterThan,
            SearchConditionOperator.CONTAINS                             => SearchOperators.Contains,
            var _                                                        => throw new NotSupportedException( $"{search_condition_operator} is not supported" )
        };
    }
}
