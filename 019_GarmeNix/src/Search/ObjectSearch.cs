/*
 * Exposes a content-repository search to the connector SDK in three steps: it declares search
 * settings, describes the searchable object types, and runs queries. Search types are built by
 * combining object type definitions, searchable field definitions and the server's operator list.
 * Each field keeps only the operators that the SDK's four filter operators map to. A search
 * resolves the parent folder, turns the query's filters into one metadata expression and pages
 * through advanced-search hits. Each hit becomes a node whose properties include its title, object
 * id, any file number and catalogue field values. API failures are caught and returned as
 * Unauthorised or Failed results rather than thrown.
 */
using System.Net;
using PriraTor.WebApps.Connectors.Common;
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Actions;
using PriraTor.WebApps.Connectors.Sdk.Actions.Search;
using PriraTor.WebApps.Connectors.Sdk.Authorisation;
using FluentResults;
using Microsoft.Extensions.Logging;
using GarmeNix.Api;
using GarmeNix.Api.Extensions;
using GarmeNix.Api.Models;
using GarmeNix.Api.Models.Responses;
using GarmeNix.Api.Params;

namespace GarmeNix.Search;

/// <summary>
/// Holds no state; each call builds its own API client from the connection settings and disposes it
/// when the call ends.
/// </summary>
internal class ObjectSearch : ISearch
{
    /// <summary>
    /// Setting keys shared by SettingDefinitions and the methods that read the settings back by
    /// indexer.
    /// </summary>
    private const string ParentId = "ParentId";
    private const string ObjectTypes = "ObjectTypes";
    private const string MaxResults = "MaxResults";

    public bool SettingDefinitions(IContext context, ISettings searchSettings)
    {
        searchSettings.AddTextSetting(ParentId, "Parent Id", "Enter the id of the file or folder to search within");
        searchSettings.AddTextSetting(ObjectTypes, "Object Types", "List of object types to search for (i.e. document,folder,file,eobject)", defaultValue: "document,folder,file");
        // MaxResults defaults to "200" and is validated as numeric on entry.
        searchSettings.AddTextSetting(MaxResults, "Max Results", "Specify the maximum number of results that search can return", TextBoxValidations.Numeric, "200");

        return true;
    }

    /// <summary>
    /// Builds one SearchType per configured object type label, each carrying the searchable fields
    /// that have at least one supported operator.
    /// </summary>
    public async Task<GetSearchTypesResult> GetSearchTypesAsync(IContext context, ISettings connectionSettings,
        ClientAuthorisation clientAuthorisation, ISettings searchSettings,
        CancellationToken cancellationToken)
    {
        try
        {
            // A failed client factory is reported as Failed with its error messages, without
            // throwing.
            var clientFactoryResult = await context.CreateClientFactory(connectionSettings, cancellationToken);
            if (clientFactoryResult.IsFailed)
            {
                return new GetSearchTypesResult(StatusCodes.Failed, clientFactoryResult.Errors.Select(x => x.Message));
            }

            using var apiClient = clientFactoryResult.Value.Create();
            // Whitespace-only entries are dropped before trimming, so " document, ,folder" yields
            // "document" and "folder".
            var objectTypeLabels = searchSettings[ObjectTypes].Value?.Split(',')
                .Where(objectType => !string.IsNullOrWhiteSpace(objectType))
                .Select(objectType => objectType.Trim());
            // A missing or empty setting falls back to the same three types as the setting's
            // default value.
            if (objectTypeLabels is null || !objectTypeLabels.Any())
            {
                objectTypeLabels = ["document", "folder", "file"];
            }

            var options = new ListSearchOperatorsOptions { SortBy = "name" };
            var operators = new List<Operator>();
            // The full operator list is loaded once, 500 per page, and reused to match operators
            // to every field of every type.
            await foreach (var page in apiClient.ListSearchOperators(options, 500).WithCancellation(cancellationToken)
                               .ConfigureAwait(false))
            {
                operators.AddRange(page.Content);
            }

            var typeDefinitionRepository = new TypeDefinitionRepository(apiClient);
            var searchTypes = new List<SearchType>();
            foreach (var objectTypeLabel in objectTypeLabels)
            {
                // Each label is resolved to its type definition by name, supplying the Id and Name
                // of the resulting SearchType.
                var objectType =
                    await typeDefinitionRepository.GetDefinitionByName(objectTypeLabel).ConfigureAwait(false);

                var searchFields = new List<SearchField>();
                // The field request does not depend on objectType, so the same searchable field
                // list is fetched again for each object type.
                var fieldOptions = new ListFieldDefinitionsOptions { SortBy = "name", Searchable = true };
                await foreach (var page in
                               apiClient.FieldDefinitions(fieldOptions, 200).WithCancellation(cancellationToken)
                                   .ConfigureAwait(false))
                {
                    foreach (var fieldDefinition in page.Content)
                    {
                        var filterOperators = new List<FilterOperators>();
                        foreach (var apiOperator in operators)
                        {
                            // An operator belongs to a field when its FieldType id equals the
                            // field definition's Definition id.
                            if (apiOperator.FieldType.Id != fieldDefinition.Definition.Id)
                            {
                                continue;
                            }

                            // Only these four labels are recognised; any other label is ignored,
                            // and these labels must stay in step with MapFilterOperatorToLabel.
                            switch (apiOperator.Label)
                            {
                                case "begins":
                                    filterOperators.Add(FilterOperators.BeginsWith);
                                    break;
                                case "contains":
                                    filterOperators.Add(FilterOperators.Contains);
                                    break;
                                case "ends":
                                    filterOperators.Add(FilterOperators.EndsWith);
                                    break;
                                case "is exactly":
                                    filterOperators.Add(FilterOperators.Equals);
                                    break;
                            }
                        }

                        // A field with no recognised operator cannot be filtered on, so it is left
                        // out of the search type.
                        if (!filterOperators.Any())
                        {
                            continue;
                        }

                        searchFields.Add(
                            new SearchField(fieldDefinition.Id, fieldDefinition.Name, filterOperators));
                    }
                }

                searchTypes.Add(new SearchType(objectType.Id, objectType.Name, searchFields));
            }

            return new GetSearchTypesResult(StatusCodes.Success, searchTypes);
        }
        catch (ApiException ex) when (ex.StatusCode == HttpStatusCode.Unauthorized)
        {
            // The full exception is logged, but only its message is returned to the caller.
            context.Logger.LogWarning(ex, ex.ToString());
            return new GetSearchTypesResult(StatusCodes.Unauthorised, ex.Message);
        }
        catch (Exception ex)
        {
            context.Logger.LogWarning(ex, ex.ToString());
            return new GetSearchTypesResult(StatusCodes.Failed, ex.Message);
        }
    }

