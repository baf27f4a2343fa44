/*
 * Offers a lookup whose five text settings are declared in SettingDefinitions and read back by
 * LookupValuesAsync under the same keys. A lookup creates an API client from the connection
 * settings, builds search options from object type, metadata query and result limit, and streams
 * the paginated advanced search results. Each hit is turned into a name and value by filling the
 * display and value format placeholders from that object's properties and catalogue fields.
 * Failures, whether from the client factory or thrown, end as InternalServerError results instead
 * of propagating.
 */
using System.Diagnostics.CodeAnalysis;
using GarmeNix.Api;
using GarmeNix.Api.Models.Responses;
using GarmeNix.Common.Placeholders;
using GarmeNix.Extensions;
using Microsoft.Extensions.Logging;
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Actions;
using PriraTor.WebApps.Connectors.Sdk.Actions.Lookup;
using PriraTor.WebApps.Connectors.Sdk.Authorisation;
using PriraTor.WebApps.Connectors.Sdk.Extensions;

namespace GarmeNix.Lookup;

[SuppressMessage("ReSharper", "UnusedType.Global")]
[SuppressMessage("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "Reduces noise in some IDEs")]
internal class LookupObjectProperties : ILookup
{
    /// <summary>
    /// Each key is the constant's own name, so registration and reading always use identical
    /// strings.
    /// </summary>
    private const string ObjectType = nameof(ObjectType);
    private const string MetadataQuery = nameof(MetadataQuery);
    private const string DisplayFormat = nameof(DisplayFormat);
    private const string ValueFormat = nameof(ValueFormat);
    private const string SearchResultLimit = nameof(SearchResultLimit);

    public bool SettingDefinitions(
        IContext context,
        ISettings settingDefinitions)
    {
        // Basic lookup.
        settingDefinitions.AddTextSetting(ObjectType, "Object Type", "Type of object to search for (e.g. document)",
            TextBoxValidations.None, "document");
        settingDefinitions.AddTextSetting(MetadataQuery, "Metadata Query",
            "Specify the search query used to find one or more items (e.g. \"object id\" \"is\" \"A406\")",
            TextBoxValidations.None, "");
        settingDefinitions.AddTextSetting(DisplayFormat, "Display Format",
            "Specify the format to use for display, including placeholders to be used to retrieve the query lookup value. eg: {Name}",
            TextBoxValidations.None, "");
        settingDefinitions.AddTextSetting(ValueFormat, "Value Format",
            "Specify the format to use as value, including placeholders to be used to retrieve the query lookup value. eg: {Name}",
            TextBoxValidations.None, "");
        // NumberOnly restricts input to digits; the default caps the search at 200 results.
        settingDefinitions.AddTextSetting(SearchResultLimit, "Search Result Limit",
            "Limit for the number of results the search query can find",
            TextBoxValidations.NumberOnly, "200");

        return true;
    }

#pragma warning disable CS1998
    public async Task<LookupValuesResult> LookupValuesAsync(
        IContext context,
        ISettings connectionSettings,
        ClientAuthorisation clientAuthorisation,
        ISettings lookupSettings,
        CancellationToken cancellationToken)
#pragma warning restore CS1998
    {
        // Any exception, cancellation included, is caught below and returned as an
        // InternalServerError carrying its message.
        try
        {
            var apiClientFactory = await context.CreateClientFactory(connectionSettings, cancellationToken);
            if (apiClientFactory.IsFailed)
            {
                // A failed factory reports every collected error message rather than throwing.
                return new LookupValuesResult(StatusCodes.InternalServerError, apiClientFactory.Errors.Select(x => x.Message));
            }
            // The client is disposed when the method returns, after all pages have been consumed.
            using var apiClient = apiClientFactory.Value.Create();
            
            { // Basic search
                var objectType = lookupSettings[ObjectType].Value;
                var query = lookupSettings[MetadataQuery].Value;
                var displayFormat = lookupSettings[DisplayFormat].Value;
                var valueFormat = lookupSettings[ValueFormat].Value;
                var searchResultLimit = lookupSettings[SearchResultLimit].ValueAsInt32();
                    
                // The builder receives the logger and client alongside the settings and is
                // awaited, so building the options can be asynchronous.
                var searchOptions = await new SearchOptionsBuilder(context.Logger, apiClient)
                    .SetObjectTypes(objectType)
                    .SetMetadataQuery(query)
                    .SetMaxResults(searchResultLimit)
                    .BuildAsync().ConfigureAwait(false);

                // Pages arrive lazily as the loop enumerates them, 50 hits per request;
                // WithCancellation passes the token into that enumeration.
                var results = apiClient.AdvancedSearch.PostPaginatedAsync(searchOptions, pageSize: 50)
                    .WithCancellation(cancellationToken);
                var lookupValues = new List<LookupValue>();

                await foreach (var result in results.ConfigureAwait(false))
                {
                    // Pages with no content or no hits are skipped rather than treated as errors.
                    if (result.Content?.Hits != null)
                    {
                        foreach (var hit in result.Content.Hits)
                        {
                            var objectRef = hit.Result;
                            // Fresh handlers per hit bind placeholder resolution to that object's
                            // id, so a format like {Name} yields each result's own name.
                            var placeholderHandlers = new IPlaceholderHandler[]
                            {
                                new ObjectPropertyPlaceholderHandler(context.Logger, apiClient, objectRef.Id),
                                new CatalogueFieldPlaceholderHandler(context.Logger, apiClient, objectRef.Id)
                            };
                            var replacer = new ObjectPropertyPlaceholderReplacer(context.Logger, placeholderHandlers);
                            
                            // One replacer fills both formats, so display text and stored value
                            // come from the same object.
                            lookupValues.Add(new LookupValue
                            {
                                Name = replacer.Replace(displayFormat),
                                Value = replacer.Replace(valueFormat)
                            });
                        }
                    }
                }

                // An empty list falls through to the "No results found" path, which still reports
                // Ok.
                if (lookupValues.Any())
                {
                    return new LookupValuesResult(StatusCodes.Ok, lookupValues);
                }
            }
            
            context.Logger.LogInformation("No results found");
            return new LookupValuesResult(StatusCodes.Ok, Array.Empty<LookupValue>());
        }
        catch (Exception exception)
        {
            // The full exception text goes to the log; only the message reaches the caller.
            context.Logger.LogWarning(exception, exception.ToString());
            return new LookupValuesResult(StatusCodes.InternalServerError, exception.Message);
        }
    }
}
