/*
 * Keeps a Lucene full-text index of items and their file metadata, and searches it. The index
 * lives on local disk, or in Azure blob storage with a local temp cache. Item ids are queued with
 * QueueItem and indexed in batches of up to 100 by IndexQueuedItems or IndexAllItems, or one at a
 * time by ProcessItem. Every one of these, and ClearIndex, holds the static one-slot semaphore, so
 * in one process only one of them writes at a time. ProcessItems loads items and their stored
 * files from two EF contexts, flattens each metadata value to a string with mapValues, and
 * replaces the item's Lucene document. ExecuteSearch parses user text against a combined allData
 * field, can filter by queue ids, and returns up to 1000 hits.
 */
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Text;
using PriraTor.WebApps.Administration.Infrastructure.Services;
using System.IO.Abstractions;
using PriraTor.WebApps.Metadata;
using PriraTor.WebApps.Metadata.Serialization.Json;
using PriraTor.WebApps.Serialization.Readers;
using Lucene.Net.Analysis;
using Lucene.Net.Analysis.Ar;
using Lucene.Net.Analysis.Core;
using Lucene.Net.Analysis.Util;
using Lucene.Net.Documents;
using Lucene.Net.Index;
using Lucene.Net.QueryParsers.Flexible.Core;
using Lucene.Net.QueryParsers.Flexible.Standard;
using Lucene.Net.Search;
using Lucene.Net.Store;
using Lucene.Net.Util;
using Microsoft.EntityFrameworkCore;
using Serilog;
using Autofac;
using PriraTor.WebApps.Common.Domain;
using PriraTor.WebApps.FileManagement.Infrastructure.EF;
using PriraTor.WebApps.FileManagement.Infrastructure.EF.Dto;
using PriraTor.WebApps.Indexing.ReadModel;
using Lucene.Net.Store.Azure;
using Lucene.Net.Util.Fst;
using Version = Lucene.Net.Util.LuceneVersion;
using Directory = Lucene.Net.Store.Directory;

namespace PriraTor.WebApps.Search;

public class SearchService : IDisposable
{
    /// <summary>
    /// Static, so it is shared by all instances: it guards directory creation and IndexWriter
    /// construction.
    /// </summary>
    private static readonly object Lock = new();
    private static readonly string IndexName = "ewa_search_index";
    /// <summary>
    /// A relative path, so it resolves against the process working directory. In Azure mode it is
    /// also used as the blob path after the container name.
    /// </summary>
    private static readonly string IndexPath = Path.Combine(indexDirectory, IndexName);
    private readonly IFileSystem _fileSystem;
    private const string indexDirectory = "App_Data/_internal/search/";
    private const Version LuceneVersion = Version.LUCENE_48;
    private readonly ConfigurationService _configurationService;

    private readonly ILogger _logger = Log.ForContext<SearchService>();

    /// <summary>
    /// Holds pending item ids; the keys drive processing. TryAdd ignores an id that is already
    /// queued. ProcessItems removes every item it loads, whether indexing it worked or not.
    /// </summary>
    private readonly ConcurrentDictionary<Guid, DomainEvent> _queued = new();
    /// <summary>
    /// Local cache folder that AzureDirectory uses; Dispose deletes it.
    /// </summary>
    private readonly string _tempDir;
    private readonly ITypeReader<IMetaDataItem> _typeReader = new JsonMetadataItemReader();
    private readonly ILifetimeScope _scope;
    private FileStorageContext _fileContext;
    /// <summary>
    /// Starts as Ready, the enum's zero value; only IndexAllItems changes it and the two counters
    /// below.
    /// </summary>
    private ServiceStatus _currentStatus;
    private int _rebuildCountCurrent;
    private int _rebuildCountTotal;
    /// <summary>
    /// Static one-slot semaphore, so index batches from every instance run one after another.
    /// </summary>
    private static readonly SemaphoreSlim _updateLock = new SemaphoreSlim(1);

