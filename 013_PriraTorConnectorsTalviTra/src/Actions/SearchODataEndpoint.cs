/*
 * Exposes a configured OData endpoint as a search provider with a single search type.
 * SettingDefinitions declares the settings, and both GetSearchTypesAsync and SearchNodesAsync read
 * them back by the same keys. The "field|type|displayname" descriptors parsed from those settings
 * do two jobs: they build the dialog fields, and they supply the properties the user's search
 * query may filter on. SearchNodesAsync joins the configured filter with the user's filter and
 * queries the endpoint for at most MaxResults rows. It then turns each returned JSON object into a
 * search node, with column headers derived from the first object's property names.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using PriraTor.TalviTra.WebApi;
using PriraTor.Connectors.TalviTra.OData;
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Actions;
using PriraTor.WebApps.Connectors.Sdk.Actions.Search;
using PriraTor.WebApps.Connectors.Sdk.Authorisation;
using PriraTor.WebApps.Connectors.Sdk.Extensions;
using FluentResults;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json.Linq;

namespace PriraTor.Connectors.TalviTra.Actions;

/// <summary>
/// Action that provides searching using generic OData endpoints
/// </summary>
internal sealed partial class SearchODataEndpoint : ISearch
{
    /// <summary>
    /// Called once per search to obtain an authority-specific client factory for the current
    /// connection settings.
    /// </summary>
    private readonly IAuthorityClientFactoryProvider _clientFactoryProvider;

    /// <summary>
    /// These constants serve both as setting keys and as lookups, so renaming one changes which
    /// stored setting is read.
    /// </summary>
    private const string ApiEndpointPath = "ApiEndpointPath";
    private const string SearchableFields = "SearchableFields";
    private const string FilterExpression = "FilterExpression";
    private const string OrderBy = "OrderBy";
    private const string MaxResults = "MaxResults";

    public SearchODataEndpoint(IAuthorityClientFactoryProvider clientFactoryProvider)
    {
        _clientFactoryProvider = clientFactoryProvider;
    }

    /// <summary>
    /// Registers the five text settings and always returns true; MaxResults is the only one
    /// validated as numeric.
    /// </summary>
    public bool SettingDefinitions(IContext context, ISettings settingDefinitions)
    {
        settingDefinitions.AddTextSetting(key: ApiEndpointPath,
            displayName: "API Endpoint Path",
            description: "The path of the OData endpoint to query.\r\n\r\n" +
                         "For example, \"api/v2/infringements/infringements\".\r\n\r\n" +
                         "The API endpoint must accept HTTP \"GET\" method and OData parameters such as $filter, $orderBy, $top, and $skip.\");",
            validation: TextBoxValidations.None,
            defaultValue: string.Empty);

        settingDefinitions.AddTextSetting(key: SearchableFields,
            displayName: "Searchable Fields",
            description: "List of descriptors to generate fields in search dialog.\r\n\r\n" +
                         "Each field descriptor must be formatted as \"field|type|displayname\" and multiple can be delimited using a semicolon.\r\n\r\n" +
                         "For example, \"infringementId|number|Infringement ID;description|string|Description\";\r\n\r\n" +
                         "Allowed types are \"string\" and \"number\".",
            validation: TextBoxValidations.None,
            defaultValue: string.Empty);

        settingDefinitions.AddTextSetting(key: FilterExpression,
            displayName: "Filter Expression",
            description: "Use this expression to filter results in addition to user search fields",
            validation: TextBoxValidations.None,
            defaultValue: string.Empty);

        settingDefinitions.AddTextSetting(key: OrderBy,
            displayName: "Order By",
            description: "Order search results using the fields (e.g. 'Name asc') or leave blank",
            validation: TextBoxValidations.None,
            defaultValue: string.Empty);

        settingDefinitions.AddTextSetting(key: MaxResults,
            displayName: "Max Results",
            description: "Specify the maximum number of results that search can return",
            validation: TextBoxValidations.Numeric,
            defaultValue: 200.ToString());

        return true;
    }

    /// <summary>
    /// Splits the descriptor setting on ';' and drops empty entries, so a trailing ';' is harmless
    /// and an empty setting yields an empty list. Parsing stops at the first bad descriptor, and
    /// that failure is returned instead of any partial list.
    /// </summary>
    private static Result<IReadOnlyList<SearchFieldDescriptor>> GetSearchFieldDescriptors(ISettings searchSettings)
    {
        var descriptorInputs = searchSettings[SearchableFields].Value.Split(';', StringSplitOptions.RemoveEmptyEntries);
        var descriptors = new List<SearchFieldDescriptor>();
        foreach (var input in descriptorInputs)
        {
            var descriptorResult = SearchFieldDescriptor.TryParse(input);
            if (descriptorResult.IsFailed)
            {
                // Converts the failed typed result into a plain failure carrying the same errors,
                // which then becomes the method's failed Result.
                return descriptorResult.ToResult();
            }

            descriptors.Add(descriptorResult.Value);
        }

        return descriptors;
    }
    
    /// <summary>
    /// Runs synchronously and wraps its result in a completed task. Descriptor errors are returned
    /// as an Error status, and no search types are produced in that case.
    /// </summary>
    public Task<GetSearchTypesResult> GetSearchTypesAsync(IContext context,
        ISettings connectionSettings,
        ClientAuthorisation clientAuthorisation,
        ISettings searchSettings,
        CancellationToken cancellationToken)
    {
        var fieldDescriptorsResult = GetSearchFieldDescriptors(searchSettings);
        if (fieldDescriptorsResult.IsFailed)
        {
            context.Logger.LogWarning("Parse search field descriptors failed. Errors={Error}",
                fieldDescriptorsResult.Errors.First().Message);

            return Task.FromResult(new GetSearchTypesResult(StatusCodes.Error,
                fieldDescriptorsResult.Errors.Select(x => x.Message)));
        }

        // Each descriptor becomes one dialog field, in the same order as in the setting.
        var fields = fieldDescriptorsResult.Value.Select(x => x.ToSearchField());

        // The "OData" id is the only search type offered, so every query arrives against it.
        var oDataEndpointSearchType = new SearchType(
            id: "OData",
            displayName: "OData",
            fields: fields);

        return Task.FromResult(new GetSearchTypesResult(
            status: StatusCodes.Success,
            searchTypes: [oDataEndpointSearchType]));
    }

    public async Task<SearchNodesResult> SearchNodesAsync(IContext context,
        ISettings connectionSettings,
        ClientAuthorisation clientAuthorisation,
        ISettings searchSettings,
        SearchQuery searchQuery,
        string parentId,
        CancellationToken cancellationToken)
    {
        try
        {
            // A leading '/' is removed so the path stays relative, for example "/api/v2/items"
            // becomes "api/v2/items". The null-conditional lets a missing value fall through to
            // the emptiness check below.
            var apiEndpointPath = searchSettings[ApiEndpointPath].Value?.TrimStart('/');
            if (string.IsNullOrWhiteSpace(apiEndpointPath))
            {
                context.Logger.LogWarning("API Endpoint Path cannot be empty or white space");
                return new SearchNodesResult(StatusCodes.Error, "API Endpoint Path cannot be empty or white space");
            }

            // This is the administrator's fixed filter, which is applied alongside whatever the
            // user enters.
            var filter = searchSettings[FilterExpression].Value.NullIfEmpty();

            var fieldDescriptorsResult = GetSearchFieldDescriptors(searchSettings);
            if (fieldDescriptorsResult.IsFailed)
            {
                context.Logger.LogWarning("Parse search field descriptors failed. Errors={Error}",
                    fieldDescriptorsResult.Errors.First().Message);

                return new SearchNodesResult(StatusCodes.Error,
                    fieldDescriptorsResult.Errors.Select(x => x.Message));
            }

            // Only fields declared in SearchableFields can be translated into the OData filter.
            // Duplicate field names make ToDictionary throw, and the general catch turns that into
            // an Error result.
            var converter = new SearchFilterToODataFilterConverter(
                queryableProperties: fieldDescriptorsResult.Value.ToDictionary(x => x.Field, x => x.ToNodeProperty()),
                logger: context.Logger);

            var odataFilter = converter.Convert(searchQuery);

            // Skip is null, so only the first page is fetched, capped by Top (200 when MaxResults
            // has no usable value). The configured and user filters are combined into one $filter.
            var options = new ODataQueryOptions()
            {
                OrderBy = searchSettings[OrderBy].Value.NullIfEmpty(),
                Top = searchSettings[MaxResults].ValueAsInt32(defaultValue: 200),
                Filter = OData.FilterExpression.Join(filter, odataFilter),
                Skip = null
            };

            // A failed factory is returned as an Error status; no request is sent in that case.
            var clientFactoryResult = _clientFactoryProvider.Create(context, connectionSettings);
            if (clientFactoryResult.IsFailed)
            {
                return new SearchNodesResult(StatusCodes.Error, clientFactoryResult.Errors.Select(x => x.Message));
            }

            var authorityFactory = clientFactoryResult.Value;
            // The client is disposed when the method exits, whichever path it takes.
            using var odataClient = authorityFactory.Create<ODataQueryClient>();
            var response = await odataClient.QueryAsync(apiEndpointPath, options, cancellationToken).ConfigureAwait(false);
            // Returns early for a null or empty result, because the display properties below need
            // at least one row.
            if (response.Result is null || response.Result.Count == 0)
            {
                return new SearchNodesResult(StatusCodes.Success, Array.Empty<ISearchNode>());
            }

            // Column headers come only from the first row, so properties that appear only in later
            // rows have no header.
            var displayProperties = GenerateDisplayPropertiesFromJObject(response.Result[0]);

            // Nodes are produced lazily from the response rows.
            IEnumerable<ISearchNode> nodes = response.Result.Select(ConvertJObjectToSearchNode);

            return new SearchNodesResult(StatusCodes.Success, displayProperties, nodes);
        }
        catch (SwaggerException ex) when (ex.StatusCode == 401)
        {
            // This filter catches HTTP 401 before the general SwaggerException handler, so that
            // case is reported as Unauthorised rather than Error.
            context.Logger.LogError(ex, "Request unauthorised");
            return new SearchNodesResult(StatusCodes.Unauthorised, "Unauthorised");
        }
        catch (SwaggerException ex)
        {
            context.Logger.LogError(ex, "Search nodes failed");
            // The response body is included in the message to help diagnose server-side
            // rejections.
            return new SearchNodesResult(StatusCodes.Error, $"Request failed. Error={ex.Message}\nResponse={ex.Response}");
        }
        catch (Exception ex)
        {
            context.Logger.LogError(ex, "Search nodes failed");
            return new SearchNodesResult(StatusCodes.Error, ex.Message);
        }
    }

    /// <summary>
    /// Maps every JSON property to a string value, using the first string from the property's
    /// values or an empty string when there is none.
    /// </summary>
    private static SearchNode ConvertJObjectToSearchNode(JObject obj)
    {
        return new SearchNode()
        {
            Properties = obj.Properties()
                .ToDictionary(keySelector: x => x.Name, elementSelector: x => x.Values<string>().FirstOrDefault() ?? string.Empty)
        };
    }

    /// <summary>
    /// Turns a camelCase or snake_case JSON name into a header by inserting spaces. For example,
    /// "infringementId" becomes "Infringement Id", "total_amount" becomes "Total amount" and
    /// "item12" becomes "Item 12". A blank name throws, which SearchNodesAsync reports as an Error
    /// result.
    /// </summary>
    private static string HumaniseJsonPropertyName(string propertyName)
    {
        if (string.IsNullOrWhiteSpace(propertyName))
        {
            throw new ArgumentNullException(nameof(propertyName),
                "JSON property name cannot be null or white space");
        }

        StringBuilder sb = new StringBuilder();

        // The first character is always upper-cased and starts the comparison chain.
        char previousCharacter = char.ToUpperInvariant(propertyName[0]);
        sb.Append(previousCharacter);

        foreach (var character in propertyName.Skip(1))
        {
            // An underscore becomes a space and also counts as the previous character, so a digit
            // right after it still gets its own space.
            if (character == '_')
            {
                previousCharacter = ' ';
                sb.Append(previousCharacter);
            }
            else if (char.IsDigit(character))
            {
                // A space is added only at the start of a run of digits, which keeps "12"
                // together.
                if (!char.IsDigit(previousCharacter))
                {
                    sb.Append(' ');
                }

                sb.Append(character);
                previousCharacter = character;
            }
            else if (char.IsUpper(character))
            {
                // Each upper-case letter starts a new word, so consecutive capitals such as "ID"
                // come out as "I D".
                sb.Append(' ');
                sb.Append(character);
                previousCharacter = character;
            }
            else
            {
                sb.Append(character);
                previousCharacter = character;
            }
        }

        return sb.ToString();
    }

    /// <summary>
    /// Every header is typed as String, whatever the JSON value type or the descriptor type.
    /// </summary>
    private static IReadOnlyList<NodeProperty> GenerateDisplayPropertiesFromJObject(JObject obj)
    {
        List<NodeProperty> properties = new List<NodeProperty>();

        foreach (var jsonProperty in obj.Properties())
        {
            var displayName = HumaniseJsonPropertyName(jsonProperty.Name);
            properties.Add(new NodeProperty(jsonProperty.Name, displayName, NodePropertyTypes.String));
        }
        
        return properties;
    }

    private sealed partial record SearchFieldDescriptor(string Field, string DisplayName, NodePropertyTypes Type)
    {
        /// <summary>
        /// Parts are not trimmed, so surrounding spaces stay part of the field and display name.
        /// Because empty entries are removed, "a||b" yields two parts and fails the count check.
        /// </summary>
        public static Result<SearchFieldDescriptor> TryParse(string input)
        {
            var parts = input.Split('|', StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length != 3)
            {
                return new Error($"Invalid number of parts: Value='{input}'");
            }

            var field = parts[0];
            if (string.IsNullOrWhiteSpace(field))
            {
                return new Error("Field part cannot be empty or white space");
            }

            var typeString = parts[1];
            if (string.IsNullOrWhiteSpace(typeString))
            {
                return new Error("Type part cannot be empty or white space");
            }

            // Matching is case-insensitive, and any unrecognised type quietly falls back to String
            // rather than failing.
            var type = typeString.ToLowerInvariant() switch
            {
                "string" => NodePropertyTypes.String,
                "number" => NodePropertyTypes.Number,
                _ => NodePropertyTypes.String
            };

            var displayName = parts[2];
            if (string.IsNullOrWhiteSpace(displayName))
            {
                return new Error("Display name part cannot be empty or white space");
            }

            return new SearchFieldDescriptor(Field: field, DisplayName: displayName, Type: type);
        }

        /// <summary>
        /// Used as the value in the converter's map from field name to queryable property.
        /// </summary>
        public NodeProperty ToNodeProperty()
        {
            return new NodeProperty(Field, DisplayName, Type);
        }

        /// <summary>
        /// Builds the dialog field with the operators returned by GetFilterOperators and null as
        /// the final argument.
        /// </summary>
        public SearchField ToSearchField()
        {
            return new SearchField(Field, DisplayName, GetFilterOperators(), null);
        }
    }
}
