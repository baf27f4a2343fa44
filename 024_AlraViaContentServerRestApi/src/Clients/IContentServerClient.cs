/*
 * Declares the Content Server operations the program calls: user and member lookups, draft
 * processes, node reads, browsing, deletion and content download, version info, fixed volume and
 * workspace lookups, permission checks, and document and folder creation or update. Every
 * asynchronous operation returns a ClientResult wrapping its typed payload, so the outcome and the
 * data travel together. Most operations take an optional cancellation token; the async permission
 * checks and the effective-permission lookup do not.
 */
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using AlraVia.ContentServer.Rest.Api.Models.Base;
using AlraVia.ContentServer.Rest.Api.Models.Upload;

namespace AlraVia.ContentServer.Rest.Api.Clients
{
    /// <summary>
    /// The Content Server endpoints from within the primary customer facing api that we need.
    /// </summary>
    public interface IContentServerClient
    {
      
        /// <summary>
        /// Fetches the current user's details; every filter argument is optional and defaults to
        /// null or unset.
        /// </summary>
        Task<ClientResult<AuthUserInfo>> GetCurrentUserInfoAsync(
            string fields = null,
            string expand = null,
            string expand_fields = null,
            bool? perspective = default,
            string suppress_response_codes = null,
            CancellationToken cancellation_token = default
            );

        /// <summary>
        /// Starts the draft process with the given id; the request body may be left null.
        /// </summary>
        Task<ClientResult<DraftprocessesDraftProcessPutV2EmptyResponse>> InitiateProcessAsync(
            long draftprocess_id, 
            InitiateProcessRequest body = null,
            CancellationToken cancellation_token = default
            );

        /// <summary>
        /// Unlike InitiateProcessAsync, this takes no draft process id, and its body is required.
        /// </summary>
        Task<ClientResult<DraftprocessesDraftProcessV2EmptyResponse>> CreateDraftProcessAsync(
            CreateDraftProcessRequest body, 
            CancellationToken cancellation_token = default);

        /// <summary>
        /// Searches members by type, e-mail or name, paged through limit and page; it returns the
        /// same result type as ListMembersAsync.
        /// </summary>
        Task<ClientResult<MembersV2ResponseMembersSearch>> SearchMember2Async(
            int? where_type = default, 
            string where_business_email = null, 
            string where_name = null, 
            string where_first_name = null, 
            string where_last_name = null, 
            int? limit = default, 
            int? page = default, 
            string sort = null, 
            string query = null, 
            string expand = null, 
            string fields = null, 
            bool? metadata = default, 
            string suppress_response_codes = null, 
            CancellationToken cancellation_token = default
            );

        Task<ClientResult<MembersV2ResponseMembersGet>> GetMemberInfo4Async(
            long id, 
            string fields = null, 
            bool? metadata = default, 
            CancellationToken cancellation_token = default
            );

        /// <summary>
        /// Lists members for the given id with the same paging and sorting options as
        /// SearchMember2Async.
        /// </summary>
        Task<ClientResult<MembersV2ResponseMembersSearch>> ListMembersAsync(
            long id, 
            int? limit = default, 
            int? page = default, 
            string sort = null, 
            string expand = null, 
            string fields = null, 
            bool? metadata = default, 
            string suppress_response_codes = null, 
            CancellationToken cancellation_token = default
            );
        
        Task<ClientResult<NicknamesV2Empty>> UpdateNicknameAsync(
            long id,
            UpdateNicknameRequest body,
            CancellationToken cancellation_token = default
            );

        /// <summary>
        /// Reads one node as a NodesV2ResponseElement, the same type returned by the volume getters
        /// and by document and folder creation.
        /// </summary>
        Task<ClientResult<NodesV2ResponseElement>> GetNode2Async(
            long id, 
            string actions = null, 
            bool? perspective = default, 
            string fields = null, 
            string expand = null, 
            string metadata = null, 
            string state = null, 
            string suppress_response_codes = null, 
            long? reference_id = default, 
            CancellationToken cancellation_token = default
            );

        Task<ClientResult<NodesV2Empty>> DeleteNode2Async(
            long id, 
            CancellationToken cancellation_token = default
            );

        /// <summary>
        /// The payload is a raw Stream rather than a deserialised model.
        /// </summary>
        Task<ClientResult<Stream>> GetContent3Async(
            long id, 
            string suppress_response_codes = null, 
            CancellationToken cancellation_token = default);


