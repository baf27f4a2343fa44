using System.Threading;
using System.Threading.Tasks;
using GarmeNix.Api.Models;

namespace GarmeNix.Api
{
    /// <summary>
    /// Encapsulates an API request which includes an <see cref="IPageRequest"/> and returns an <see cref="IPageResult{T}"/>.
    /// </summary>
    /// <remarks>
    /// The type parameter <typeparamref name="T"/> represents the Results type, e.g. response.Results would be of type <typeparamref name="T"/>.
    /// </remarks>
    /// <typeparam name="T">The type of Results expected from the API response.</typeparam>
    internal interface IPageRequestHandler<T>
    {
        /// <summary>
        /// The number of items in an individual page.
        /// </summary>
        int PageSize { get; }

        /// <summary>
        /// Performs the API request and returns an <see cref="IPageResult{T}"/>.
        /// </summary>
        /// <param name="pageRange">The <see cref="PageRange"/> which to request.</param>
        /// <param name="cancellationToken">A <see cref="CancellationToken"/> to observe while waiting for the request.</param>
        /// <returns>An <see cref="IPageResult{T}"/>.</returns>
        Task<IPageResult<T>> SendAsync(PageRange pageRange, CancellationToken cancellationToken);
    }
}
