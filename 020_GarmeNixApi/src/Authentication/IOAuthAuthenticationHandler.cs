using System.Threading;
using System.Threading.Tasks;

namespace GarmeNix.Api.Authentication
{
    /// <summary>
    /// Provides mechanism to retrieve OAuth 2.0 bearer tokens and perform a possible invalidation of cached tokens.
    /// </summary>
    public interface IOAuthAuthenticationHandler
    {
        /// <summary>
        /// Retrieves an OAuth 2.0 bearer token.
        /// </summary>
        /// <param name="cancellationToken">A <see cref="CancellationToken"/> to observe while waiting for the request.</param>
        /// <returns>A string containing a token which can be used for Bearer authentication if successful.</returns>
        Task<string> GetAccessTokenAsync(CancellationToken cancellationToken);

        /// <summary>
        /// True if <see cref="InvalidateAsync"/> can be called to invalidate stored access token cache and force a new token to be retrieved,
        /// else false.
        /// </summary>
        bool CanBeInvalidated { get; }

        /// <summary>
        /// Invalidates the stored access token cache. Prior to calling, <see cref="CanBeInvalidated"/> should be queried to
        /// determine whether this is possible.
        /// </summary>
        /// <param name="cancellationToken">A <see cref="CancellationToken"/> to observe while waiting for the request.</param>
        /// <returns>A <see cref="Task"/> representing the invalidation if successful.</returns>
        /// <exception cref="System.NotSupportedException">Thrown when <see cref="CanBeInvalidated"/> is false and <see cref="InvalidateAsync"/>
        /// is called</exception>
        Task InvalidateAsync(CancellationToken cancellationToken);
    }
}
