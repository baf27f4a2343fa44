using GarmeNix.Api.Models;

namespace GarmeNix.Api
{
    /// <summary>
    /// Represents a paged result.
    /// </summary>
    /// <typeparam name="TResult">The paged results' data.</typeparam>
    public interface IPageResult<TResult>
    {
        /// <summary>
        /// The result content.
        /// </summary>
        TResult Content { get; }

        /// <summary>
        /// The <see cref="PageRange"/> of the result, e.g. if HTTP header Content-Range: items 0-19/46 was returned the <see cref="PageRange"/>
        /// would represent PageRange (First: 0, Last: 19).
        /// </summary>
        PageRange ItemRange { get; }

        /// <summary>
        /// True if more items are available, else false.
        /// </summary>
        bool HasMoreItems { get; }
    }
}
