using System.Threading;
using System.Threading.Tasks;
using AlraVia.ContentServer.Rest.Api.Models.Ecm;
using AlraVia.ContentServer.Rest.Api.Models.Upload;

namespace AlraVia.ContentServer.Rest.Api.Clients;

/// <summary>
/// Records management operations. Each call returns a ClientResult, so failures show up in its
/// status and are not thrown.
/// </summary>
public interface IRecordsManagementClient
{
    /// <summary>
    /// Applies a RM classification to a node.
    /// </summary>
    /// <param name="id">Node ID of the node to be classified.</param>
    /// <param name="body">Details of the RM classification to apply.</param>
    /// <param name="cancellation_token">The cancellation token to cancel operation.</param>
    Task<ClientResult> AddRMClassificationsAsync(long id, ApplyRmClassificationRequest body = null, CancellationToken cancellation_token = default);

    /// <summary>
    /// Assigns a security clearance to a content server user.
    /// </summary>
    /// <param name="id">The unique identifier of the content server user.</param>
    /// <param name="body">Details of the clearance being assigned.</param>
    /// <param name="cancellation_token">The cancellation token to cancel operation.</param>
    Task<ClientResult> UpdateSecurityClearanceAsync(string id, UpdateSecurityClearanceRequest body, CancellationToken cancellation_token = default);

    /// <summary>
    /// Updates the security level of a content bundle (zip file) created through Content Server record export.
    /// </summary>
    /// <param name="body">The details of the request of the change to make to the content bundle.</param>
    /// <param name="cancellation_token">The cancellation token to cancel operation.</param>
    Task<ClientResult> UpdateSecurityClearanceLevelAsync(UpdateSecurityLevelRequest body = null, CancellationToken cancellation_token = default);

    /// <summary>
    /// Assigns supplemental markings to a Content Server user.
    /// </summary>
    /// <param name="body">The details of the marking/s being assigned.</param>
    /// <param name="cancellation_token">The cancellation token to cancel operation.</param>
    Task<ClientResult> UpdateSupplementalMarkingsAsync(UpdateSupplementalMarkingsRequest body, CancellationToken cancellation_token = default);

    /// <summary>
    /// Gets a list of security clearance levels associated to a user.
    /// </summary>
    /// <param name="userID">The unique identifier of the user.</param>
    /// <param name="cancellation_token">The cancellation token to cancel operation.</param>
    Task<ClientResult<ClearanceLevelsResponse>> SecurityclearancelevelGET2Async(long userID, CancellationToken cancellation_token = default);

    /// <summary>
    /// Gets a list of supplemental markings associated to a user.
    /// </summary>
    /// <param name="userID">The unique identifier of the user.</param>
    /// <param name="cancellation_token">The cancellation token to cancel operation.</param>
    Task<ClientResult<SupplementalMarkingsResponse>> SupplementalmarkingsGET2Async(long userID, CancellationToken cancellation_token = default);

    /// <summary>
    /// Add classification[s] to an classifiable item.
    /// </summary>
    /// <param name="id">Node ID of the node to be classified.</param>
    /// <param name="body">Add Classification IDs Request for Upload.</param>
    /// <param name="cancellation_token">The cancellation token to cancel operation.</param>
    Task<ClientResult> AddClassificationsToNodeAsync(long id, AddClassificationIdsRequest body, CancellationToken cancellation_token = default);
}
