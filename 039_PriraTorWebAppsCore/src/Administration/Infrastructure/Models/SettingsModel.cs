using PriraTor.WebApps.Administration.Infrastructure.Models.Pages;
using PriraTor.WebApps.Administration.Infrastructure.Models.UserGroups;

namespace PriraTor.WebApps.Administration.Infrastructure.Models;

public class SettingsModel
{
    public List<AppPage> AppPages { get; set; } = new();
    public UserGroupConfiguration UserGroupConfiguration { get; set; } = new();
}
