/*
 * Provides lookup items for projects from the general ledger API. Each item displays as "ProjectId
 * - Description" and outputs its ProjectId. CollectionUtil.GetAllAsync fetches the items page by
 * page, supplying an offset and limit to each SearchProjectsAsync call.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Authorisation;
using PriraTor.WebApps.Connectors.Sdk.Actions.Lookup;
using Blackbaud.SkyApi.GeneralLedger;
using PriraTor.Connectors.FinancialEdgeNxt.SkyApi;


namespace PriraTor.Connectors.FinancialEdgeNxt.Actions

{
	internal sealed class ProjectLookupProvider : LookupProviderBase<ProjectSummary>
	{
		protected override string DefaultDisplayValueFormat => "{ProjectId} - {Description}";
		protected override string DefaultOutputValueFormat => "{ProjectId}";

		public ProjectLookupProvider( Connector connector ) : base( connector ) { }

		protected override async Task<IEnumerable<ProjectSummary>> LookupItemsAsync( IContext context, ISettings connectionSettings, ClientAuthorisation clientAuthorisation, ISettings lookupSettings, int maxResults, CancellationToken cancellationToken )
		{
			// Every page request is awaited inside this using block, so the client is not disposed
			// until paging has finished.
			using ( var client = Connector.CreateGeneralLedgerClient( context, connectionSettings, clientAuthorisation ) )
			{
				return await CollectionUtil.GetAllAsync( async ( offset, limit ) =>
				{
					// All filters are null, including the third argument that the search provider
					// fills with search text. Each page is therefore an unfiltered slice of
					// projects.
					var response = await client.SearchProjectsAsync( offset, limit, null, null, null, null, null, null, null, null, cancellationToken ).ConfigureAwait( false );
					return new PageResult<ProjectSummary>( response.Count, response.Value );
				}, maxResults );
			}
		}
	}
}
