using AlraVia.ContentServer.Rest.Api.Clients;
using AlraVia.ContentServer.Rest.Api.Models.Ecm;
using AlraVia.ContentServer.Rest.Api.Models.Upload;
using System;
using System.Threading;
using System.Threading.Tasks;

#pragma warning disable

namespace AlraVia.ContentServer.Rest.Api.Clients
{
    /// <summary>
    /// Each method maps one records-management endpoint onto the shared ApiClient and adds no retry
    /// or caching.
    /// </summary>
    internal class RecordsManagementClient : IRecordsManagementClient
    {

        /// <summary>
        /// Add Classifications to node
        /// </summary>
        /// <param name="id">ID of the node</param>
        /// <param name="body">Description of the classifications to add</param>
        /// <param name="cancellation_token">The cancellation token to cancel operation.</param>
        public async Task<ClientResult> AddClassificationsToNodeAsync(
            long id,
            AddClassificationIdsRequest body,
            CancellationToken cancellation_token = default)
        {
            // The node ID goes straight into the path, and the request goes as multipart with no
            // file, so only the JSON body part is sent.
            return (ClientResult) await _httpClient.PostAsync<AddClassificationIdsRequest, object>(
                $"v1/nodes/{id}/classifications",
                body,
                null,
                cancellation_token).ConfigureAwait(false);
        }
        private ApiClient _httpClient;
        /// <summary>
        /// Initializes a new instance of the <see cref="RecordsManagementClient" /> class.
        /// </summary>
        /// <param name="httpClient">The client used to send the requests.</param>
        public RecordsManagementClient(ApiClient httpClient)
        {
            _httpClient = httpClient;
        }


        /// <summary>
        /// Add a classification and RM classification protection settings to a node.
        /// </summary>
        /// <param name="id">ID of the node</param>
        /// <param name="cancellation_token">The cancellation token to cancel operation.</param>
        public Task<ClientResult> AddRMClassificationsAsync(long id, ApplyRmClassificationRequest body = default, CancellationToken cancellation_token = default)
        {
            // The body defaults to null and is sent form-url-encoded; no null check happens before
            // the call.
            return
            _httpClient.PostWithoutResultAsync<ApplyRmClassificationRequest>($"v1/nodes/{id}/rmclassifications", body, ContentType.FormUrlEncoded, cancellation_token);
        }



        /// <summary>
        /// Updates security clearance information for a selected node.
        /// </summary>
        /// <param name="cancellation_token">The cancellation token to cancel operation.</param>
        public Task<ClientResult> UpdateSecurityClearanceAsync(string id, UpdateSecurityClearanceRequest body, CancellationToken cancellation_token = default)
        {
            // An empty ID is rejected as well, because it would produce the path
            // "v1/nodes//securityclearances".
            if (string.IsNullOrEmpty(id))
            {
                throw new ArgumentNullException("id");
            }

            if (body is null)
            {
                throw new ArgumentNullException("body");
            }

            // The ID is joined into the path as raw text, so any reserved URL characters in it
            // reach the server as they are.
            return
            _httpClient.PutWithoutResultAsync<UpdateSecurityClearanceRequest>($"v1/nodes/" + id + "/securityclearances", body, ContentType.FormUrlEncoded, cancellation_token);
        }



        /// <summary>
        /// Updates the security clearance level.
        /// </summary>
        /// <param name="cancellation_token">The cancellation token to cancel operation.</param>
        public Task<ClientResult> UpdateSecurityClearanceLevelAsync(UpdateSecurityLevelRequest body = default, CancellationToken cancellation_token = default)
        {
            // The body defaults to null and is posted form-url-encoded to a fixed route with no
            // node or user segment.
            return
            _httpClient.PostWithoutResultAsync<UpdateSecurityLevelRequest>($"v1/UpdateSecurityClearanceLevel", body, ContentType.FormUrlEncoded, cancellation_token);
        }



        /// <summary>
        /// UpdateSupplementalMarkingsAsync
        /// </summary>
        public Task<ClientResult> UpdateSupplementalMarkingsAsync(UpdateSupplementalMarkingsRequest body, CancellationToken cancellation_token = default)
        {
            // A null body is rejected here, before any request is built.
            if (body is null)
            {
                throw new ArgumentNullException("body");
            }

            return _httpClient.PostWithoutResultAsync<UpdateSupplementalMarkingsRequest>(
                $"v1/UpdateSupplementalMarkings",
                body,
                ContentType.FormUrlEncoded,
                cancellation_token);
        }
        /// <summary>
        /// Retrieves all available Security Clearance Levels
        /// </summary>
        /// <param name="userID">- identification number of the user</param>
        /// <param name="cancellation_token">The cancellation token to cancel operation.</param>
        /// <returns>List of security clearance levels available per user, in the tenant</returns>
        public Task<ClientResult<ClearanceLevelsResponse>> SecurityclearancelevelGET2Async(long userID, CancellationToken cancellation_token = default)
        {
            // This is a v2 route, unlike the v1 node routes above; the user ID is formatted into
            // the path as a number.
            return _httpClient.GetAsync<ClearanceLevelsResponse>(
                $"v2/members/usersecurity/{userID}/securityclearancelevel", cancellation_token);
        }


        /// <summary>
        /// Retrieves all available Supplemental Markings
        /// </summary>
        /// <param name="userID">- identification number of the user</param>
        /// <param name="cancellation_token">The cancellation token to cancel operation.</param>
        /// <returns>List of supplemental markings  available per user,  in the tenant</returns>
        public Task<ClientResult<SupplementalMarkingsResponse>> SupplementalmarkingsGET2Async(long userID, CancellationToken cancellation_token = default)
        {
            return _httpClient.GetAsync<SupplementalMarkingsResponse>(
                $"v2/members/usersecurity/{userID}/supplementalmarkings", cancellation_token);
        }
    }
}
