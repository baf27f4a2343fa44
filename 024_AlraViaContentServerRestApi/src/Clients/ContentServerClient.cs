using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

using AlraVia.ContentServer.Rest.Api.Models.Base;
using AlraVia.ContentServer.Rest.Api.Models.Upload;

namespace AlraVia.ContentServer.Rest.Api.Clients
{
	// A stale copy of the public IContentServerClient (IContentServerClient.cs), kept out of the build.
#if false
	/// <summary>
	/// Facade to the web requests to Content Server.
	/// </summary>
	interface IContentServerClient
	{
		/// <summary>
		/// Gets the classification volume
		/// </summary>
		/// <returns></returns>
		Task<ClientResult<NodesV2ResponseElement>> GetClassificationVolume( CancellationToken cancellation_token = default );
		/// <summary>
		/// Gets the categories volume
		/// </summary>
		/// <returns></returns>
		Task<ClientResult<NodesV2ResponseElement>> GetCategoriesVolume( CancellationToken cancellation_token = default );
		/// <summary>
		/// Gets the enterprise workspace
		/// </summary>
		/// <returns></returns>
		Task<ClientResult<NodesV2ResponseElement>> GetEnterpriseWorkspace( CancellationToken cancellation_token = default );
		/// <summary>
		/// Gets the personal workspace
		/// </summary>
		/// <returns></returns>
		Task<ClientResult<NodesV2ResponseElement>> GetPersonalWorkspace( CancellationToken cancellation_token = default );
		/// <summary>
		/// Whether the current user has Delete permission to the node specified.
		/// </summary>
		Task<ClientResult<Boolean>> HasDeletePermission( Int64 node_id, Int64 current_user_id );
		/// <summary>
		/// Whether the permissions passed in include Delete permission.
		/// </summary>
		Boolean HasDeletePermission( IList<String> permissions );
		/// <summary>
		/// Whether the current user has See Contents permission to the node specified.
		/// </summary>
		Task<ClientResult<Boolean>> HasSeeContentsPermission( Int64 node_id, Int64 current_user_id );
		/// <summary>
		/// Whether the permissions passed in include See Contents permission.
		/// </summary>
		Boolean HasSeeContentsPermission( IList<String> permissions );
		/// <summary>
		/// Whether the current user has See permission to the node specified.
		/// </summary>
		Task<ClientResult<Boolean>> HasSeePermission( Int64 node_id, Int64 current_user_id );
		/// <summary>
		/// Whether the permissions passed in include See permission.
		/// </summary>
		Boolean HasSeePermission( IList<String> permissions );
		/// <summary>
		/// Whether the current user has Create node permission to the node specified.
		/// </summary>
		Task<ClientResult<Boolean>> HasCreateNodePermission( Int64 node_id, Int64 current_user_id );
		/// <summary>
		/// Whether the permissions passed in include the permission to create a node.
		/// </summary>
		Boolean HasCreateNodePermission( IList<String> permissions );
		/// <summary>
		/// Gets the effective list of permissions that the user has to the node.
		/// </summary>
		/// <param name="node_id"></param>
		/// <param name="current_user_id"></param>
		/// <returns>List of enums that represent the permissions available on the node</returns>
		Task<ClientResult<List<String>>> GetEffectiveNodePermissions( Int64 node_id, Int64 current_user_id );
		/// <summary>
		/// Gets the node data by parent ID and name.
		/// This is an easier implementation of the search API to find nodes given a known parent node with an exact name.
		/// </summary>
		/// <param name="parent_node_id"></param>
		/// <param name="name"></param>
		/// <param name="cancellation_token"></param>
		/// <returns></returns>
		Task<ClientResult<NodesV2Properties>> GetNodeByName(Int64 parent_node_id, String name, CancellationToken cancellation_token);
		/// <summary>
		/// Create a document in Content Server
		/// </summary>
		/// <param name="create_document_request"></param>
		/// <param name="cancellation_token"></param>
		/// <param name="upload_file"></param>
		/// <returns>Returns a NodeV2ResponseElement with the created Node</returns>
		Task<ClientResult<NodesV2ResponseElement>> CreateDocumentAsync( UploadRequest create_document_request, UploadFile upload_file, CancellationToken cancellation_token = default );
        /// <summary>
        /// Create a folder in Content Server
        /// </summary>
        /// <param name="create_folder_request"></param>
        /// <param name="cancellation_token"></param>
        /// <returns>Returns a NodeV2ResponseElement with the created Node</returns>
        Task<ClientResult<NodesV2ResponseElement>> CreateFolderAsync(UploadRequest create_folder_request, CancellationToken cancellation_token = default);
        /// <summary>
        /// Update a document in Content Server
        /// </summary>
        /// <param name="node_id"></param>
        /// <param name="update_document_request"></param>
        /// <param name="cancellation_token"></param>
        /// <param name="upload_file"></param>
        /// <returns>Returns a NodeV2ResponseElement with the updated Node</returns>
        Task<ClientResult<NodesV2ResponseElement>> UpdateDocumentAsync( Int64 node_id, UploadRequest update_document_request, UploadFile upload_file, CancellationToken cancellation_token = default );

	}

#endif