        /// <summary>
        /// Browses the children of node id; where_type and where_status accept several values each,
        /// while the other filters take a single value.
        /// </summary>
        Task<ClientResult<NodesBrowseResult2>> GetSubnodes2Async(
            long id, 
            IEnumerable<string> where_type = null, 
            string where_name = null, 
            string where_facet = null, 
            IEnumerable<string> where_status = null, 
            string actions = null, 
            string sort = null, 
            int? page = default, 
            int? limit = default, 
            bool? show_hidden = default, 
            string fields = null, 
            string expand = null, 
            string metadata = null, 
            string state = null, 
            string suppress_response_codes = null, 
            CancellationToken cancellation_token = default);

        /// <summary>
        /// Unlike the node methods, this identifies the item by a string id rather than a long.
        /// </summary>
        Task<ClientResult<VersionsLatestVersionInfo>> GetLatestVersionAsync(
            string id, 
            string fields = null, 
            string expand = null, 
            string expand_fields = null, 
            string suppress_response_codes = null, 
            CancellationToken cancellation_token = default);
               
        /// <summary>
        /// These four getters take no node id; each returns the node for one fixed volume or
        /// workspace.
        /// </summary>
        Task<ClientResult<NodesV2ResponseElement>> GetClassificationVolume(CancellationToken cancellation_token = default);

        Task<ClientResult<NodesV2ResponseElement>> GetCategoriesVolume(CancellationToken cancellation_token = default);

        Task<ClientResult<NodesV2ResponseElement>> GetEnterpriseWorkspace(CancellationToken cancellation_token = default);

        Task<ClientResult<NodesV2ResponseElement>> GetPersonalWorkspace(CancellationToken cancellation_token = default);

        /// <summary>
        /// Permission checks come in pairs: an async form taking node_id and current_user_id that
        /// yields a ClientResult of bool, and a sync form that tests a list of permission strings
        /// already fetched.
        /// </summary>
        Task<ClientResult<bool>> HasDeletePermission(long node_id,long current_user_id);

        bool HasDeletePermission(IList<string> permissions);

        Task<ClientResult<bool>> HasSeeContentsPermission(long node_id, long current_user_id);

        bool HasSeeContentsPermission(IList<string> permissions);

        Task<ClientResult<bool>> HasSeePermission(long node_id, long current_user_id);

        bool HasSeePermission(IList<string> permissions);

        Task<ClientResult<bool>> HasCreateNodePermission(long node_id, long current_user_id);

        bool HasCreateNodePermission(IList<string> permissions);

        /// <summary>
        /// The list of strings returned here has the type the sync permission checks accept, so one
        /// lookup can feed several checks.
        /// </summary>
        Task<ClientResult<List<string>>> GetEffectiveNodePermissions(long node_id, long current_user_id);

        /// <summary>
        /// Finds a child of parent_node_id by name and returns its properties model rather than the
        /// full response element.
        /// </summary>
        Task<ClientResult<NodesV2Properties>> GetNodeByName(long parent_node_id, string name, CancellationToken cancellation_token = default);

		/// <summary>
		/// Utilizes the provided content to create a document at the specified location.
		/// </summary>
		/// <param name="create_document_request">All the necessary data required to create a new document</param>
		/// <param name="upload_file">The file to be upload</param>
		/// <param name="cancellation_token">auto generated</param>
		/// <returns>Node Information (Metadata and Actions)</returns>
		Task<ClientResult<NodesV2ResponseElement>> CreateDocumentAsync(
            UploadRequest create_document_request,
            UploadFile upload_file,
            CancellationToken cancellation_token = default
            );

        /// <summary>
        /// Utilizes the provided content to create a folder node.
        /// </summary>
        /// <param name="create_folder_request">All the necessary data required to create a folder</param>
        /// <param name="cancellation_token">auto generated</param>
        /// <returns>Node Information (Metadata and Actions)</returns>
        Task<ClientResult<NodesV2ResponseElement>> CreateFolderAsync(
            UploadRequest create_folder_request,
            CancellationToken cancellation_token = default
       );

        /// <summary>
        /// Updates the document at node_id, taking the same request and file types as
        /// CreateDocumentAsync.
        /// </summary>
        Task<ClientResult<NodesV2ResponseElement>> UpdateDocumentAsync(
            long node_id,
            UploadRequest update_document_request,
            UploadFile upload_file,
            CancellationToken cancellation_token = default
       );
    }
}