    /// <summary>
    /// Returns the given nodeId when it is non-empty, else the ParentId setting when that is
    /// non-empty, else the original null or empty value.
    /// </summary>
    private static string GetNodeIdIfBlank(IContext context, ISettings searchSettings, string? nodeId)
    {
        if (string.IsNullOrEmpty(nodeId))
        {
            if (!string.IsNullOrEmpty(searchSettings[ParentId].Value))
            {
                context.Logger.LogInformation("Using search Parent Id as parent id");
                nodeId = searchSettings[ParentId].Value;
            }
        }

        return nodeId;
    }

    /// <summary>
    /// Runs a query against one object type, optionally limited to a parent, and returns the
    /// matching objects as nodes with Title and ObjectId columns.
    /// </summary>
    public async Task<SearchNodesResult> SearchNodesAsync(IContext context, ISettings connectionSettings,
        ClientAuthorisation clientAuthorisation, ISettings searchSettings, SearchQuery? searchQuery, string? parentId,
        CancellationToken cancellationToken)
    {
        try
        {
            var clientFactoryResult = await context.CreateClientFactory(connectionSettings, cancellationToken);
            if (clientFactoryResult.IsFailed)
            {
                return new SearchNodesResult(StatusCodes.Failed, clientFactoryResult.Errors.Select(x => x.Message));
            }

            using var apiClient = clientFactoryResult.Value.Create();

            // An explicit parentId takes precedence over the ParentId search setting.
            parentId = GetNodeIdIfBlank(context, searchSettings, parentId);
            // A non-numeric value makes Convert throw, which the general catch turns into a Failed
            // result.
            var maxResults = Convert.ToInt32(searchSettings[MaxResults].Value);

            var catalogueRepository = new CatalogueRepository(apiClient);
            var typeDefinitionRepository = new TypeDefinitionRepository(apiClient);

            // The query's TypeId is resolved to a full type definition for SetObjectTypes.
            var objectType = await typeDefinitionRepository.GetDefinitionById(searchQuery.TypeId).ConfigureAwait(false);

            var operators = new List<Operator>();
            var operatorOptions = new ListSearchOperatorsOptions { SortBy = "name" };
            await foreach (var page in
                           apiClient.ListSearchOperators(operatorOptions, 500).WithCancellation(cancellationToken)
                               .ConfigureAwait(false))
            {
                operators.AddRange(page.Content);
            }

            var expressions = new List<IExpression>();
            // Without any parent id, the search is not limited to a location.
            if (!string.IsNullOrEmpty(parentId))
            {
                expressions.Add(CreateParentCondition(parentId));
            }

            // Operators of one label exist for several field types, so each filter's operator is
            // picked by the type of its field.
            var fieldTypeIds = new Dictionary<string, string>();
            // Every filter's field is fetched before conversion, so the lookup in
            // ConvertSearchFilterToCondition finds a type id for each filter.
            foreach (var searchFilter in searchQuery.Filters)
            {
                var fieldDefinition = await apiClient.GetFieldsByIdAsync(searchFilter.FieldId).ConfigureAwait(false);
                fieldTypeIds[searchFilter.FieldId] = fieldDefinition.Definition.Id;
            }

            // Filters form one group under the query's own logical operator; AndExpressions later
            // combines this group with the parent condition.
            if (searchQuery.Filters.Any())
            {
                expressions.Add(ConvertSearchQueryToExpression(searchQuery, operators, fieldTypeIds));
            }

            // With neither a parent nor filters, AndExpressions yields null and no metadata query
            // is set.
            var options =
                await new SearchOptionsBuilder(context.Logger, apiClient).SetObjectTypes([objectType])
                    .SetMetadataQuery(AndExpressions(expressions))
                    .SetExpandFields("fields")
                    .IncludeUnpublished()
                    .SetMaxResults(maxResults)
                    .BuildAsync().ConfigureAwait(false);

            // Hits are requested 50 per page, capped overall by the max-results option set above.
            var pages =
                apiClient.AdvancedSearch.PostPaginatedAsync(options, 50).WithCancellation(cancellationToken);
            var nodeProperties = new List<NodeProperty>();
            // Only Title and ObjectId are declared as columns; FileNumber and catalogue values are
            // still added to each item's properties.
            nodeProperties.Add(new NodeProperty("Title", "Title", NodePropertyTypes.String));
            nodeProperties.Add(new NodeProperty("ObjectId", "Object Id", NodePropertyTypes.String));
            var results = new SearchNodeList();
            await foreach (var page in pages.ConfigureAwait(false))
            {
                // Pages with no content or no hits are skipped.
                if (page.Content?.Hits is not null)
                {
                    foreach (var hit in page.Content.Hits)
                    {
                        var objectReference = hit.Result;
                        var isFolder = objectReference.IsFolder();
                        var objectParent = objectReference.GetParent();
                        var name = objectReference.GetName();
                        // Only ResponseFile objects carry a file number; other results leave it
                        // null.
                        var fileNumber = (objectReference as ResponseFile)?.FileNumber;
                        // The parent id and name are null when the object reports no parent.
                        var item = results.Add(objectReference.Id, name, isFolder, false,
                            objectParent?.Id,
                            objectParent?.GetName());

                        // Each property key may be added only once per item, because
                        // Dictionary.Add throws on a repeated key.
                        item.Properties = new Dictionary<string, string>();
                        if (!string.IsNullOrEmpty(name))
                        {
                            item.Properties.Add("Title", name);
                        }
                        if (!string.IsNullOrEmpty(fileNumber))
                        {
                            item.Properties.Add("FileNumber", fileNumber);
                        }
                        item.Properties.Add("ObjectId", objectReference.Id);
                        // Catalogue values are read only from catalogueable objects whose Fields
                        // list is present.
                        if (objectReference is ResponseCatalogueableObject catalogueableObject &&
                            catalogueableObject.Fields is not null)
                        {
                            foreach (var catalogueValue in catalogueableObject.Fields)
                            {
                                // The catalogue definition supplies the catalogue name and the
                                // field views used to name each value.
                                var catalogue =
                                    await catalogueRepository
                                        .GetCatalogueById(catalogueValue.Catalogue.Id)
                                        .ConfigureAwait(false);

                                foreach (var fieldValue in catalogueValue.FieldValues)
                                {
                                    // A value whose field has no view in its catalogue is skipped
                                    // instead of being added without a label.
                                    var fieldView = catalogue.FieldViews.FirstOrDefault(f =>
                                        f.Field.Id == fieldValue.Field.Id);
                                    if (fieldView is null)
                                    {
                                        continue;
                                    }

                                    // The key is the catalogue name and the field view name joined
                                    // by a pipe, for example "Invoice|Amount"; the value is the
                                    // first value, or null if there are none.
                                    item.Properties.Add($"{catalogue.Name}|{fieldView.Name}",
                                        fieldValue.Values?.FirstOrDefault()?.Value);
                                }
                            }
                        }
                    }
                }
            }

            // An empty result is logged but still returned as Success.
            if (!results.Any())
            {
                context.Logger.LogInformation("No results found");
            }

            return new SearchNodesResult(StatusCodes.Success, nodeProperties, results);
        }
        catch (ApiException ex) when (ex.StatusCode == HttpStatusCode.Unauthorized)
        {
            context.Logger.LogWarning(ex, ex.ToString());
            return new SearchNodesResult(StatusCodes.Unauthorised, ex.Message);
        }
        catch (Exception ex)
        {
            context.Logger.LogWarning(ex, ex.ToString());
            return new SearchNodesResult(StatusCodes.Failed, ex.Message);
        }
    }

