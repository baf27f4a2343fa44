using System;
using System.Threading.Tasks;

namespace PriraTor.Connectors.FinancialEdgeNxt.SkyApi;

/// <summary>
/// Delegate to fetch a single page of items from a paginated API endpoint.
/// </summary>
internal delegate PageResult<T> FetchPageDelegate<T>(int offset, int limit);

/// <summary>
/// Asynchronous delegate to fetch a single page of items from a paginated API endpoint.
/// </summary>
/// <typeparam name="T">The type of items returned in the page.</typeparam>
internal delegate Task<PageResult<T>> FetchPageAsyncDelegate<T>(int offset, int limit);
