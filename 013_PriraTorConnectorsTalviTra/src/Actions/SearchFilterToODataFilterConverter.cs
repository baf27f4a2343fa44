/*
 * Turns a search query's list of field filters into one OData filter string, or null when no
 * filter can be used. Convert goes through the filters in order and looks each field up in the
 * queryable property map. It writes the query's joining operator into a shared
 * FilterExpressionWriter, then picks a Write helper by property type; the helper parses the value
 * and writes one condition. A helper that cannot write its condition logs a warning and returns
 * false, and Convert then takes the joining operator back. Boolean, date, datetime and numeric
 * fields accept only Equals; text fields also take Contains, StartsWith and EndsWith.
 */
using System.Diagnostics;
using PriraTor.Connectors.TalviTra.OData;
using PriraTor.WebApps.Connectors.Sdk.Actions;
using PriraTor.WebApps.Connectors.Sdk.Actions.Search;
using Microsoft.Extensions.Logging;
using LogicalOperators = PriraTor.Connectors.TalviTra.OData.LogicalOperators;
using Search = PriraTor.WebApps.Connectors.Sdk.Actions.Search;

namespace PriraTor.Connectors.TalviTra.Actions;

internal sealed class SearchFilterToODataFilterConverter
{
    private readonly IReadOnlyDictionary<string, NodeProperty> _queryableProperties;
    private readonly ILogger _logger;

    /// <summary>
    /// Holds the writer for the Convert call in progress; every Write helper appends to it, so the
    /// helpers only work inside Convert after it has been assigned.
    /// </summary>
    private FilterExpressionWriter _filterWriter;

    public SearchFilterToODataFilterConverter(
        IReadOnlyDictionary<string, NodeProperty> queryableProperties, ILogger logger)
    {
        _queryableProperties = queryableProperties;
        _logger = logger;
    }

    /// <summary>
    /// Maps the search SDK's And and Or to their OData counterparts; any other value throws
    /// UnreachableException, which leaves Convert before any filter is read.
    /// </summary>
    private static LogicalOperators ConvertLogicalOperator(Search.LogicalOperators logicalOperator) =>
        logicalOperator switch
        {
            Search.LogicalOperators.And => LogicalOperators.And,
            Search.LogicalOperators.Or => LogicalOperators.Or,
            _ => throw new UnreachableException()
        };

    public string? Convert(SearchQuery searchQuery)
    {
        // A fresh writer on each call keeps text from an earlier query out of this one.
        _filterWriter = new FilterExpressionWriter();

        var defaultLogicalOperator = ConvertLogicalOperator(searchQuery.Operator);

        foreach (var searchFilter in searchQuery.Filters)
        {
            // A filter that names a field missing from the map is dropped with a warning, and the
            // remaining filters still build the query.
            if (!_queryableProperties.TryGetValue(searchFilter.FieldId, out var queryableProperty))
            {
                _logger.LogWarning("Could not find property mapping for search field {FieldId}",
                    searchFilter.FieldId);
                continue;
            }

            // Null or empty values are skipped before any operator is written, so they leave
            // nothing to undo.
            if (string.IsNullOrEmpty(searchFilter.Value))
                continue;

            // We need to write the logical operator first becasue we may need to 'undo' if we fail to write a condition
            if (!_filterWriter.IsEmpty)
                _filterWriter.WriteLogicalOperator(defaultLogicalOperator);

            // Number and Integer share the numeric path, and Text and String share the text path;
            // any other type goes to the helper that always rejects.
            var result = queryableProperty.Type switch
            {
                NodePropertyTypes.Boolean => WriteBooleanPropertyFilterExpression(searchFilter, queryableProperty),
                NodePropertyTypes.Number or NodePropertyTypes.Integer => WriteNumericPropertyFilterExpression(searchFilter, queryableProperty),
                NodePropertyTypes.Date => WriteDatePropertyFilterExpression(searchFilter, queryableProperty),
                NodePropertyTypes.DateTime => WriteDateTimePropertyFilterExpression(searchFilter, queryableProperty),
                NodePropertyTypes.Text or NodePropertyTypes.String => WriteTextPropertyFilterExpression(searchFilter, queryableProperty),
                _ => WriteUnsurePropertyFilterExpression(searchFilter, queryableProperty)
            };

            // Undo takes back the joining operator, so a rejected filter leaves no dangling "and"
            // or "or" in the text; a rejected first filter wrote no operator.
            if (!result && !_filterWriter.IsEmpty)
                _filterWriter.Undo();
        }

        // Null means no filter at all, for example when every filter was skipped or rejected.
        return _filterWriter.IsEmpty ? null : _filterWriter.Text;
    }