    /// <summary>
    /// Reduces the list to a single expression: null for none, the lone item for one, otherwise an
    /// "and" conjunction. For a parent plus filters A or B, the result is and(parent, or(A, B)).
    /// </summary>
    private static IExpression AndExpressions(IList<IExpression> expressions)
    {
        if (expressions.Count == 0)
        {
            return null;
        }

        if (expressions.Count == 1)
        {
            return expressions.First();
        }

        return new ExpressionConjunction { Conjunction = "and", Expressions = expressions };
    }

    /// <summary>
    /// Builds the fixed condition that restricts results to the given parent id; the field and
    /// operator ids are literals.
    /// </summary>
    private static ExpressionCondition CreateParentCondition(string parentId)
    {
        return new ExpressionCondition
        {
            Field = new ExpressionField { Id = "tsysA45" },
            Operator = new Operator { Id = "1" },
            Value = new ExpressionValue { Value = parentId }
        };
    }

    /// <summary>
    /// Joins all filters of the query with the query's logical operator.
    /// </summary>
    private static ExpressionConjunction ConvertSearchQueryToExpression(SearchQuery searchQuery,
        IReadOnlyList<Operator> availableOperators, IReadOnlyDictionary<string, string> fieldTypeIds)
    {
        return new ExpressionConjunction
        {
            Conjunction = MapLogicalOperator(searchQuery.Operator),
            Expressions = searchQuery.Filters
                .Select(f => ConvertSearchFilterToCondition(f, availableOperators, fieldTypeIds))
                .ToArray()
        };
    }

