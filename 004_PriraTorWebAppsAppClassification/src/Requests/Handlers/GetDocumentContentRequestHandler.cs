/*
 * Returns the stored contents of one classified document. The caller needs manage permission,
 * which is stricter than the view check the listing uses. The page must exist among the page
 * service's DCAPage pages, and the document row must belong to that page. A failure at any of the
 * three steps raises its own HTTP error: 403, then 404 for the page, then 404 for the document.
 */
using System.Linq;
using System.Net;
using System.Security.Principal;
using System.Threading;
using System.Threading.Tasks;
using PriraTor.WebApps.Administration.Storage;
using PriraTor.WebApps.Administration.Infrastructure.Models.Pages.Classification;
using PriraTor.WebApps.Administration.Infrastructure.Services;
using PriraTor.WebApps.Authorization.Contracts.Pages.Classification;
using PriraTor.WebApps.Authorization.PermissionService;
using PriraTor.WebApps.Seedwork.API.ErrorHandling;
using MediatR;
using Microsoft.EntityFrameworkCore;

namespace PriraTor.WebApps.App.Classification.API.Requests.Handlers;

public class GetDocumentContentRequestHandler(
    StorageContext storageContext,
    IPermissionsService authz,
    IPrincipal user,
    IPageService pageService)
    : IRequestHandler<GetDocumentContentRequest, string>
{
    public async Task<string> Handle(GetDocumentContentRequest request, CancellationToken cancellationToken)
    {
        guard(request.PageId);
        // The page comes from the page service here, not from the settings model.
        var page = pageService.GetPages().OfType<DCAPage>().Where(y => y.Id == request.PageId).FirstOrDefault();
        if (page == null)
        {
            throw new HttpResponseException(HttpStatusCode.NotFound, "Cannot find app page");
        }

        // Filtering on both PageId and Id means an id that exists under another page still gives
        // "Cannot find document".
        var item = await storageContext.ClassificationData
            .Where(y => y.PageId == request.PageId)
            .Where(y => request.Id == y.Id)
            .FirstOrDefaultAsync();

        if (item == null)
        {
            throw new HttpResponseException(HttpStatusCode.NotFound, "Cannot find document");
        }

        return item.Contents;
    }


    private void guard(string pageId)
    {
        var authorization = ClassificationResource.ForPage(pageId);

        if (authz.Authorize(user,
                authorization,
                OperationNameList.ClassificationManage))
        {
            return;
        }

        throw new HttpResponseException(HttpStatusCode.Forbidden, "Cannot access resource");
    }
}