	/// <summary>
	/// Implements the facade over an ApiClient; every request path here is relative, so the
	/// ApiClient owns the base address and authentication.
	/// </summary>
	class ContentServerClient : IContentServerClient
	{
		private ApiClient _httpClient;

		/// <summary>
		/// Costs two round trips: one to list all volumes, then one to fetch the matching volume as
		/// a full node.
		/// </summary>
		public async Task<ClientResult<NodesV2ResponseElement>> GetClassificationVolume( CancellationToken cancellation_token = default )
		{
			var volumes = await GetVolumes2Async(cancellation_token: cancellation_token).ConfigureAwait(false);
			// A failed volume request, or no volume with this exact type name, is returned as a
			// ClientResult error.
			if (!volumes.Success)
			{
				return volumes.AsType<NodesV2ResponseElement>();
			}
			var classifications_volume = volumes.Value.Results.FirstOrDefault(x => x.Data.Properties.TypeName == "Classification Volume");
			if (classifications_volume == null)
			{
				return (ClientResult<NodesV2ResponseElement>)ClientResult.Error("Could not find the Classification Volume");
			}
			Int64 classifications_volume_node_id = classifications_volume.Data.Properties.Id;
			return await GetNode2Async(classifications_volume_node_id, cancellation_token: cancellation_token).ConfigureAwait(false);
		}

		/// <summary>
		/// Same two-step lookup as the classification volume, matched on the exact, case-sensitive
		/// type name "Categories Volume".
		/// </summary>
		public async Task<ClientResult<NodesV2ResponseElement>> GetCategoriesVolume( CancellationToken cancellation_token = default )
		{
			var volumes = await GetVolumes2Async(cancellation_token: cancellation_token).ConfigureAwait(false);
			if (!volumes.Success)
			{
				return volumes.AsType<NodesV2ResponseElement>();
			}
			var categories_volume = volumes.Value.Results.FirstOrDefault( x => x.Data.Properties.TypeName == "Categories Volume" );
			if (categories_volume == null)
			{
				return (ClientResult<NodesV2ResponseElement>)ClientResult.Error("Could not find the Categories Volume");
			}
			Int64 categories_volume_node_id = categories_volume.Data.Properties.Id;
			return await GetNode2Async( categories_volume_node_id, cancellation_token: cancellation_token ).ConfigureAwait( false );
		}

		/// <summary>
		/// Same two-step lookup, matched on the type name "Enterprise Workspace"; a missing match
		/// returns an error result.
		/// </summary>
		public async Task<ClientResult<NodesV2ResponseElement>> GetEnterpriseWorkspace(CancellationToken cancellation_token = default)
		{
			var volumes = await GetVolumes2Async(cancellation_token: cancellation_token).ConfigureAwait(false);
			if (!volumes.Success)
			{
				return volumes.AsType<NodesV2ResponseElement>();
			}
			var enterprise_workspace = volumes.Value.Results.FirstOrDefault(x => x.Data.Properties.TypeName == "Enterprise Workspace");
			if (enterprise_workspace == null)
			{
				return (ClientResult<NodesV2ResponseElement>)ClientResult.Error("Could not find the Enterprise Workspace");
			}
			Int64 enterprise_wksp_node_id = enterprise_workspace.Data.Properties.Id;
			return await GetNode2Async(enterprise_wksp_node_id, cancellation_token: cancellation_token).ConfigureAwait(false);
		}

