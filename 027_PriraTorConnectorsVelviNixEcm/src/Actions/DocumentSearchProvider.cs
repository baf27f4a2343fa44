/*
 * Offers one fixed search type over the ECM system's document view and runs queries against it.
 * Both ISearch methods take the same path: they open a connection from the connection settings and
 * client authorisation, give its client to an IndexSearchHelper, and wrap the helper's output in a
 * result. The only search setting is a result limit, which LoadSettings reads each time a search
 * runs. Connection failures and any thrown exception become error results, and a finally block
 * disposes the connection whatever the outcome.
 */
using Microsoft.Extensions.Logging;
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Actions;
using PriraTor.WebApps.Connectors.Sdk.Actions.Search;
using PriraTor.WebApps.Connectors.Sdk.Authorisation;
using PriraTor.WebApps.Connectors.Sdk.Extensions;

namespace PriraTor.Connectors.VelviNix.Ecm.Actions;

internal class DocumentSearchProvider : ISearch
{
    private const string MAX_RESULTS = "MaxResults";
    private readonly Connector _connector;

    public DocumentSearchProvider( Connector connector )
    {
        _connector = connector;
    }

    public bool SettingDefinitions( IContext context, ISettings search_settings )
    {
        // Registers a numeric text box whose default "200" is the same as the fallback in
        // LoadSettings.
        search_settings.AddTextSetting( MAX_RESULTS, "Max Results", "Maximum size of search results", TextBoxValidations.Numeric, "200" );
        return true;
    }

    static SearchProviderSettings LoadSettings( ISettings action_settings )
    {
        return new SearchProviderSettings
        {
            MaxResults = action_settings[ MAX_RESULTS ].ValueAsInt32(200)
        };
    }

    public Task<GetSearchTypesResult> GetSearchTypesAsync( IContext context, ISettings connection_settings, ClientAuthorisation client_authorisation,
        ISettings search_settings, CancellationToken cancellation_token )
    {
        // Declared outside the try so that the finally block can dispose it. The null-conditional
        // Dispose covers the case where it is still null because CreateConnection threw before
        // assigning it.
        PriraTor.Connectors.VelviNix.Ecm.Library.IPooledConnection? connection = null;
        try
        {
            var ( connection_status, error_message ) = _connector.CreateConnection( context, connection_settings, client_authorisation, out connection );

            if ( connection_status != StatusCodes.Success )
            {
                context.Logger.LogWarning( error_message );
                return Task.FromResult( new GetSearchTypesResult( connection_status, error_message ) );
            }

            var ecmClient = connection!.Instance;

            var helper = new IndexSearchHelper( context.Logger, ecmClient );
            // The search type is keyed by the client's DocumentViewName and labelled "Documents",
            // so this provider always offers exactly one search type, whatever the search settings
            // are.
            var search_type = helper.GetSearchType( ecmClient.DocumentViewName, "Documents" );
            return Task.FromResult( new GetSearchTypesResult( StatusCodes.Success, new[] { search_type } ) );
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

    /// <summary>
    /// Property names handed to the helper to be left out of document search results;
    /// IndexSearchProvider passes an empty list instead.
    /// </summary>
    private static readonly string[] EXCLUDE_PROPERTIES = new[] { "cmis:documentExtract" };

    public Task<SearchNodesResult> SearchNodesAsync( IContext context, ISettings connection_settings, ClientAuthorisation client_authorisation,
        ISettings search_settings, SearchQuery search_query, string parent_id, CancellationToken cancellation_token )
    {
        PriraTor.Connectors.VelviNix.Ecm.Library.IPooledConnection? connection = null;
        try
        {
            // Settings are loaded inside the try, so a failure here becomes a General error result
            // like any other exception.
            var settings = LoadSettings( search_settings );
            var ( connection_status, error_message ) = _connector.CreateConnection( context, connection_settings, client_authorisation, out connection );

            if ( connection_status != StatusCodes.Success )
            {
                context.Logger.LogWarning( error_message );
                return Task.FromResult( new SearchNodesResult( connection_status, error_message ) );
            }

            var ecmClient = connection!.Instance;
            var helper = new IndexSearchHelper( context.Logger, ecmClient );
            // The helper returns both the matching nodes and the columns to show; MaxResults is
            // passed to it as the result limit.
            var (search_nodes, columns) = helper.GetSearchResults( search_query, EXCLUDE_PROPERTIES, settings.MaxResults );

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
