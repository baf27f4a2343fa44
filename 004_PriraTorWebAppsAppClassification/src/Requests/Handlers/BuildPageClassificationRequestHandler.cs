/*
 * Builds and trains a page's classification model on request. It first checks that the caller may
 * manage the page, then asks ClassificationService to build and train, and packs the outcome into
 * a ClassificationBuildResponse. Because the permission check comes first, an unauthorized caller
 * gets a 403 before any training starts.
 */
using PriraTor.WebApps.App.Classification.API.Models;
using PriraTor.WebApps.Authorization.Contracts.Pages.Classification;
using PriraTor.WebApps.Authorization.PermissionService;
using PriraTor.WebApps.Seedwork.API.ErrorHandling;
using MediatR;
using System.Net;
using System.Security.Principal;

namespace PriraTor.WebApps.App.Classification.API.Requests.Handlers;

public class BuildPageClassificationRequestHandler : IRequestHandler<BuildPageClassificationRequest, ClassificationBuildResponse>
{
    private readonly ClassificationService _classificationService;
    private readonly IPermissionsService _authz;
    private readonly IPrincipal _user;

    public BuildPageClassificationRequestHandler(ClassificationService classificationService, IPermissionsService authz, IPrincipal user)
    {
        _classificationService = classificationService;
        _authz = authz;
        _user = user;
    }

    public async Task<ClassificationBuildResponse> Handle(BuildPageClassificationRequest request, CancellationToken cancellationToken)
    {
        guard(request.PageId);

        // No page lookup is made here, unlike the delete and count handlers, so an unknown page id
        // goes straight to ClassificationService.
        var result = await _classificationService.BuildAndTrainModel(request.PageId);

        // CanPredict is queried only after training has been awaited, so it reflects the state
        // this build left behind; Status is the text form of result.Result.
        return new ClassificationBuildResponse() { 
            Message = result.Message, 
            Status = result.Result.ToString(),
            CanPredict = _classificationService.CanPredict(request.PageId) 
        };
    }

    private void guard(string pageId)
    {
        var resource = ClassificationResource.ForPage(pageId);

        // Requires the manage operation, not the view operation that the counts handler checks.
        if (!_authz.Authorize(_user, resource, "http://webapps.prirator.com/authorization/operations/classification/page#manage"))
        {
            throw new HttpResponseException(HttpStatusCode.Forbidden, "Cannot access resource");
        }
    }
}