		/// <summary>
		/// Same two-step lookup, matched on the type name "My Workspace", which is the personal
		/// workspace of the user the ApiClient is signed in as.
		/// </summary>
		public async Task<ClientResult<NodesV2ResponseElement>> GetPersonalWorkspace(CancellationToken cancellation_token = default)
		{
			var volumes = await GetVolumes2Async(cancellation_token: cancellation_token).ConfigureAwait(false);
			if (!volumes.Success)
			{
				return volumes.AsType<NodesV2ResponseElement>();
			}
			var my_workspace = volumes.Value.Results.FirstOrDefault(x => x.Data.Properties.TypeName == "My Workspace");
			if (my_workspace == null)
			{
				return (ClientResult<NodesV2ResponseElement>)ClientResult.Error("Could not find the personal workspace");
			}
			Int64 personal_wksp_node_id = my_workspace.Data.Properties.Id;
			return await GetNode2Async(personal_wksp_node_id, cancellation_token: cancellation_token).ConfigureAwait(false);
		}


		/// <summary>
		/// A failed permissions lookup is passed through as a failed Boolean result, so false only
		/// ever means the lookup succeeded and the right is absent.
		/// </summary>
		public async Task<ClientResult<Boolean>> HasDeletePermission( Int64 node_id, Int64 current_user_id )
		{
			var perms = await GetEffectiveNodePermissions(node_id, current_user_id);
            if (!perms.Success)
            {
                return perms.AsType<Boolean>();
            }
            return ClientResult.Ok(HasDeletePermission(perms.Value));
		}

		/// <summary>
		/// Matches the exact lowercase string; a null list throws, and an empty list gives false.
		/// </summary>
		public Boolean HasDeletePermission( IList<String> permissions )
		{
			return permissions.Contains( "delete" );
		}

		public async Task<ClientResult<Boolean>> HasSeeContentsPermission( Int64 node_id, Int64 current_user_id )
		{
			var perms = await GetEffectiveNodePermissions(node_id, current_user_id);
            if (!perms.Success)
            {
                return perms.AsType<Boolean>();
            }
            return ClientResult.Ok(HasSeeContentsPermission(perms.Value));
		}

		public Boolean HasSeeContentsPermission( IList<String> permissions )
		{
			return permissions.Contains( "see_contents" );
		}

		public async Task<ClientResult<Boolean>> HasSeePermission( Int64 node_id, Int64 current_user_id )
		{
			var perms = await GetEffectiveNodePermissions(node_id, current_user_id);
            if (!perms.Success)
            {
                return perms.AsType<Boolean>();
            }
            return ClientResult.Ok(HasSeePermission(perms.Value));
		}

		public Boolean HasSeePermission( IList<String> permissions )
		{
			return permissions.Contains( "see" );
		}

		public async Task<ClientResult<Boolean>> HasCreateNodePermission( Int64 node_id, Int64 current_user_id )
		{
			var perms = await GetEffectiveNodePermissions(node_id, current_user_id);
            if (!perms.Success)
            {
                return perms.AsType<Boolean>();
            }
            return ClientResult.Ok(HasCreateNodePermission(perms.Value));
		}

		public Boolean HasCreateNodePermission( IList<String> permissions )
		{
			// Either name counts as the right to create, so a server that reports only "add_items"
			// still passes.
			return permissions.Contains( "create_node" ) || permissions.Contains("add_items");
		}

		/// <summary>
		/// The user id goes into the URL path as the right id, so effective rights are those the
		/// server computes for that user on that node.
		/// </summary>
		public async Task<ClientResult<List<String>>> GetEffectiveNodePermissions( Int64 node_id, Int64 current_user_id )
		{
			var perms = await GetNodePermissionEffectiveAsync(node_id, current_user_id);
            if (!perms.Success)
            {
                return perms.AsType<List<String>>();
            }
			// Returns the server's list directly; any of Results, Data or Permissions being null
			// throws here instead of giving an error result.
			return ClientResult.Ok( perms.Value.Results.Data.Permissions.Permissions );
		}

		/// <summary>
		/// Filters by where_name on the server and takes the first hit, so when several children
		/// match, which one comes back depends on the server's ordering.
		/// </summary>
		public async Task<ClientResult<NodesV2Properties>> GetNodeByName(Int64 parent_node_id, string name, CancellationToken cancellation_token)
		{
			var subnodes = await GetSubnodes2Async(id: parent_node_id, where_name: name, cancellation_token: cancellation_token).ConfigureAwait(false);

            if (!subnodes.Success)
            {
                return subnodes.AsType<NodesV2Properties>();
            }

			if( subnodes.Value.Results.Count == 0 )
			{
				// An empty result is turned into an error result rather than a null value, so
				// callers must check Success before reading Value.
				return (ClientResult<NodesV2Properties>)ClientResult.Error( $"Could not find child node with name '{name}' in container id '{parent_node_id}'" );
			}

			return ClientResult.Ok<NodesV2Properties>( subnodes.Value.Results[0].Data.Properties );
		}