    /// <summary>
    /// Key is the metadata item's Id; Value is the flattened string that mapValues builds.
    /// </summary>
    private class MetadataPair
    {
        public string Key { get; set; }
        public string Value { get; set; }
    }
    
    public SearchService(IFileSystem fileSystem, ILifetimeScope scope, FileStorageContext fileContext,
        ConfigurationService configurationService)
    {
        _fileSystem = fileSystem;
        _scope = scope;
        _fileContext = fileContext;
        _configurationService = configurationService;
        _fileSystem.Directory.CreateDirectory(indexDirectory);
        _tempDir = Path.Combine(Path.GetTempPath(), IndexName);
        _logger.Debug("Using path " + _tempDir + " as temporary directory for search index");
        // A process-wide Lucene setting. It lets the queue filter in ExecuteSearch, and any other
        // BooleanQuery, hold any number of clauses without a too-many-clauses error.
        BooleanQuery.MaxClauseCount = int.MaxValue;
    }

    /// <summary>
    /// Runs synchronously and wraps the result in a completed Task. The count is MaxDoc, so deleted
    /// documents not yet merged away are still counted.
    /// </summary>
    public Task<SearchServiceStatus> GetStatus()
    {
        int indexItemCount;
        try
        {
            indexItemCount = GetNumberOfIndexedItems();
        }
        catch (IndexNotFoundException)
        {
            // nothing indexed just yet
            indexItemCount = 0;
        }

        var result = new SearchServiceStatus
        {
            CurrentStatus = _currentStatus,
            IndexItemCount = indexItemCount,
            RebuildCountCurrent = _rebuildCountCurrent,
            RebuildCountTotal = _rebuildCountTotal,
            QueuedItemCount = _queued.Count
        };

        return Task.FromResult(result);
    }

    /// <summary>
    /// The caller must dispose the returned writer. While it is open, Lucene holds the directory's
    /// write lock, so a second writer on the same index would fail; _updateLock keeps batches from
    /// overlapping. CREATE_OR_APPEND keeps existing documents and creates the index only when none
    /// exists.
    /// </summary>
    private IndexWriter createIndexWriter()
    {
        lock (Lock)
        {
            _logger.Debug("Lucene index path: {0}", IndexPath);
            if (_configurationService.IsAzureMode)
            {
                var azureDirectory =
                    new AzureDirectory(_configurationService.GetAzureStorageConnection(),
                        _configurationService.GetAzureContainerName() + "/" + IndexPath, new SimpleFSDirectory(_tempDir), true);

                var analyzer = new CustomSearchAnalyzer(LuceneVersion);
                var idxWriterConfig = new IndexWriterConfig(LuceneVersion, analyzer) {OpenMode = OpenMode.CREATE_OR_APPEND};
                _logger.Debug("Lucene azure index writer created successfully.");
                return new IndexWriter(azureDirectory, idxWriterConfig);
            }
            else
            {
                _fileSystem.Directory.CreateDirectory(IndexPath);
                SimpleFSDirectory simpleFsDirectory = new SimpleFSDirectory(IndexPath);
                var analyzer = new CustomSearchAnalyzer(LuceneVersion);
                var idxWriterConfig = new IndexWriterConfig(LuceneVersion, analyzer) {OpenMode = OpenMode.CREATE_OR_APPEND};
                _logger.Debug("Lucene local index writer created successfully.");
                return new IndexWriter(simpleFsDirectory, idxWriterConfig);
            }
        }
    }
    
    /// <summary>
    /// Opens the same location the writer uses, either the Azure container path with the temp cache
    /// or the local IndexPath. It is created fresh on each call, and the caller disposes it.
    /// </summary>
    Directory createReadDirectory()
    {
        if (_configurationService.IsAzureMode)
        {
            return new AzureDirectory(_configurationService.GetAzureStorageConnection(),
                _configurationService.GetAzureContainerName() + "/" + IndexPath, new SimpleFSDirectory(_tempDir), true);
        }
        else
        {
            _fileSystem.Directory.CreateDirectory(IndexPath);
            SimpleFSDirectory simpleFsDirectory = new SimpleFSDirectory(IndexPath);
            return simpleFsDirectory;
        }
    }