    private bool WriteBooleanPropertyFilterExpression(SearchFilter filter, NodeProperty property)
    {
        // bool.TryParse accepts only true or false, ignoring case and surrounding whitespace, so
        // values such as 1 or yes are rejected.
        if (!bool.TryParse(filter.Value, out var value))
        {
            _logger.LogWarning("Filter value {Value} is not a valid boolean. FieldId={FieldId}",
                filter.Value, filter.FieldId);
            return false;
        }

        if (filter.Operator == FilterOperators.Equals)
        {
            _filterWriter.WritePropertyComparison(filter.FieldId, OData.LogicalOperators.Equal, value);
            return true;
        }

        _logger.LogWarning("Filter operator {Operator} is not supported on boolean fields. FieldId={FieldId}",
            filter.Operator, filter.FieldId);
        
        return false;
    }

    private bool WriteDatePropertyFilterExpression(SearchFilter filter, NodeProperty property)
    {
        // DateOnly.TryParse reads the value with the current culture, so the accepted layout
        // depends on that culture; the parsed DateOnly is passed to the writer.
        if (!DateOnly.TryParse(filter.Value, out var value))
        {
            _logger.LogWarning("Filter value {Value} is not a valid datetime. FieldId={FieldId}",
                filter.Value, filter.FieldId);
            return false;
        }

        if (filter.Operator == FilterOperators.Equals)
        {
            _filterWriter.WritePropertyComparison(filter.FieldId, OData.LogicalOperators.Equal, value);
            return true;
        }

        _logger.LogWarning("Filter operator {Operator} is not supported on date fields. FieldId={FieldId}",
            filter.Operator, filter.FieldId);
        
        return false;
    }


    private bool WriteDateTimePropertyFilterExpression(SearchFilter filter, NodeProperty property)
    {
        if (!DateTime.TryParse(filter.Value, out var value))
        {
            _logger.LogWarning("Filter value {Value} is not a valid datetime. FieldId={FieldId}",
                filter.Value, filter.FieldId);
            return false;
        }

        if (filter.Operator == FilterOperators.Equals)
        {
            _filterWriter.WritePropertyComparison(filter.FieldId, OData.LogicalOperators.Equal, value);
            return true;
        }

        _logger.LogWarning("Filter operator {Operator} is not supported on datetime fields. FieldId={FieldId}",
            filter.Operator, filter.FieldId);
        
        return false;
    }


    private bool WriteNumericPropertyFilterExpression(SearchFilter filter, NodeProperty property)
    {
        object value;
        // Tries the narrowest type first, so the written value keeps the smallest type that fits.
        // 42 becomes an int. 3000000000 is above int's 2147483647 and becomes a long. 1.5 becomes
        // a decimal. 1e5 fails decimal, whose default style allows no exponent, and becomes the
        // double 100000. All four parse with the current culture.
        if (int.TryParse(filter.Value, out var intValue))
            value = intValue;
        else if (long.TryParse(filter.Value, out var longValue))
            value = longValue;
        else if (decimal.TryParse(filter.Value, out var decimalValue))
            value = decimalValue;
        else if (double.TryParse(filter.Value, out var doubleValue))
            value = doubleValue;
        else
        {
            _logger.LogWarning("Filter value {Value} is not a valid number. FieldId={FieldId}",
                filter.Value, filter.FieldId);
            return false;
        }

        if (filter.Operator == FilterOperators.Equals)
        {
            _filterWriter.WritePropertyComparison(filter.FieldId, OData.LogicalOperators.Equal,
                value);
            return true;
        }

        _logger.LogWarning("Filter operator {Operator} is not supported on number fields. FieldId={FieldId}",
            filter.Operator, filter.FieldId);
        
        return false;
    }

    private bool WriteTextPropertyFilterExpression(SearchFilter filter, NodeProperty property)
    {
        // The value is passed to the writer as given, without parsing; any operator outside these
        // four falls through to the warning.
        switch (filter.Operator)
        {
            case FilterOperators.Equals:
                _filterWriter.WritePropertyComparison(filter.FieldId, LogicalOperators.Equal, filter.Value);
                return true;
            case FilterOperators.Contains:
                _filterWriter.WriteContains(filter.FieldId, filter.Value);
                return true;
            case FilterOperators.StartsWith:
                _filterWriter.WriteStartsWith(filter.FieldId, filter.Value);
                return true;
            case FilterOperators.EndsWith:
                _filterWriter.WriteEndsWith(filter.FieldId, filter.Value);
                return true;
        }

        _logger.LogWarning("Filter operator {Operator} is not supported on text fields. FieldId={FieldId}",
            filter.Operator, filter.FieldId);
        
        return false;
    }

    /// <summary>
    /// Always rejects, so for a filter on a field of an unhandled type Convert only takes back its
    /// joining operator.
    /// </summary>
    private bool WriteUnsurePropertyFilterExpression(SearchFilter filter, NodeProperty property)
    {
        _logger.LogWarning("Search field type {Type} is not supported. FieldId={FieldId}",
            property.Type, filter.FieldId);
        
        return false;
    }
    
}