		public Task<ClientResult<NodesV2ResponseElement>> CreateDocumentAsync( UploadRequest create_document_request, UploadFile upload_file, CancellationToken cancellation_token = default)
        {
			return _httpClient.PostAsync<UploadRequest, NodesV2ResponseElement>( "v2/nodes", create_document_request, upload_file, cancellation_token );
        }

        public Task<ClientResult<NodesV2ResponseElement>> CreateFolderAsync(UploadRequest create_folder_request, CancellationToken cancellation_token = default)
        {
            // Passes a null file explicitly because a folder has no content; the cast picks the
            // file-upload overload of PostAsync.
            return _httpClient.PostAsync<UploadRequest, NodesV2ResponseElement>("v2/nodes", create_folder_request, (UploadFile)null, cancellation_token);
        }

        public Task<ClientResult<NodesV2ResponseElement>> UpdateDocumentAsync( Int64 node_id, UploadRequest update_document_request, UploadFile upload_file, CancellationToken cancellation_token = default)
        {
			// Posting to the versions path adds a new version to the existing node rather than
			// creating a new node.
			return _httpClient.PostAsync<UploadRequest, NodesV2ResponseElement>( $"v2/nodes/{node_id}/versions", update_document_request, upload_file, cancellation_token );
        }

        public ContentServerClient(ApiClient httpClient)
		{
			_httpClient = httpClient;
		}
        /// <summary>
        /// Drops parameters whose value is null or renders as empty, unless include_empty_values is
        /// set. Keys are sorted so the same inputs always give the same URL; for example fields "a"
        /// and limit 5 give "path?fields=a&amp;limit=5". Only values are escaped, so keys must
        /// already be URL-safe.
        /// </summary>
        internal static string BuildUrlPath( string path, Dictionary<string, object> query_params, bool include_empty_values = false )
        {
            // With include_empty_values set, a null value reaches kvp.Value.ToString() below and
            // throws NullReferenceException.
            var defined_params = query_params.Where( kvp => include_empty_values || !string.IsNullOrEmpty( ( kvp.Value?.ToString() ) ) ).ToArray();
            if( defined_params.Any() )
            {
                // Values are formatted with the current culture's ToString; a Boolean becomes
                // "True" or "False", and an IEnumerable gives one key=value pair per item.
                var query_string = defined_params.OrderBy( kvp => kvp.Key ).SelectMany( FormatQueryParam );
                path = path + '?' + string.Join( "&", query_string );
            }

            return path;
        }

        private static IEnumerable<string> FormatQueryParam( KeyValuePair<string, object> kvp )
        {
            if( kvp.Value is System.Collections.IEnumerable items && !( kvp.Value is string ) )
            {
                return items.Cast<object>().Select( item => kvp.Key + "=" + Uri.EscapeDataString( item?.ToString() ?? string.Empty ) ).ToList();
            }
            return new[] { kvp.Key + "=" + Uri.EscapeDataString( kvp.Value.ToString() ) };
        }
        public Task<ClientResult<AuthUserInfo>> GetCurrentUserInfoAsync( System.String fields = default, System.String expand = default, System.String expand_fields = default, System.Nullable<System.Boolean> perspective = default, System.String suppress_response_codes = default, CancellationToken cancellation_token = default )
           {
               var query_params = new Dictionary<System.String, object>() { { "fields", fields }, { "expand", expand }, { "expand_fields", expand_fields }, { "perspective", perspective }, { "suppress_response_codes", suppress_response_codes } };
               return _httpClient.GetAsync<AuthUserInfo>( BuildUrlPath( "v1/auth", query_params ), cancellation_token );
           }

        /// <summary>
        /// A null body is allowed here, unlike the other form posts, and is handed to the ApiClient
        /// as is.
        /// </summary>
        public Task<ClientResult<DraftprocessesDraftProcessPutV2EmptyResponse>> InitiateProcessAsync( long draftprocess_id, InitiateProcessRequest body = default, CancellationToken cancellation_token = default )
        {
            return _httpClient.PutAsync<InitiateProcessRequest, DraftprocessesDraftProcessPutV2EmptyResponse>( $"v2/draftprocesses/{draftprocess_id}", body, ContentType.FormUrlEncoded, cancellation_token );
        }