    /// <summary>
    /// Throws IndexNotFoundException when nothing has been committed yet. GetStatus and
    /// IndexAllItems catch it and treat it as zero.
    /// </summary>
    public int GetNumberOfIndexedItems()
    {
        using (var dir = createReadDirectory())
        {
            using (var reader = DirectoryReader.Open(dir))
            {
                var maxDocs = reader.MaxDoc;
                _logger.Debug($"Index contains {maxDocs} documents.");
                return maxDocs;
            }
        }
    }

    /// <summary>
    /// A second call with the same id keeps the first event and changes nothing.
    /// </summary>
    public void QueueItem(Guid Id, DomainEvent e)
    {
        _queued.TryAdd(Id, e);
    }

    /// <summary>
    /// Runs a one-item batch under the update semaphore, so it waits behind any rebuild or queue
    /// batch that is running.
    /// </summary>
    public async Task ProcessItem(Guid Id)
    {
        try
        {
            await _updateLock.WaitAsync();
            await ProcessItems(new List<Guid> {Id});
        }
        finally
        {
            _updateLock.Release();
        }
    }

    /// <summary>
    /// Take(100) follows the dictionary's enumeration order, not insertion order. ProcessItems
    /// leaves queued any ids it could not load, so they come back on later calls.
    /// </summary>
    public async Task IndexQueuedItems()
    {
        if (!_queued.Any())
        {
            // no need to do anything
            return;
        }

        var itemsToProcess = _queued.Take(100).Select(q => q.Key).ToList();
        try
        {
            await _updateLock.WaitAsync();
            await ProcessItems(itemsToProcess);
        }
        finally
        {
            _updateLock.Release();
        }
    }

    /// <summary>
    /// Only these characters get a backslash. For example, "a(b)" becomes "a\(b\)". Query syntax
    /// such as *, ?, : and + is left as it is, so wildcards still work.
    /// </summary>
    private string escapeSpecialCharacters(string input)
    {
        var specialChars = new[] {'(', ')', '/', '{', '}', '[', ']', '"'};
        StringBuilder builder = new StringBuilder();
        foreach (char c in input)
        {
            if (specialChars.Contains(c))
            {
                builder.Append('\\'); // Escape special characters with a backslash
            }

            builder.Append(c);
        }

        return builder.ToString();
    }

    /// <summary>
    /// Returns an empty list, rather than throwing, when no index exists yet. Parse errors from
    /// StandardQueryParser are not caught and reach the caller.
    /// </summary>
    public Task<List<SearchServiceResult>> ExecuteSearch(string queryText, List<Guid> queues)
    {
        _logger.Information("Executing search for: " + queryText);
        var serviceResults = new List<SearchServiceResult>();
        var timer = Stopwatch.StartNew();
        using (var dir = createReadDirectory())
        {
            if (!DirectoryReader.IndexExists(dir))
                return Task.FromResult(serviceResults);
            using (var reader = DirectoryReader.Open(dir))
            {
                var searcher = new IndexSearcher(reader);

                var analyzer = new CustomSearchAnalyzer(LuceneVersion);
                var queryParser = new StandardQueryParser
                {
                    Analyzer = analyzer,
                    AllowLeadingWildcard = true
                };
                // "allData" is the default field for terms that name no field, so a bare word
                // matches the item name or any metadata value.
                var query = queryParser.Parse(escapeSpecialCharacters(queryText), "allData");
                _logger.Debug($"Parsed query: {query}");

                TopDocs searchResult;
                if (queues.Any())
                {
                    // All clauses are SHOULD and none is MUST, so a document passes if its
                    // item.queueId equals any listed queue. As a filter it narrows the hits
                    // without changing scores. The TermQuery matches exactly because addToIndex
                    // stores queueId as an untokenized StringField in the same Guid.ToString()
                    // form.
                    BooleanQuery filterQuery = new BooleanQuery();
                    foreach (var queue in queues)
                    {
                        TermQuery subFilterQuery = new TermQuery(new Term("item.queueId", queue.ToString()));
                        filterQuery.Add(subFilterQuery, Occur.SHOULD);
                    }

                    QueryWrapperFilter filter = new QueryWrapperFilter(filterQuery);

                    // At most 1000 hits are returned; TotalHits in the log below can be larger.
                    searchResult = searcher.Search(query, filter, 1000);
                }
                else
                {
                    searchResult = searcher.Search(query, 1000);
                }

                _logger.Information($"Matching results: {searchResult.TotalHits}");

                if (searchResult.ScoreDocs.Length > 0)
                {
                    for (int i = 0; i < searchResult.ScoreDocs.Length; i++)
                    {
                        // Only stored fields come back. allData is not stored, so each result
                        // carries just the three item fields.
                        var doc = searcher.Doc(searchResult.ScoreDocs[i].Doc);
                        serviceResults.Add(new SearchServiceResult
                        {
                            Name = doc.Get("item.name"),
                            ItemId = doc.Get("item.id"),
                            QueueId = doc.Get("item.queueId")
                        });
                    }
                }

                timer.Stop();
                _logger.Information("Search completed in {ElapsedMilliseconds} ms", timer.ElapsedMilliseconds);
                return Task.FromResult(serviceResults);
            }
        }
    }

