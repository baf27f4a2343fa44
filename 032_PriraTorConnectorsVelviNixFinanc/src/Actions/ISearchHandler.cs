using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Actions;
using PriraTor.WebApps.Connectors.Sdk.Actions.Search;
using PriraTor.Connectors.VelviNix.Financials.Localisation;

namespace PriraTor.Connectors.VelviNix.Financials.Actions;

// For search actions in CiA we have two connection types, Business View and Data Model
// Each search query might have different search fields, and different operators supported
// Most of the logic is shared accross connection types, however we need to implement custom
// logic anyway to deal with operators and different query types. We also only loosely have 
// one UI control for the user to pick (free text search box), that even though we have a 
// data model we use that to drive the free text search via lookups etc

// This interface generalises all the logic needed so that we don't have to rewrite lot's
// of common code

internal interface ISearchHandler<TSearchField, TSearchResult>
{
    // This is called when we are modifying the search settings definition of the owning class/action
    void AddSettingsDefinitions(ISettings setting_definitions);

    // Build an appropriate search query, based on the settings chosen by the user
    // and the search parameters in search_query. One of these two is used to actually
    // execute the search within CiA app
    ISearchElement<TSearchField> LoadSearchParams(
        ISettings setting,
        LocalisationHelper localisation,
        ConnectionTypes connection_type,
        SearchQuery search_query);
    /// <summary>
    /// This reads options from the settings alone, without the query or connection type. That keeps
    /// it separate from LoadSearchParams.
    /// </summary>
    RequestOptions LoadRequestOptions(
        ISettings settings);

    // Execute the search
    IApiCollection<TSearchResult> ExecuteSearchAsync(
        IContext context, 
        IFinancialsClient client, 
        ISearchElement<TSearchField> search_expression, 
        RequestOptions request_options);

    // These take a search result and convert them into search nodes for the result window
    // which are exported within the search function call as json. The intention of properties
    // is to ensure that search fields listed in the settings are also included in the search nodes
    IEnumerable<ISearchNode> MakeSearchNodes(
        IEnumerable<TSearchResult> selected_items,
        IEnumerable<NodeProperty> properties);
    /// <summary>
    /// Build these before calling MakeSearchNodes, because its properties argument is what carries
    /// the settings' display fields into every node. The localisation helper supplies the labels
    /// for those fields.
    /// </summary>
    IEnumerable<NodeProperty> MakeSearchNodeProperties(
        IEnumerable<string> display_fields,
        LocalisationHelper localisation);
    
    // Allow the UI to list available sarch fields when configuring the search
    Task<GetSearchTypesResult> GetSearchTypesAsync(
        IContext context,
        LocalisationHelper localisation,
        ConnectionTypes connection_type,
        CancellationToken cancellation_token);
}

// Many search fields are aliased, so in settings they are uppercase and then the returned
// search result records are camel cased
public delegate string SearchFieldValueFormatterDelegate(string name, string value);
