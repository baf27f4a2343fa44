using GarmeNix.Api.Models;

namespace GarmeNix.Api
{
	/// <summary>
	/// Used when paginating requests in order to receive a 'page' of items
	/// in one iteration. The paginating action returns an enumeration
	/// of <c>PageResult</c>, allowing an end-user to iterate through
	/// successive pages of items. The item range of each <c>PageResult</c>
	/// is also available for all usage scenarios.
	/// 
	/// <see cref="IPageResult{TResponse}" for further information"/>
	/// </summary>
	/// <typeparam name="TResult">The requested type</typeparam>
	internal sealed class PageResult<TResult> : IPageResult<TResult>
	{
		/// <summary>
		/// Content is default or null when the server answered 416 with no items.
		/// </summary>
		public required TResult Content { get; init; }
		/// <summary>
		/// ItemRange is null when the response had no Content-Range or when the requested range
		/// could not be satisfied.
		/// </summary>
		public required PageRange? ItemRange { get; init; }
		/// <summary>
		/// Paging continues only while this is true.
		/// </summary>
		public required bool HasMoreItems { get; init; }
	}
}