        public Task<ClientResult<DraftprocessesDraftProcessV2EmptyResponse>> CreateDraftProcessAsync( CreateDraftProcessRequest body, CancellationToken cancellation_token = default )
        {
            if( body == null )
            {
                throw new ArgumentNullException("body");
            }

            return _httpClient.PostAsync<CreateDraftProcessRequest, DraftprocessesDraftProcessV2EmptyResponse>( "v2/draftprocesses", body, ContentType.FormUrlEncoded, cancellation_token );
        }

        public Task<ClientResult<MembersV2ResponseMembersSearch>> SearchMember2Async( System.Nullable<System.Int32> where_type = default, System.String where_business_email = default, System.String where_name = default, System.String where_first_name = default, System.String where_last_name = default, System.Nullable<System.Int32> limit = default, System.Nullable<System.Int32> page = default, System.String sort = default, System.String query = default, System.String expand = default, System.String fields = default, System.Nullable<System.Boolean> metadata = default, System.String suppress_response_codes = default, CancellationToken cancellation_token = default )
        {
            var query_params = new Dictionary<System.String, object>() { { "where_type", where_type }, { "where_business_email", where_business_email }, { "where_name", where_name }, { "where_first_name", where_first_name }, { "where_last_name", where_last_name }, { "limit", limit }, { "page", page }, { "sort", sort }, { "query", query }, { "expand", expand }, { "fields", fields }, { "metadata", metadata }, { "suppress_response_codes", suppress_response_codes } };
            return _httpClient.GetAsync<MembersV2ResponseMembersSearch>( BuildUrlPath( "v2/members", query_params ), cancellation_token );
        }

        public Task<ClientResult<MembersV2ResponseMembersGet>> GetMemberInfo4Async( System.Int64 id, System.String fields = default, System.Nullable<System.Boolean> metadata = default, CancellationToken cancellation_token = default )
        {
            var query_params = new Dictionary<System.String, object>() { { "fields", fields }, { "metadata", metadata } };
            return _httpClient.GetAsync<MembersV2ResponseMembersGet>( BuildUrlPath( $"v2/members/{id}", query_params ), cancellation_token );
        }

        public Task<ClientResult<MembersV2ResponseMembersSearch>> ListMembersAsync( System.Int64 id, System.Nullable<System.Int32> limit = default, System.Nullable<System.Int32> page = default, System.String sort = default, System.String expand = default, System.String fields = default, System.Nullable<System.Boolean> metadata = default, System.String suppress_response_codes = default, CancellationToken cancellation_token = default )
        {
            var query_params = new Dictionary<System.String, object>() { { "limit", limit }, { "page", page }, { "sort", sort }, { "expand", expand }, { "fields", fields }, { "metadata", metadata }, { "suppress_response_codes", suppress_response_codes } };
            return _httpClient.GetAsync<MembersV2ResponseMembersSearch>( BuildUrlPath( $"v2/members/{id}/members", query_params ), cancellation_token );
        }

        public Task<ClientResult<NicknamesV2Empty>> UpdateNicknameAsync( System.Int64 id, UpdateNicknameRequest body, CancellationToken cancellation_token = default )
        {
            if( body == null )
            {
                throw new ArgumentNullException("body");
            }

            return _httpClient.PutAsync<UpdateNicknameRequest, NicknamesV2Empty>( $"v2/nodes/{id}/nicknames", body, ContentType.FormUrlEncoded, cancellation_token );
        }

        public Task<ClientResult<NodesV2ResponseElement>> GetNode2Async( System.Int64 id, System.String actions = default, System.Nullable<System.Boolean> perspective = default, System.String fields = default, System.String expand = default, System.String metadata = default, System.String state = default, System.String suppress_response_codes = default, System.Nullable<System.Int64> reference_id = default, CancellationToken cancellation_token = default )
        {
            var query_params = new Dictionary<System.String, object>() { { "actions", actions }, { "perspective", perspective }, { "fields", fields }, { "expand", expand }, { "metadata", metadata }, { "state", state }, { "suppress_response_codes", suppress_response_codes }, { "reference_id", reference_id } };
            return _httpClient.GetAsync<NodesV2ResponseElement>( BuildUrlPath( $"v2/nodes/{id}", query_params ), cancellation_token );
        }

