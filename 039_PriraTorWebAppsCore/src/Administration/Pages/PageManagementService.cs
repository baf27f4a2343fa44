using PriraTor.WebApps.Administration.Infrastructure;
using PriraTor.WebApps.Administration.Infrastructure.Pages.Forms;

namespace PriraTor.WebApps.Administration.Pages;

/// <summary>
/// Serves the pages configured in the settings.
/// </summary>
public class PageManagementService : IPageManagementService
{
    private readonly SettingsManager _settingsManager;

    public PageManagementService(SettingsManager settingsManager)
    {
        _settingsManager = settingsManager;
    }

    public IEnumerable<IPage> GetPages() => _settingsManager.Cached.AppPages;

    public IPage GetFormsPageByShareLink(string shareLink) =>
        _settingsManager.Cached.AppPages.OfType<FormsPage>().FirstOrDefault(p => p.ShareLink == shareLink);
}
