namespace PriraTor.WebApps.Forms.Forms;

/// <summary>
/// The stored files of forms. Deletions take effect on Commit.
/// </summary>
public interface IFormStorageRepository
{
    Task DeleteForm(Guid id, string pageId);
    Task Commit();
}
