/*
 * Turns a parsed query tree into the API's expression model, resolving each condition's field and
 * operator names to ids through the EcmHttpClient. ConvertExpression dispatches on node type.
 * Conjunctions recurse into their children. Conditions first look up the field, then use its
 * definition id to list the operators for that field type. Both lookups walk the paged results and
 * match names case-insensitively under the current culture, throwing SearchFieldNotFound or
 * SearchOperatorNotFound when nothing matches. Each condition therefore costs a field lookup
 * followed by an operator lookup, run one after the other.
 */
using GarmeNix.Api;
using GarmeNix.Api.Models;
using GarmeNix.Api.Models.Responses;
using GarmeNix.Api.Params;
using GarmeNix.MetadataQuery.Exceptions;
using GarmeNix.MetadataQuery.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using IExpression = GarmeNix.Api.Models.IExpression;

namespace GarmeNix.MetadataQuery;

public class ExpressionConverter
{

    private EcmHttpClient _apiClient;
    
    public ExpressionConverter(EcmHttpClient apiClient)
    {
        _apiClient = apiClient;
    }
    
    public async Task<IExpression> ConvertExpression(MetadataQuery.Models.IQueryExpression expression)
    {
        switch (expression)
        {
            case MetadataQuery.Models.ConditionExpression conditionExpression:
                return await ConvertConditionExpression(conditionExpression).ConfigureAwait(false);
            case MetadataQuery.Models.ConjunctionExpression joinExpression:
                return await ConvertConjunctionExpression(joinExpression).ConfigureAwait(false);
            default:
                // Only the two node kinds that QueryParser builds are handled; any other
                // IQueryExpression implementation throws.
                throw new NotSupportedException();
        }
    }

    /// <summary>
    /// Children are converted in order, each awaited before the next. When more than one child
    /// results, the conjunction is wrapped in an ExpressionGroup so it is bracketed as a unit. A
    /// conjunction with a single child is returned unwrapped.
    /// </summary>
    public async Task<IExpression> ConvertConjunctionExpression(ConjunctionExpression conjunction)
    {
        var convertedConjunction = new ExpressionConjunction()
        {
            Conjunction = LogicalOperatorConverter.ConvertToString(conjunction.Conjunction),
            Expressions = new List<IExpression>(),
        };
        
        foreach (var expression in conjunction.Expressions)
        {
            var convertedExpression = await ConvertExpression(expression).ConfigureAwait(false);
            convertedConjunction.Expressions.Add(convertedExpression);
        }

        if (convertedConjunction.Expressions.Count > 1)
        {
            return new ExpressionGroup()
            {
                Expression = convertedConjunction
            };
        }

        return convertedConjunction;
    }

    public async Task<ExpressionCondition> ConvertConditionExpression(ConditionExpression condition)
    {
        var searchField = (await GetSearchFieldByName(condition.Field).ConfigureAwait(false));
        // The definition is the part requested through the "definition" expansion in
        // GetSearchFieldByName, and its id names the field type for the operator lookup.
        var searchFieldTypeId = searchField.Definition!.Id!;
        var searchOperator = await GetSearchOperatorByName(searchFieldTypeId, condition.Operator).ConfigureAwait(false);

        // Name and Label keep the spelling used in the query, while both ids come from the matched
        // API items.
        return new ExpressionCondition
        {
            Field = new ExpressionField
            {
                Name = condition.Field,
                Id = searchField.Id,
            },
            Operator = new GarmeNix.Api.Models.Operator()
            {
                Label = condition.Operator,
                Id = searchOperator.Id
            },
            Value = new ExpressionValue
            {
                Value = condition.Value
            },
        };
    }

    /// <summary>
    /// Asks the API for searchable fields filtered by this name. Each returned page is scanned for
    /// an item whose Name equals fieldName ignoring case, and the first hit is returned. If no page
    /// matches, SearchFieldNotFound is thrown.
    /// </summary>
    private async Task<ResponseFieldDefinition> GetSearchFieldByName(string fieldName)
    {
        var listOptions = new ListFieldDefinitionsOptions()
        {
            Name = fieldName,
            Searchable = true,
            Expand = new[] { "definition" } // include all extra details about the field
        };

        await foreach (var result in _apiClient.FieldDefinitions(listOptions, 100).ConfigureAwait(false))
        {
            var item = result.Content.FirstOrDefault(f => String.Equals(f.Name, fieldName, StringComparison.CurrentCultureIgnoreCase));

            if (item != null)
            {
                return item;
            }
        }
        throw new SearchFieldNotFound(fieldName);
    }

    /// <summary>
    /// Lists the operators for the given field type and returns the first whose Label equals the
    /// query text ignoring case. A query must therefore name an operator by its label, not its id.
    /// </summary>
    private async Task<Operator> GetSearchOperatorByName(string fieldTypeId, string operatorName)
    {
        var listOptions = new ListSearchOperatorsOptions()
        {
            TypeId = fieldTypeId
        };

        await foreach (var result in _apiClient.ListSearchOperators(listOptions, 200).ConfigureAwait(false))
        {
            var item = result.Content.FirstOrDefault(f => String.Equals(f.Label, operatorName, StringComparison.CurrentCultureIgnoreCase));

            if (item != null)
            {
                return item;
            }
        }

        throw new SearchOperatorNotFound(operatorName);
    }

    /// <summary>
    /// Builds a fresh converter over the given client for each call.
    /// </summary>
    public static Task<IExpression> Convert(EcmHttpClient apiClient, MetadataQuery.Models.IQueryExpression expression)
    {
        var convert = new ExpressionConverter(apiClient);
        return convert.ConvertExpression(expression);
    }
}
