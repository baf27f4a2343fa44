/*
 * Returns the settings description of one classification app page: its id, its name and its
 * classification names, plus a "manage" flag when the caller holds that permission. View
 * permission is checked first and throws 403 if it is missing. A page id that is unknown or not a
 * DCAPage gives a null result rather than an error.
 */
using System.Linq;
using System.Net;
using System.Security.Principal;
using System.Threading;
using System.Threading.Tasks;
using PriraTor.WebApps.App.Classification.API.Models;
using PriraTor.WebApps.Administration.Infrastructure.Models;
using PriraTor.WebApps.Administration.Infrastructure.Models.Pages.Classification;
using PriraTor.WebApps.Authorization.Contracts.Pages.Classification;
using PriraTor.WebApps.Authorization.PermissionService;
using PriraTor.WebApps.Seedwork.API.ErrorHandling;
using MediatR;

namespace PriraTor.WebApps.App.Classification.API.Requests.Handlers;

public class GetClassificationPageRequestHandler(
    SettingsModel settingsModel,
    IPermissionsService authz,
    IPrincipal user
) : IRequestHandler<GetClassificationPageRequest, ClassificationAppPage>
{
    public async Task<ClassificationAppPage> Handle(GetClassificationPageRequest request,
        CancellationToken cancellationToken)
    {
        guard(request.PageId);
        // The lookup takes the first settings page with this id that is a DCAPage; pages of other
        // types are ignored.
        var page = settingsModel.AppPages
            .Where(y => y.Id == request.PageId && y is DCAPage).Cast<DCAPage>()
            .FirstOrDefault();

        if (page == null)
        {
            return null;
        }

        var model = new ClassificationAppPage
        {
            Id = page.Id,
            Name = page.Name,
            Classifications = page.Classifications
                .Select(y => y.Classification)
                .ToList()
        };

        // The permission check runs against the page id copied into the model, which is the
        // requested id.
        setPermissions(model);
        return model;
    }

    private void setPermissions(ClassificationAppPage model)
    {
        var authorization = ClassificationResource.ForPage(model.Id);

        if (authz.Authorize(user,
                authorization,
                OperationNameList.ClassificationManage))
        {
            // The key is added only on success, so a caller without manage rights gets no "manage"
            // entry at all rather than a false one.
            model.Permissions.Add("manage", true);
        }
    }

    private void guard(string pageId)
    {
        var authorization = ClassificationResource.ForPage(pageId);

        if (authz.Authorize(user,
                authorization,
                OperationNameList.ClassificationView))
        {
            return;
        }

        throw new HttpResponseException(HttpStatusCode.Forbidden, "Cannot access resource");
    }
}
