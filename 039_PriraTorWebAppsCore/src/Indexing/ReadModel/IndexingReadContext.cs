using Microsoft.EntityFrameworkCore;

namespace PriraTor.WebApps.Indexing.ReadModel;

/// <summary>
/// The read side of indexing: the queues and the items queued in them.
/// </summary>
public class IndexingReadContext : DbContext
{
    public IndexingReadContext(DbContextOptions<IndexingReadContext> options) : base(options)
    {
    }

    public DbSet<IndexingItem> Items { get; set; }
    public DbSet<IndexingQueue> Queues { get; set; }
}

public class IndexingQueue
{
    public Guid Id { get; set; }
    /// <summary>The queue's type; indexing pages list the types they serve.</summary>
    public Guid TypeId { get; set; }
}

public class IndexingItem
{
    public Guid Id { get; set; }
    public Guid QueueId { get; set; }
    public IndexingQueue Queue { get; set; }
}
