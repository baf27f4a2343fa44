namespace PriraTor.WebApps.Administration.Pages;

public interface IPageLocator
{
    /// <summary>The configured page with this id, or null.</summary>
    IPage GetPage(string pageId);
}

public class PageLocator(IPageManagementService pageManagementService) : IPageLocator
{
    public IPage GetPage(string pageId) => pageManagementService.GetPages().FirstOrDefault(p => p.Id == pageId);
}
