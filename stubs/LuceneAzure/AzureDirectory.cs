// Stands in for Lucene.Net.Store.Azure's AzureDirectory (not served by any registry): a Lucene
// directory whose files live as blobs in Azure blob storage (through Azure.Storage.Blobs), with a
// local cache directory that Lucene reads and writes. Files are uploaded when Lucene syncs them
// (every commit syncs its files), fetched into the cache when first opened, and deleted from both.
// The container name may carry a folder path ("container/folder/..."): the first segment names the
// container, the rest the blobs' prefix. Locks are the cache directory's (one machine).
using System.IO.Compression;
using Azure.Storage.Blobs;
using Azure.Storage.Blobs.Models;
using Lucene.Net.Index;

namespace Lucene.Net.Store.Azure;

public class AzureDirectory : Directory
{
    private readonly BlobContainerClient _container;
    private readonly string _prefix;
    private readonly Directory _cache;
    private readonly bool _compressBlobs;

    public AzureDirectory(string storageAccountConnectionString, string containerName, Directory cacheDirectory, bool compressBlobs)
    {
        string[] parts = containerName.Split('/', 2, StringSplitOptions.RemoveEmptyEntries);
        _container = new BlobContainerClient(storageAccountConnectionString, parts[0]);
        _container.CreateIfNotExists();
        _prefix = parts.Length > 1 ? parts[1].TrimEnd('/') + "/" : "";
        _cache = cacheDirectory;
        _compressBlobs = compressBlobs;
    }

    private BlobClient Blob(string name) => _container.GetBlobClient(_prefix + name);

    public override string[] ListAll() =>
        _container.GetBlobs(BlobTraits.None, BlobStates.None, _prefix, default).Select(b => b.Name.Substring(_prefix.Length)).Where(n => !n.Contains('/')).ToArray();

    public override bool FileExists(string name) => Blob(name).Exists();

    public override long FileLength(string name)
    {
        Fetch(name);
        return _cache.FileLength(name);
    }

    public override void DeleteFile(string name)
    {
        Blob(name).DeleteIfExists();
        if (_cache.FileExists(name))
            _cache.DeleteFile(name);
    }

    public override IndexOutput CreateOutput(string name, IOContext context) => _cache.CreateOutput(name, context);

    public override void Sync(ICollection<string> names)
    {
        _cache.Sync(names);
        foreach (string name in names)
        {
            using IndexInput input = _cache.OpenInput(name, IOContext.READ_ONCE);
            byte[] bytes = new byte[input.Length];
            input.ReadBytes(bytes, 0, bytes.Length);
            var content = new MemoryStream();
            using (Stream target = _compressBlobs ? new DeflateStream(content, CompressionLevel.Fastest, true) : content)
                target.Write(bytes);
            content.Position = 0;
            Blob(name).Upload(content, overwrite: true);
        }
    }

    public override IndexInput OpenInput(string name, IOContext context)
    {
        Fetch(name);
        return _cache.OpenInput(name, context);
    }

    /// <summary>
    /// Copies the blob into the cache unless the cache has it. Lucene writes each file once, all
    /// but segments.gen, which every commit rewrites: that one is always fetched again.
    /// </summary>
    private void Fetch(string name)
    {
        if (_cache.FileExists(name) && name != IndexFileNames.SEGMENTS_GEN)
            return;
        var content = new MemoryStream();
        using (Stream source = Blob(name).OpenRead())
        using (Stream blob = _compressBlobs ? new DeflateStream(source, CompressionMode.Decompress) : source)
            blob.CopyTo(content);
        if (_cache.FileExists(name))
            _cache.DeleteFile(name);
        using IndexOutput output = _cache.CreateOutput(name, IOContext.DEFAULT);
        output.WriteBytes(content.GetBuffer(), (int)content.Length);
    }

    public override Lock MakeLock(string name) => _cache.MakeLock(name);

    public override void ClearLock(string name) => _cache.ClearLock(name);

    public override void SetLockFactory(LockFactory lockFactory) => _cache.SetLockFactory(lockFactory);

    public override LockFactory LockFactory => _cache.LockFactory;

    public override string GetLockID() => _cache.GetLockID();

    protected override void Dispose(bool disposing)
    {
        if (disposing)
            _cache.Dispose();
    }
}