    /// <summary>
    /// Blocks the calling thread on the semaphore instead of awaiting it. DeleteAll followed by
    /// Commit leaves an empty index that still exists, so afterwards GetNumberOfIndexedItems
    /// returns 0 and IndexAllItems will rebuild.
    /// </summary>
    public void ClearIndex()
    {
        _updateLock.Wait();
        try
        {
            using (var writer = createIndexWriter())
            {
                _logger.Information("Clearing search index data");
                writer.DeleteAll();
                writer.Commit();
            }
        }
        finally
        {
            _updateLock.Release();
        }
    }

    /// <summary>
    /// Rebuilds only when the index is missing or empty: any existing document makes it return
    /// before queueing anything. All item ids are queued with null events and worked through in
    /// batches of 100.
    /// </summary>
    public async Task IndexAllItems()
    {
        _logger.Information("Triggering indexing of all items");
        await using var scope = _scope.BeginLifetimeScope();
        await using var indexingContext = scope.Resolve<IndexingReadContext>();

        try
        {
            if (this.GetNumberOfIndexedItems() > 0)
                return;
        }
        catch (IndexNotFoundException)
        {
            // nothing indexed just yet, continue
            _logger.Warning("No existing index found, continuing");
        }

        _currentStatus = ServiceStatus.Rebuilding;

        var queuedItems = await indexingContext.Items.Select(item => item.Id).ToListAsync();

        foreach (Guid item in queuedItems)
        {
            QueueItem(item, null);
        }

        _rebuildCountTotal = queuedItems.Count;
        var skipped = new HashSet<Guid>();
        // Loops while some queued id has not been tried. Ids that are still queued after their
        // batch were not loaded by ProcessItems; they go into skipped so the loop cannot retry
        // them forever. For example, with 250 ids of which 3 are missing, the batches are 100, 100
        // and 50, and the loop ends with those 3 still queued. Ids that QueueItem adds during the
        // rebuild are picked up as well.
        while (_queued.Keys.Any(k => !skipped.Contains(k)))
        {
            // Progress is the total minus what is still queued. For example, 250 total with 150
            // left queued gives 100.
            _rebuildCountCurrent = _rebuildCountTotal - _queued.Count;

            var itemsToProcess = _queued.Keys.Where(k => !skipped.Contains(k)).Take(100).ToList();

            try
            {
                await _updateLock.WaitAsync();
                await ProcessItems(itemsToProcess);
            }
            finally
            {
                _updateLock.Release();
            }

            skipped.UnionWith(itemsToProcess.Where(_queued.ContainsKey));
        }

        _currentStatus = ServiceStatus.Ready;
    }

