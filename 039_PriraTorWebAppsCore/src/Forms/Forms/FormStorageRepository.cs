namespace PriraTor.WebApps.Forms.Forms;

/// <summary>
/// Keeps each form's files in a folder of its own, under its page's folder below the storage root.
/// </summary>
public class FormStorageRepository : IFormStorageRepository
{
    private readonly string _root;
    private readonly List<string> _deleted = new();

    public FormStorageRepository(string root) => _root = root;

    public Task DeleteForm(Guid id, string pageId)
    {
        _deleted.Add(Path.Combine(_root, pageId, id.ToString()));
        return Task.CompletedTask;
    }

    public Task Commit()
    {
        foreach (var folder in _deleted.Where(Directory.Exists))
        {
            Directory.Delete(folder, true);
        }
        _deleted.Clear();
        return Task.CompletedTask;
    }
}
