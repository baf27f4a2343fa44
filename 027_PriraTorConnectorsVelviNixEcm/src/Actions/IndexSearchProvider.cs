/*
 * Exposes chosen ECM views as search types and runs queries through them. The views are named in
 * the SearchViews setting as a comma-separated list. GetSearchTypesAsync checks each name against
 * the views the server reports and builds one search type per name with IndexSearchHelper.
 * SearchNodesAsync does not look at the view list: it opens a connection and passes the query,
 * with no excluded properties, to the helper under the MaxResults limit. Both methods turn
 * connection failures and exceptions into error results and dispose the connection in a finally
 * block.
 */
using Microsoft.Extensions.Logging;
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Actions;
using PriraTor.WebApps.Connectors.Sdk.Actions.Search;
using PriraTor.WebApps.Connectors.Sdk.Authorisation;
using PriraTor.WebApps.Connectors.Sdk.Extensions;

namespace PriraTor.Connectors.VelviNix.Ecm.Actions;

internal class IndexSearchProvider : ISearch
{
    private const string SEARCH_VIEWS = "SearchViews";
    private const string MAX_RESULTS = "MaxResults";
    private readonly Connector _connector;

    public IndexSearchProvider( Connector connector )
    {
        _connector = connector;
    }

    public bool SettingDefinitions( IContext context, ISettings search_settings )
    {
        // The default is empty, so a new search action fails in GetSearchTypesAsync until at least
        // one view name is entered.
        search_settings.AddTextSetting( SEARCH_VIEWS, "Search Views", "Comma delimited list of view ids to search.", TextBoxValidations.None, "" );
        search_settings.AddTextSetting( MAX_RESULTS, "Max Results", "Maximum size of search results", TextBoxValidations.Numeric, "200" );
        return true;
    }


    static IndexSearchProviderSettings LoadSettings( ISettings action_settings )
    {
        return new IndexSearchProviderSettings
        {
            SearchViews = action_settings[SEARCH_VIEWS].Value?.Split(new [] { ","}, StringSplitOptions.RemoveEmptyEntries) ?? Array.Empty<string>(),
            MaxResults = action_settings[MAX_RESULTS].ValueAsInt32(200)
        };
    }

    public Task<GetSearchTypesResult> GetSearchTypesAsync( IContext context, ISettings connection_settings, ClientAuthorisation client_authorisation,
        ISettings search_settings, CancellationToken cancellation_token )
    {
        PriraTor.Connectors.VelviNix.Ecm.Library.IPooledConnection? connection = null;
        try
        {
            var settings = LoadSettings( search_settings );

            // This check runs before connecting, so an empty view list never costs a connection
            // attempt.
            if ( !settings.SearchViews.Any() )
            {
                return Task.FromResult( new GetSearchTypesResult( StatusCodes.General, "Search settings are not configured correctly. One or more search views are required." ) );
            }

            var ( connection_status, error_message ) = _connector.CreateConnection( context, connection_settings, client_authorisation, out connection );

            if ( connection_status != StatusCodes.Success )
            {
                context.Logger.LogWarning( error_message );
                return Task.FromResult( new GetSearchTypesResult( connection_status, error_message ) );
            }

            var ecmClient = connection!.Instance;

            context.Logger.LogInformation( "Getting views list" );
            var searchResult = ecmClient.GetViews( true );
            if ( !searchResult.Success )
            {
                return Task.FromResult( new GetSearchTypesResult( StatusCodes.General, searchResult.ErrorMessage! ) );
            }

            // A null view list is treated as empty, so every configured name then fails the lookup
            // below.
            var views = searchResult.Value ?? new List<Library.Models.ViewLevelInfo>();
            var search_types = new List<SearchType>();

            foreach ( var view_id in settings.SearchViews )
            {
                // Names are compared to ViewName with ordinal, case-sensitive string equality, so
                // "invoices" does not match a view named "Invoices".
                var view = views.FirstOrDefault( view => view.ViewName.Equals( view_id ) );
                if ( view == null )
                {
                    context.Logger.LogWarning( $"Could not find view '{view_id}'" );
                    // One unknown name ends the whole call, and no partial list of search types is
                    // returned.
                    return Task.FromResult( new GetSearchTypesResult( StatusCodes.General, $"Could not find view '{view_id}'" ) );
                }

                var helper = new IndexSearchHelper( context.Logger, ecmClient );
                // The configured name becomes the search type's id, and the server's DisplayName
                // becomes its label.
                var search_type = helper.GetSearchType( view_id, view.DisplayName );
                search_types.Add( search_type );
            }

            return Task.FromResult( new GetSearchTypesResult( StatusCodes.Success, search_types ) );
        }
        catch ( Exception ex )
        {
            context.Logger.LogWarning( ex, ex.ToString() );
            return Task.FromResult( new GetSearchTypesResult( StatusCodes.General, ex.Message ) );
        }
        finally
        {
            connection?.Dispose();
        }
    }

    public Task<SearchNodesResult> SearchNodesAsync( IContext context, ISettings connection_settings, ClientAuthorisation client_authorisation,
        ISettings search_settings, SearchQuery search_query, string parent_id, CancellationToken cancellation_token )
    {
        PriraTor.Connectors.VelviNix.Ecm.Library.IPooledConnection? connection = null;
        try
        {
            // Settings are read here only for MaxResults; the SearchViews list plays no part in
            // running a query.
            var settings = LoadSettings( search_settings );
            var ( connection_status, error_message ) = _connector.CreateConnection( context, connection_settings, client_authorisation, out connection );

            if ( connection_status != StatusCodes.Success )
            {
                context.Logger.LogWarning( error_message );
                return Task.FromResult( new SearchNodesResult( connection_status, error_message ) );
            }

            var ecmClient = connection!.Instance;
            var helper = new IndexSearchHelper( context.Logger, ecmClient );
            // An empty exclusion list is passed here, whereas DocumentSearchProvider excludes
            // cmis:documentExtract.
            var (search_nodes, columns) = helper.GetSearchResults( search_query, Array.Empty<string>(), settings.MaxResults );

            return Task.FromResult( new SearchNodesResult( StatusCodes.Success, columns, search_nodes ) );
        }
        catch ( Exception ex )
        {
            context.Logger.LogWarning( ex, ex.ToString() );
            return Task.FromResult( new SearchNodesResult( StatusCodes.General, ex.Message ) );
        }
        finally
        {
            connection?.Dispose();
        }
    }
}
