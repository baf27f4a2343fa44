/*
 * Reports the classification status of one app page after a view-permission check that throws 403
 * on failure. The status comes from ClassificationService.GetStatus and is returned as the name of
 * its Status value. ModelBuilt comes from the service's CanPredict for the same page.
 */
using System.Net;
using System.Security.Principal;
using System.Threading;
using System.Threading.Tasks;
using PriraTor.WebApps.App.Classification.API.Models;
using PriraTor.WebApps.App.Classification.Models;
using PriraTor.WebApps.Authorization.Contracts.Pages.Classification;
using PriraTor.WebApps.Authorization.PermissionService;
using PriraTor.WebApps.Seedwork.API.ErrorHandling;
using MediatR;

namespace PriraTor.WebApps.App.Classification.API.Requests.Handlers;

public class GetPageStatusRequestHandler(
    ClassificationService classificationService,
    IPermissionsService authz,
    IPrincipal user)
    : IRequestHandler<GetPageStatusRequest, ClassificationPageStatus>
{
    public async Task<ClassificationPageStatus> Handle(GetPageStatusRequest request, CancellationToken cancellationToken)
    {
        guard(request.PageId);
        // GetStatus is awaited and CanPredict is called synchronously, so the two results are read
        // at slightly different moments.
        var status = await classificationService.GetStatus(request.PageId);

        return new ClassificationPageStatus
        {
            ModelBuilt = classificationService.CanPredict(request.PageId),
            Status = status.Status.ToString()
        };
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