    /// <summary>
    /// Converts one SDK filter into an API condition, using the operator whose label and field type
    /// both match.
    /// </summary>
    private static ExpressionCondition ConvertSearchFilterToCondition(SearchFilter searchFilter,
        IReadOnlyList<Operator> availableOperators, IReadOnlyDictionary<string, string> fieldTypeIds)
    {
        var operatorName = MapFilterOperatorToLabel(searchFilter.Operator);
        // Matching on label alone is not enough, because the same label appears once for each
        // field type. For example, Contains on a field of type T needs the "contains" operator
        // whose FieldType id is T.
        var selectedOperator = availableOperators.FirstOrDefault(o =>
            o.Label == operatorName && o.FieldType.Id == fieldTypeIds[searchFilter.FieldId]);
        // With no matching operator, the exception propagates to SearchNodesAsync, and its catch
        // reports the search as Failed.
        if (selectedOperator is null)
        {
            throw new Exception($"Could not find operator '{operatorName}'");
        }

        return new ExpressionCondition
        {
            Field = new ExpressionField { Id = searchFilter.FieldId },
            Operator = new Operator { Id = selectedOperator.Id },
            Value = new ExpressionValue { Value = searchFilter.Value }
        };
    }

    /// <summary>
    /// Supports only And and Or; any other value throws ArgumentException.
    /// </summary>
    private static string MapLogicalOperator(LogicalOperators input) => input switch
    {
        PriraTor.WebApps.Connectors.Sdk.Actions.Search.LogicalOperators.And => "and",
        PriraTor.WebApps.Connectors.Sdk.Actions.Search.LogicalOperators.Or => "or",
        _ => throw new ArgumentException($"Logical operator {input} is not supported")
    };

    /// <summary>
    /// The inverse of the label switch in GetSearchTypesAsync; a label changed in one place must be
    /// changed in the other.
    /// </summary>
    private static string MapFilterOperatorToLabel(FilterOperators input) => input switch
    {
        PriraTor.WebApps.Connectors.Sdk.Actions.Search.FilterOperators.BeginsWith => "begins",
        PriraTor.WebApps.Connectors.Sdk.Actions.Search.FilterOperators.Contains => "contains",
        PriraTor.WebApps.Connectors.Sdk.Actions.Search.FilterOperators.EndsWith => "ends",
        PriraTor.WebApps.Connectors.Sdk.Actions.Search.FilterOperators.Equals => "is exactly",
        _ => throw new ArgumentException($"Filter operator {input} is not supported")
    };
}