        public Task<ClientResult<NodesV2Empty>> DeleteNode2Async( System.Int64 id, CancellationToken cancellation_token = default )
        {
            return _httpClient.DeleteAsync<NodesV2Empty>( $"v2/nodes/{id}", cancellation_token );
        }

        public Task<ClientResult<System.IO.Stream>> GetContent3Async( System.Int64 id, System.String suppress_response_codes = default, CancellationToken cancellation_token = default )
        {
            var query_params = new Dictionary<System.String, object>() { { "suppress_response_codes", suppress_response_codes } };
            return _httpClient.GetStreamAsync( BuildUrlPath( $"v2/nodes/{id}/content", query_params ), cancellation_token );
        }

        public Task<ClientResult<NodesBrowseResult2>> GetSubnodes2Async( System.Int64 id, System.Collections.Generic.IEnumerable<System.String> where_type = default, System.String where_name = default, System.String where_facet = default, System.Collections.Generic.IEnumerable<System.String> where_status = default, System.String actions = default, System.String sort = default, System.Nullable<System.Int32> page = default, System.Nullable<System.Int32> limit = default, System.Nullable<System.Boolean> show_hidden = default, System.String fields = default, System.String expand = default, System.String metadata = default, System.String state = default, System.String suppress_response_codes = default, CancellationToken cancellation_token = default )
        {
            var query_params = new Dictionary<System.String, object>() { { "where_type", where_type }, { "where_name", where_name }, { "where_facet", where_facet }, { "where_status", where_status }, { "actions", actions }, { "sort", sort }, { "page", page }, { "limit", limit }, { "show_hidden", show_hidden }, { "fields", fields }, { "expand", expand }, { "metadata", metadata }, { "state", state }, { "suppress_response_codes", suppress_response_codes } };
            return _httpClient.GetAsync<NodesBrowseResult2>( BuildUrlPath( $"v2/nodes/{id}/nodes", query_params ), cancellation_token );
        }

        public Task<ClientResult<PermissionsV2ResponsePermission>> GetNodePermissionEffectiveAsync( System.Int64 id, System.Int64 right_id, System.String fields = default, System.String expand = default, System.String metadata = default, System.String suppress_response_codes = default, CancellationToken cancellation_token = default )
        {
            var query_params = new Dictionary<System.String, object>() { { "fields", fields }, { "expand", expand }, { "metadata", metadata }, { "suppress_response_codes", suppress_response_codes } };
            return _httpClient.GetAsync<PermissionsV2ResponsePermission>( BuildUrlPath( $"v2/nodes/{id}/permissions/effective/{right_id}", query_params ), cancellation_token );
        }

        public Task<ClientResult<SearchSearchInfo>> GetRegionsInfo2Async( GetRegionsInfoV2Request body, CancellationToken cancellation_token = default )
        {
            if( body == null )
            {
                throw new ArgumentNullException("body");
            }

            return _httpClient.PostAsync<GetRegionsInfoV2Request, SearchSearchInfo>( "v2/search", body, ContentType.FormUrlEncoded, cancellation_token );
        }

        /// <summary>
        /// The id is a string, so it is joined into the path unescaped; an empty or null id throws
        /// before any request.
        /// </summary>
        public Task<ClientResult<VersionsLatestVersionInfo>> GetLatestVersionAsync( System.String id, System.String fields = default, System.String expand = default, System.String expand_fields = default, System.String suppress_response_codes = default, CancellationToken cancellation_token = default )
        {
            if( string.IsNullOrEmpty( id ) )
            {
                throw new ArgumentNullException("id");
            }

            var query_params = new Dictionary<System.String, object>() { { "fields", fields }, { "expand", expand }, { "expand_fields", expand_fields }, { "suppress_response_codes", suppress_response_codes } };
            return _httpClient.GetAsync<VersionsLatestVersionInfo>( BuildUrlPath( "v1/nodes/" + id + "/versions/latest", query_params ), cancellation_token );
        }

        public Task<ClientResult<VolumesBrowseVolumes2>> GetVolumes2Async( System.String actions = default, System.String fields = default, System.String expand = default, System.String metadata = default, System.String suppress_response_codes = default, CancellationToken cancellation_token = default )
        {
            var query_params = new Dictionary<System.String, object>() { { "actions", actions }, { "fields", fields }, { "expand", expand }, { "metadata", metadata }, { "suppress_response_codes", suppress_response_codes } };
            return _httpClient.GetAsync<VolumesBrowseVolumes2>( BuildUrlPath( "v2/volumes", query_params ), cancellation_token );
        }
    }
}
