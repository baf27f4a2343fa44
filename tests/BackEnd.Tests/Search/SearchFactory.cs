using System.Text;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.DependencyInjection;
using PriraTor.WebApps.FileManagement.Infrastructure.EF;
using PriraTor.WebApps.FileManagement.Infrastructure.EF.Dto;
using PriraTor.WebApps.Indexing.ReadModel;
using PriraTor.WebApps.Search;

namespace BackEnd.Tests.Search;

/// <summary>
/// The program with its stores in a temporary folder, and a way to put items (with their stored
/// file and its metadata, as JSON) into the indexing read model and the file store. The index
/// itself is one folder for the whole test run: tests that use it share the collection below.
/// </summary>
public class SearchFactory : ProgramFactory
{
    readonly string _dir = Directory.CreateTempSubdirectory("search").FullName;
    static int _metadataIds;

    public SearchService Search => Services.GetRequiredService<SearchService>();

    public Guid AddQueue()
    {
        using var scope = Services.CreateScope();
        var db = scope.ServiceProvider.GetRequiredService<IndexingReadContext>();
        var queue = new IndexingQueue { Id = Guid.NewGuid(), TypeId = Guid.NewGuid() };
        db.Queues.Add(queue);
        db.SaveChanges();
        return queue.Id;
    }

    /// <summary>An item of the queue; storedFile false leaves its file out of the file store.</summary>
    public Guid AddItem(Guid queueId, string name, bool storedFile = true, params string[] metadataJson)
    {
        using var scope = Services.CreateScope();
        var file = new StoredFileDto { Id = Guid.NewGuid() };
        file.Metadata.AddRange(metadataJson.Select(json => new StoredFileMetadataDto
        {
            // ascending, so the file store gives an item's values back in the order given
            Id = Guid.Parse($"{Interlocked.Increment(ref _metadataIds):x8}-0000-0000-0000-000000000000"),
            Value = Encoding.UTF8.GetBytes(json)
        }));
        if (storedFile)
        {
            var files = scope.ServiceProvider.GetRequiredService<FileStorageContext>();
            files.Files.Add(file);
            files.SaveChanges();
        }
        var db = scope.ServiceProvider.GetRequiredService<IndexingReadContext>();
        var item = new IndexingItem { Id = Guid.NewGuid(), QueueId = queueId, File = new IndexingItemFile { Id = file.Id, Name = name } };
        db.Items.Add(item);
        db.SaveChanges();
        return item.Id;
    }
}

[CollectionDefinition("Search index")]
public class SearchIndexCollection
{
}
