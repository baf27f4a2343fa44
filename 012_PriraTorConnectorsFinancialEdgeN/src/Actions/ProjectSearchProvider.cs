/*
 * Answers project searches from the general ledger API by passing the user's search text to
 * SearchProjectsAsync, one page at a time through CollectionUtil.GetAllAsync. Results display
 * ProjectId and Description and output ProjectId. ProjectId is also the entity id property.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Authorisation;
using Blackbaud.SkyApi.GeneralLedger;
using PriraTor.Connectors.FinancialEdgeNxt.SkyApi;


namespace PriraTor.Connectors.FinancialEdgeNxt.Actions

{
	internal sealed class ProjectSearchProvider : SearchProviderBase<ProjectSummary>
	{
		protected override string SearchTypeName => "Project";
		protected override string[] DefaultDisplayFields => new[] { "ProjectId", "Description" };
		protected override string[] DefaultOutputFields => new[] { "ProjectId" };
		protected override string EntityIdPropertyName => "ProjectId";

		public ProjectSearchProvider( Connector connector ) : base( connector ) { }

		protected override async Task<IEnumerable<ProjectSummary>> SearchItemsAsync( IContext context, ISettings connectionSettings, ClientAuthorisation clientAuthorisation, string searchText, int maxResults, CancellationToken cancellationToken )
		{
			// The paging helper is awaited before the using block ends, so the client stays open
			// for every page request.
			using ( var client = Connector.CreateGeneralLedgerClient( context, connectionSettings, clientAuthorisation ) )
			{
				return await CollectionUtil.GetAllAsync( async ( offset, limit ) =>
				{
					// Only the search text filters results; the other seven filter arguments stay
					// null. Each response's Count and Value become the PageResult that the paging
					// helper reads.
					var response = await client.SearchProjectsAsync( offset, limit, searchText, null, null, null, null, null, null, null, cancellationToken ).ConfigureAwait( false );
					return new PageResult<ProjectSummary>( response.Count, response.Value );
				}, maxResults );
			}
		}
	}
}