    /// <summary>
    /// The caller must hold _updateLock. Ids that are not found in the indexing context never reach
    /// the loop below, so they stay in _queued.
    /// </summary>
    private async Task ProcessItems(List<Guid> itemsToProcess)
    {
        _logger.Information($"Start processing {itemsToProcess.Count} items");
        await using var scope = _scope.BeginLifetimeScope();
        var indexingContext = scope.Resolve<IndexingReadContext>();
        try
        {
            var items = await indexingContext.Items
                .Include(dto => dto.MetadataValues)
                .Include(dto => dto.File)
                .Where(y => itemsToProcess.Contains(y.Id))
                .ToListAsync();

            // An item with no File is left out here. Later its item.File.Id throws inside the
            // per-item try, so the item is logged and removed from the queue without being
            // indexed.
            var itemFileIds = items.Where(dto => dto.File != null).Select(dto => dto.File.Id).ToList();

            Task<List<StoredFileDto>> loadFileContextItems() => _fileContext.Files
                .AsNoTracking()
                .Include(dto => dto.Metadata)
                .Where(y => itemFileIds.Contains(y.Id))
                .ToListAsync();
            var fileContextItems = await loadFileContextItems();

            // Fires when some requested ids were not found or have no file. Those not found stay
            // queued for a later round.
            if (itemFileIds.Count != itemsToProcess.Count)
            {
                _logger.Warning(
                    "Item file count({0}) doesn't equal retrieved item count ({1}). Skipping processing for items which weren't found until next round.",
                    itemsToProcess.Count, itemFileIds.Count);
            }

            // When none of the file records were found, the code reloads the tracked item entities
            // once and repeats the file query before giving up.
            if (itemsToProcess.Any() && !fileContextItems.Any())
            {
                _logger.Warning("No items in the process items request were valid. Attempting to reload");

                var reloadedItemsToProcess = await indexingContext.Items
                    .Include(dto => dto.MetadataValues)
                    .Include(dto => dto.File)
                    .Where(y => itemsToProcess.Contains(y.Id))
                    .ToListAsync();
                foreach (var reloadedItemToProcess in reloadedItemsToProcess)
                {
                    _logger.Information("Reloading item for process items with id: {0}",
                        reloadedItemToProcess.Id);
                    await indexingContext.Entry(reloadedItemToProcess).ReloadAsync();
                }

                fileContextItems = await loadFileContextItems();
            }

            // One writer for the whole batch. The single Commit after the loop makes all of the
            // batch's changes visible to readers at once.
            using var writer = createIndexWriter();
            foreach (var item in items)
            {
                try
                {
                    // A missing file record raises KeyNotFoundException, which the catch below
                    // logs; the item is still dequeued.
                    var storedFileDto = fileContextItems.FirstOrDefault(y => y.Id == item.File.Id);
                    if (storedFileDto == null)
                    {
                        throw new KeyNotFoundException("Unable to find file record");
                    }

                    var metadataList = storedFileDto.Metadata;

                    var metadataPairs = new List<MetadataPair>();

                    foreach (var storedFileMetadataDto in metadataList)
                    {
                        // Each stored metadata value is a byte array that the JSON reader turns
                        // into a metadata item tree.
                        using (MemoryStream stream = new MemoryStream(storedFileMetadataDto.Value))
                        {
                            var metadataItem = _typeReader.Read(stream);
                            var metadataListPairs = mapValues(metadataItem, storedFileMetadataDto);
                            // Pairs with a null value are logged and dropped; only non-null values
                            // are indexed.
                            foreach (var metadataListPair in metadataListPairs.Where(y => y.Value == null))
                            {
                                _logger.Warning(
                                    "MetadataPair with key {0} for item {1} has an invalid value and will be ignored.",
                                    metadataListPair.Key, item.Id);
                            }

                            var validMetadataPairs = metadataListPairs.Where(y => y.Value != null);
                            metadataPairs.AddRange(validMetadataPairs);
                        }
                    }

                    // ToDictionary throws on a duplicate metadata key. That skips this item
                    // through the catch below, and the item still leaves the queue.
                    var metadataDictionary = metadataPairs.ToDictionary(m => m.Key, m => m.Value);

                    updateIndex(writer, item.Id, item.File.Name, item.QueueId, metadataDictionary);
                }
                catch (Exception e)
                {
                    _logger.Error(e, "An error occured while adding item {0} to search index", item.Id);
                }
                finally
                {
                    // always remove item for queue regardless of success or failure
                    _queued.TryRemove(item.Id, out _); // finally remove the item from the processing queue
                }
            }

            writer.Commit();
            _logger.Information($"Successfully processed {itemsToProcess.Count} items");
        }
        finally
        {
            await indexingContext.DisposeAsync();
        }
    }

