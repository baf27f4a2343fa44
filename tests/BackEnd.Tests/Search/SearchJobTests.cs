/*
 * Exercises the search service through SearchFactory: each test clears the index, adds queues and
 * items with JSON metadata, indexes them by queueing, processing or a full rebuild, then checks
 * query results and status counts. The tests share the "Search index" collection with the query
 * tests, so xUnit runs them one at a time against the same index folder on disk. One test gives a
 * derived host a database interceptor whose first reader query returns no rows, so that the item's
 * file records are missing on the first lookup.
 */
using System.Data;
using System.Data.Common;
using Lucene.Net.Index;
using Microsoft.AspNetCore.TestHost;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Diagnostics;
using Microsoft.Extensions.DependencyInjection;
using PriraTor.WebApps.FileManagement.Infrastructure.EF;
using PriraTor.WebApps.Search;
using static PriraTor.WebApps.Search.SearchService;

namespace BackEnd.Tests.Search;

[Collection("Search index")]
public class SearchJobTests
{
    /// <summary>
    /// Passing an empty queue list searches every queue, and the names are sorted so the comparison
    /// does not depend on result order.
    /// </summary>
    static async Task<string[]> Names(SearchFactory f, string query) =>
        (await f.Search.ExecuteSearch(query, new())).Select(r => r.Name).OrderBy(n => n).ToArray();

    [Fact]
    public async Task Queued_items_are_indexed_and_counted()
    {
        using var f = new SearchFactory();
        f.Search.ClearIndex();
        var queue = f.AddQueue();
        // Of these five items, only Report and Letter are expected in the index. Letter's year is
        // the string "2024", yet it still matches 2024. Orphan has no stored file, Twice uses one
        // key twice, and the random id has no item in the read model.
        var ids = new[]
        {
            f.AddItem(queue, "Report", true, """{"id":"year","value":2024}"""),
            f.AddItem(queue, "Letter", true, """{"id":"year","value":"2024"}"""),
            f.AddItem(queue, "Orphan", false, """{"id":"year","value":2024}"""),                             // no stored file
            f.AddItem(queue, "Twice", true, """{"id":"year","value":2024}""", """{"id":"year","value":2025}"""), // one key twice
            Guid.NewGuid()                                                                                    // not in the read model
        };
        foreach (var id in ids)
            f.Search.QueueItem(id, null);
        Assert.Equal(5, (await f.Search.GetStatus()).QueuedItemCount);

        await f.Search.IndexQueuedItems();

        var status = await f.Search.GetStatus();
        // After indexing, two items are in the index and one stays queued: the id that is not in
        // the read model.
        Assert.Equal((ServiceStatus.Ready, 2, 1), (status.CurrentStatus, status.IndexItemCount, status.QueuedItemCount));
        Assert.Equal(2, f.Search.GetNumberOfIndexedItems());
        Assert.Equal(new[] { "Letter", "Report" }, await Names(f, "metadata.year:2024"));
    }

    [Fact]
    public async Task ProcessItem_indexes_an_item_again_in_place()
    {
        using var f = new SearchFactory();
        f.Search.ClearIndex();
        var id = f.AddItem(f.AddQueue(), "Memo", true, """{"id":"state","value":"Draft"}""");
        await f.Search.ProcessItem(id);
        Assert.Equal(new[] { "Memo" }, await Names(f, "metadata.state:draft"));

        using (var scope = f.Services.CreateScope())
        {
            var files = scope.ServiceProvider.GetRequiredService<FileStorageContext>();
            (await files.Files.Include(x => x.Metadata).SingleAsync()).Metadata[0].Value = """{"id":"state","value":"Final"}"""u8.ToArray();
            await files.SaveChangesAsync();
        }
        await f.Search.ProcessItem(id);

        // The old term is gone, so processing an item again replaces its index entry instead of
        // adding a second one.
        Assert.Empty(await Names(f, "metadata.state:draft"));
        Assert.Equal(new[] { "Memo" }, await Names(f, "metadata.state:final"));
    }

