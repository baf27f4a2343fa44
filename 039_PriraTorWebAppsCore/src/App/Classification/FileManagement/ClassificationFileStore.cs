namespace PriraTor.WebApps.App.Classification.FileManagement;

/// <summary>
/// Uploaded classification documents and each page's trained model, kept on disk.
/// </summary>
public interface IClassificationFileStore
{
    /// <summary>Stores the document under a new id, keeping its file name's extension.</summary>
    Task<Guid> CreateFile(string pageId, Stream content, string fileName);

    /// <summary>The stored document, or null.</summary>
    FileInfo GetFile(string pageId, Guid id);

    /// <summary>The page's model file, which need not exist yet.</summary>
    FileInfo GetClassificationModel(string pageId);
}

/// <summary>
/// Keeps each page's files in its own folder under the root: files/{id}{extension} and model.zip.
/// </summary>
public class ClassificationFileStore(string root) : IClassificationFileStore
{
    public async Task<Guid> CreateFile(string pageId, Stream content, string fileName)
    {
        var id = Guid.NewGuid();
        var folder = Directory.CreateDirectory(Path.Combine(root, pageId, "files"));
        await using var file = File.Create(Path.Combine(folder.FullName, id + Path.GetExtension(fileName)));
        await content.CopyToAsync(file);
        return id;
    }

    public FileInfo GetFile(string pageId, Guid id)
    {
        var folder = new DirectoryInfo(Path.Combine(root, pageId, "files"));
        return folder.Exists ? folder.EnumerateFiles(id + "*").FirstOrDefault() : null;
    }

    public FileInfo GetClassificationModel(string pageId)
    {
        return new FileInfo(Path.Combine(Directory.CreateDirectory(Path.Combine(root, pageId)).FullName, "model.zip"));
    }
}