    /// <summary>
    /// StringField indexes the value as one untokenized term, for exact matching on id and queue.
    /// TextField is split into terms by the analyzer. Each metadata value gets its own field,
    /// "metadata." followed by its key.
    /// </summary>
    private void addToIndex(IndexWriter writer, string id, string name, string queueId,
        Dictionary<string, string> metadata)
    {
        var doc = new Document();
        doc.Add(new StringField("item.id", id, Field.Store.YES));
        doc.Add(new StringField("item.queueId", queueId, Field.Store.YES));
        doc.Add(new TextField("item.name", name, Field.Store.YES));

        foreach (var pair in metadata)
        {
            doc.Add(new TextField("metadata." + pair.Key, pair.Value, Field.Store.YES));
        }

        // Example: name "Report" with metadata values "a" and "b" gives "Report~~a~~b". With no
        // metadata it gives "Report~~", and the tokenizer skips the empty part.
        var allData = name + "~~" + string.Join("~~", metadata.Values);
        // allData is searchable but not stored, which keeps stored documents smaller;
        // ExecuteSearch never reads it back.
        doc.Add(new TextField("allData", allData.Trim(), Field.Store.NO));

        writer.AddDocument(doc);
    }

    /// <summary>
    /// Matches the exact item.id term that addToIndex writes.
    /// </summary>
    private void deleteFromIndex(IndexWriter writer, string id)
    {
        writer.DeleteDocuments(new Term("item.id", id));
    }

    /// <summary>
    /// Delete then add replaces the document, so each item id has at most one document and
    /// re-indexing never duplicates it.
    /// </summary>
    private void updateIndex(IndexWriter writer, Guid id, string name, Guid queueId,
        Dictionary<string, string> metadata)
    {
        deleteFromIndex(writer, id.ToString());
        addToIndex(writer, id.ToString(), name, queueId.ToString(), metadata);
    }

