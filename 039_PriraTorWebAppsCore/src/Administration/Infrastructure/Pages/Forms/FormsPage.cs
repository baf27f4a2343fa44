using PriraTor.WebApps.Administration.Infrastructure.Models.Pages;

namespace PriraTor.WebApps.Administration.Infrastructure.Pages.Forms;

/// <summary>
/// A forms page, which can also be reached by its share link.
/// </summary>
public class FormsPage : AppPage
{
    public string ShareLink { get; set; }
}
