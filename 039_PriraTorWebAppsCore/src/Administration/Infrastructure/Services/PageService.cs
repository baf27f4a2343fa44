using PriraTor.WebApps.Administration.Infrastructure.Models.Pages;

namespace PriraTor.WebApps.Administration.Infrastructure.Services;

public interface IPageService
{
    IEnumerable<AppPage> GetPages();
}

/// <summary>
/// The pages configured in the settings.
/// </summary>
public class PageService(SettingsManager settingsManager) : IPageService
{
    public IEnumerable<AppPage> GetPages() => settingsManager.Cached.AppPages;
}