    /// <summary>
    /// Flattens one metadata tree into at most one pair keyed by its root Id. A null single value
    /// becomes an empty string. An object joins its single children and comma-joined collection
    /// children with "|": a single "x" plus a collection of a and b gives "x|a,b". A collection
    /// flattens the children of its object elements and its single elements into one "|" list, so
    /// objects {1} and {2} give "1|2" and the boundary between them is lost. Objects nested inside
    /// objects are skipped, and any other item type gives an empty list.
    /// </summary>
    private List<MetadataPair> mapValues(IMetaDataItem metadataItem,
        StoredFileMetadataDto storedFileMetadataDtos)
    {
        var results = new List<MetadataPair>();
        if (metadataItem is SingleMetadataItem singleMetadataItem)
        {
            var finalDataValue = string.Empty;
            if (singleMetadataItem.Value != null)
            {
                finalDataValue = singleMetadataItem.Value;
            }

            results.Add(new MetadataPair() {Key = singleMetadataItem.Id, Value = finalDataValue});
        }
        else if (metadataItem is ObjectMetadataItem objectMetadataItem)
        {
            var objectData = new List<string>();
            var nonObjectChildItems = objectMetadataItem.ToList();
            foreach (var nonObjectChildItem in nonObjectChildItems)
            {
                if (nonObjectChildItem is SingleMetadataItem childSingleMetadataItem)
                {
                    var finalDataValue = string.Empty;
                    if (childSingleMetadataItem.Value != null)
                    {
                        finalDataValue = childSingleMetadataItem.Value;
                    }

                    objectData.Add(finalDataValue);
                }
                else if (nonObjectChildItem is CollectionMetadataItem childCollectionMetadataItem)
                {
                    var objectDataFromChildCollection = string.Empty;
                    if (childCollectionMetadataItem.Any())
                    {
                        objectDataFromChildCollection =
                            string.Join(',', childCollectionMetadataItem);
                    }

                    objectData.Add(objectDataFromChildCollection);
                }
            }


            results.Add(new MetadataPair()
                {Key = objectMetadataItem.Id, Value = string.Join("|", objectData)});
        }
        else if (metadataItem is CollectionMetadataItem collectionMetadataItem)
        {
            var nonCollectionChildItems = collectionMetadataItem.ToList();
            var collectionData = new List<string>();
            foreach (var nonCollectionChildItem in nonCollectionChildItems)
            {
                if (nonCollectionChildItem is ObjectMetadataItem childObjectMetadataItem)
                {
                    foreach (var childNonCollectionChildItem in childObjectMetadataItem.ToList())
                    {
                        if (childNonCollectionChildItem is SingleMetadataItem childSingleMetadataItem)
                        {
                            var finalDataValue = string.Empty;
                            if (childSingleMetadataItem.Value != null)
                            {
                                finalDataValue = childSingleMetadataItem.Value;
                            }

                            collectionData.Add(finalDataValue);
                        }
                        else if (childNonCollectionChildItem is CollectionMetadataItem childCollectionMetadataItem)
                        {
                            var objectDataFromChildCollection = string.Empty;
                            if (childCollectionMetadataItem.Any())
                            {
                                objectDataFromChildCollection =
                                    string.Join(',', childCollectionMetadataItem);
                            }

                            collectionData.Add(objectDataFromChildCollection);
                        }
                    }
                }
                else if (nonCollectionChildItem is SingleMetadataItem single)
                {
                    var finalDataValue = string.Empty;
                    if (single.Value != null)
                    {
                        finalDataValue = single.Value;
                    }

                    collectionData.Add(finalDataValue);
                }
            }

            results.Add(new MetadataPair()
                {Key = collectionMetadataItem.Id, Value = string.Join("|", collectionData)});
        }

        return results;
    }

    /// <summary>
    /// Only removes the temp cache folder. A failure is logged rather than thrown, so disposal
    /// never throws from here.
    /// </summary>
    public void Dispose()
    {
        try
        {
            DeleteTempDirectory();
        }
        catch (Exception e)
        {
            _logger.Error(e, "An error occurred while disposing of the temp directory");
        }
    }

    /// <summary>
    /// Deletes the folder recursively. The local index under IndexPath is not touched.
    /// </summary>
    private void DeleteTempDirectory()
    {
        if (Path.Exists(_tempDir))
        {
            DirectoryInfo tempDirectory = new DirectoryInfo(_tempDir);
            tempDirectory.Delete(true);
            _logger.Information("Temporary directory " + _tempDir + " deleted.");
        }
    }

    /// <summary>
    /// The shown code only ever sets Ready and Rebuilding.
    /// </summary>
    public enum ServiceStatus
    {
        Ready,
        Rebuilding,
        Loading,
        Error
    }

    /// <summary>
    /// A point-in-time snapshot built by GetStatus; the counters are read without locking.
    /// </summary>
    public class SearchServiceStatus
    {
        public ServiceStatus CurrentStatus { get; set; }
        public int IndexItemCount { get; set; }
        public int QueuedItemCount { get; set; }
        public int RebuildCountCurrent { get; set; }
        public int RebuildCountTotal { get; set; }
    }

    /// <summary>
    /// Holds the stored string fields of one hit, with ItemId and QueueId in Guid string form.
    /// </summary>
    public class SearchServiceResult
    {
        public string ItemId { get; set; }
        public string Name { get; set; }
        public string QueueId { get; set; }
    }
}
