using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace VelviNix.FinancialsApis;

/// <summary>
/// Base type for paged API collection responses.
/// </summary>
/// <typeparam name="TRecord">The type of the object containing the actual data.</typeparam>
/// <typeparam name="T">The type of collection item.</typeparam>
public class ApiCollection<TRecord, T> : IApiCollection<T>, IAsyncDisposable where TRecord : T
{
  /// <summary>
  /// The enumerator is created once in the constructor and shared by every paging method, so the
  /// collection can be walked only once; a second ToListAsync or ToAsyncEnumerable call continues
  /// from where the last one stopped.
  /// </summary>
  private readonly IAsyncEnumerator<CollectionResponse<TRecord>> _source;

  /// <summary>
  /// Initialises a new instance of the ApiCollection type.
  /// </summary>
  /// <param name="source">Enumerable that yields pages of records retrieved from the server.</param>
  public ApiCollection(IAsyncEnumerable<CollectionResponse<TRecord>> source)
  {
    _source = source.GetAsyncEnumerator();
  }

  /// <summary>
  /// Retrieves the first page and advances the result set pointer.
  /// </summary>
  /// <param name="cancellation_token">A CancellationToken to observe while waiting for the task to complete.</param>
  /// <exception cref="OperationCanceledException">
  /// The cancellation token was cancelled. This exception is stored into the returned task.
  /// </exception>
  /// <exception cref="ApiException">
  /// The response status code does not indicate success.
  /// This exception is stored into the returned task.
  /// </exception>
  /// <returns>A task that on completion indicates a boolean value.
  /// This value is true if a page was retrieved, otherwise false is returned.</returns>
  public async Task<bool> GetFirstPageAsync(CancellationToken cancellation_token)
  {
    // The token is checked only before moving; it is not passed to MoveNextAsync, so a fetch
    // already in progress is not cancelled by it.
    cancellation_token.ThrowIfCancellationRequested();

    // Move to the first page.
    if (await _source.MoveNextAsync().ConfigureAwait(false))
    {
      PageNumber = 1;
      // A page whose DataSet is null leaves Items null rather than empty, which is why the
      // enumerating methods check for null.
      Items = _source.Current.DataSet?.Cast<T>().ToArray();
      // TotalCount is read from the first page only; later pages never update it.
      TotalCount = _source.Current.TotalRecordCount;
      return true;
    }

    return false;
  }

  /// <summary>
  /// Retrieves the next page and advances the result set pointer.
  /// </summary>
  /// <param name="cancellation_token">A CancellationToken to observe while waiting for the task to complete.</param>
  /// <exception cref="OperationCanceledException">
  /// The cancellation token was cancelled. This exception is stored into the returned task.
  /// </exception>
  /// <exception cref="ApiException">
  /// The response status code does not indicate success.
  /// This exception is stored into the returned task.
  /// </exception>
  /// <returns>A task that on completion indicates a boolean value.
  /// This value is true if another page was retrieved, otherwise false is returned.</returns>
  public async Task<bool> GetNextPageAsync(CancellationToken cancellation_token)
  {
    cancellation_token.ThrowIfCancellationRequested();

    // Move to the next page.
    if (await _source.MoveNextAsync().ConfigureAwait(false))
    {
      // PageNumber is one-based and counts pages consumed from the shared enumerator, so it only
      // matches the server page if GetFirstPageAsync was called first.
      ++PageNumber;

      // Update the items of the current page.
      Items = _source.Current.DataSet?.Cast<T>().ToArray();
      return true;
    }

    return false;
  }

  /// <summary>
  /// Returns an iterator that yields the entire collection.
  /// </summary>
  /// <param name="cancellation_token">A CancellationToken to observe while waiting for the task to complete.</param>
  /// <exception cref="OperationCanceledException">
  /// The cancellation token was cancelled. This exception is stored into the returned task.
  /// </exception>
  /// <exception cref="ApiException">
  /// The response status code does not indicate success.
  /// This exception is stored into the returned task.
  /// </exception>
  public async IAsyncEnumerable<T> ToAsyncEnumerable(
    [System.Runtime.CompilerServices.EnumeratorCancellation] CancellationToken cancellation_token = default)
  {
    cancellation_token.ThrowIfCancellationRequested();

    // Move to the first page of items.
    if (await GetFirstPageAsync(cancellation_token).ConfigureAwait(false))
    {
      // Items stays null when the page carried no DataSet, so that page contributes no items.
      if (Items is not null)
      {
        foreach (T item in Items)
          yield return item;
      }

      // Move to the next page.
      while (await GetNextPageAsync(cancellation_token).ConfigureAwait(false))
      {
        if (Items is not null)
        {
          foreach (T item in Items)
            yield return item;
        }
      }
    }
  }

  /// <summary>
  /// Copies the complete collection into a memory-backed list.
  /// </summary>
  /// <param name="cancellation_token">A CancellationToken to observe while waiting for the task to complete.</param>
  /// <returns>A List that contains the complete collection.</returns>
  /// <exception cref="OperationCanceledException">
  /// The cancellation token was cancelled. This exception is stored into the returned task.
  /// </exception>
  /// <exception cref="ApiException">
  /// The response status code does not indicate success.
  /// This exception is stored into the returned task.
  /// </exception>
  public async Task<List<T>> ToListAsync(CancellationToken cancellation_token = default)
  {
    // An empty source yields an empty list, not null.
    List<T> list = new List<T>();

    // Move to the first page of items.
    if(await GetFirstPageAsync(cancellation_token).ConfigureAwait(false))
    {
      if (Items is not null)
        list.AddRange(Items);

      // Move to the next page.
      while (await GetNextPageAsync(cancellation_token).ConfigureAwait(false))
      {
        if (Items is not null)
          list.AddRange(Items);
      }
    }

    return list;
  }

  /// <summary>
  /// A System.Threading.Tasks.ValueTask that will complete when the asynchronous dispose operation has completed.
  /// </summary>
  public ValueTask DisposeAsync() => _source.DisposeAsync();

  /// <summary>
  /// Zero until the first page has been retrieved.
  /// </summary>
  public int PageNumber { get; private set; }

  public IEnumerable<T> Items { get; private set; }

  public int TotalCount { get; private set; }
}
