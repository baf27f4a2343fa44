using PriraTor.WebApps.Administration.Infrastructure.Models.Pages;

namespace PriraTor.WebApps.Administration.Infrastructure.Pages.Indexing;

/// <summary>
/// An indexing page: serves the indexing queues of the listed queue types.
/// </summary>
public class LegacyIndexingPage : AppPage
{
    public List<QueueType> QueueTypes { get; set; } = new();
}

public class QueueType
{
    public Guid Id { get; set; }
}
