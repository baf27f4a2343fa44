namespace PriraTor.WebApps.Administration.Pages;

public interface IPageManagementService
{
    IEnumerable<IPage> GetPages();

    /// <summary>
    /// The forms page whose share link is the given one, or null.
    /// </summary>
    IPage GetFormsPageByShareLink(string shareLink);
}
