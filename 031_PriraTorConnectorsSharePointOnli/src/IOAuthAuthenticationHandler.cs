using System;
using System.Threading;
using System.Threading.Tasks;

namespace PriraTor.Connectors.SharePointOnline.Client
{
    /// <summary>
    /// Handler for OAuth authentication tasks including obtaining a valid access token
    /// to the SharePoint API and invalidating a previously obtained access token.
    /// </summary>
    public interface IOAuthAuthenticationHandler
    {
        /// <summary>
        /// Retrieves an access token to be used for implicitly authenticating a request
        /// to the SharePoint API.
        /// </summary>
        /// <param name="cancellationToken">Observes a cancellation token which can be used
        /// for aborting the operation.</param>
        /// <returns>Returns the access token needed for implicitly authenticating requests
        /// to the SharePoint API.</returns>
        Task<string> GetAccessTokenAsync(CancellationToken cancellationToken);

        /// <summary>
        /// Determines whether the current access token used for implicitly authenticating
        /// requests to the SharePoint API can be invalidated.
        /// </summary>
        bool CanBeInvalidated { get; }

        /// <summary>
        /// Invalidates the current access token used for implicitly authenticating requests
        /// to the SharePoint API.
        /// </summary>
        /// <param name="cancellationToken">Observes a cancellation token which can be used
        /// for aborting the operation.</param>
        /// <returns>A task which publishes the result of the operation.</returns>
        /// <exception cref="ArgumentException">If <see cref="CanBeInvalidated"/> is <c>false</c>.</exception>
        Task InvalidateAsync(CancellationToken cancellationToken);
    }
}