    [Fact]
    public async Task A_batch_whose_file_records_are_missed_at_first_is_indexed_after_the_reload()
    {
        using var f = new SearchFactory();
        f.Search.ClearIndex();
        var id = f.AddItem(f.AddQueue(), "Memo", true, """{"id":"state","value":"Draft"}""");
        // A second host whose file storage context gets the interceptor, while the queue and item
        // already added stay as they are.
        using var host = f.WithWebHostBuilder(b => b.ConfigureTestServices(s =>
            s.ConfigureDbContext<FileStorageContext>(o => o.AddInterceptors(new FirstLookFindsNothing()))));

        await host.Services.GetRequiredService<SearchService>().ProcessItem(id);

        // The query goes through the original factory, which reads the same index the derived host
        // wrote.
        Assert.Equal(new[] { "Memo" }, await Names(f, "metadata.state:draft"));
    }

    /// <summary>The file store before a batch's file records are written: its first answer is empty.</summary>
    class FirstLookFindsNothing : DbCommandInterceptor
    {
        /// <summary>
        /// Set on the first reader command, so only that command is suppressed and every later
        /// command runs normally.
        /// </summary>
        bool _looked;

        public override ValueTask<InterceptionResult<DbDataReader>> ReaderExecutingAsync(DbCommand command, CommandEventData eventData,
            InterceptionResult<DbDataReader> result, CancellationToken cancellationToken = default)
        {
            if (_looked)
                return new(result);
            _looked = true;
            // Returns an empty DataTable's reader in place of running the query, so the file
            // records lookup finds no rows.
            return new(InterceptionResult<DbDataReader>.SuppressWithResult(new DataTable().CreateDataReader()));
        }
    }

    [Fact]
    public async Task IndexAllItems_builds_a_missing_or_empty_index_only()
    {
        using var f = new SearchFactory();
        var queue = f.AddQueue();
        f.AddItem(queue, "One", true, """{"id":"k","value":"alpha"}""");
        f.AddItem(queue, "Two", true, """{"id":"k","value":"beta"}""");
        f.Search.ClearIndex();
        // Deleting the index folder leaves no index at all, which is a different case from an
        // empty one.
        Directory.Delete("App_Data/_internal/search/ewa_search_index", true);
        Assert.Throws<IndexNotFoundException>(() => f.Search.GetNumberOfIndexedItems());
        // Status reports 0 for a missing index, while GetNumberOfIndexedItems throws
        // IndexNotFoundException.
        Assert.Equal(0, (await f.Search.GetStatus()).IndexItemCount);
        Assert.Empty(await Names(f, "metadata.k:*"));
        f.Search.QueueItem(Guid.NewGuid(), null); // not in the read model: stays queued

        // Runs the rebuild on a separate task and fails the test if it takes longer than 30
        // seconds.
        await Task.Run(f.Search.IndexAllItems).WaitAsync(TimeSpan.FromSeconds(30));
        var status = await f.Search.GetStatus();
        // The rebuild indexes the two items, and the queued id that is not in the read model adds
        // nothing.
        Assert.Equal((ServiceStatus.Ready, 2, 2), (status.CurrentStatus, status.IndexItemCount, status.RebuildCountTotal));

        f.AddItem(queue, "Three", true, """{"id":"k","value":"gamma"}""");
        await f.Search.IndexAllItems();
        // The index is neither missing nor empty, so this rebuild skips the new item Three.
        Assert.Equal(2, f.Search.GetNumberOfIndexedItems());
        f.Search.ClearIndex();
        // After ClearIndex, the rebuild picks up all three items.
        await f.Search.IndexAllItems();
        Assert.Equal(new[] { "One", "Three", "Two" }, await Names(f, "metadata.k:*"));
    }

    [Fact]
    public async Task ClearIndex_empties_the_index()
    {
        using var f = new SearchFactory();
        f.Search.ClearIndex();
        await f.Search.ProcessItem(f.AddItem(f.AddQueue(), "Memo", true, """{"id":"state","value":"Draft"}"""));
        Assert.Equal(1, f.Search.GetNumberOfIndexedItems());

        f.Search.ClearIndex();

        // The count is 0, not an IndexNotFoundException, so clearing empties the index but keeps
        // it in place.
        Assert.Equal(0, f.Search.GetNumberOfIndexedItems());
        Assert.Empty(await Names(f, "metadata.state:draft"));
    }
}
