/*
 * After a view permission check, the handler resolves the page through IPageLocator and requires
 * it to be a DCAPage. The page's Classifications list drives the loop, and each enabled entry gets
 * one CountAsync over ClassificationData filtered by page id and classification id. Each count
 * becomes one ClassificationCountModel in the result.
 */
using PriraTor.WebApps.App.Classification.API.Models;
using PriraTor.WebApps.Administration.Pages;
using PriraTor.WebApps.Administration.Storage;
using PriraTor.WebApps.Authorization.Contracts.Pages.Classification;
using PriraTor.WebApps.Authorization.PermissionService;
using PriraTor.WebApps.Administration.Infrastructure.Models.Pages.Classification;
using PriraTor.WebApps.Seedwork.API.ErrorHandling;
using MediatR;
using Microsoft.EntityFrameworkCore;
using System.Net;
using System.Security.Principal;

namespace PriraTor.WebApps.App.Classification.API.Requests.Handlers;

/// <summary>
/// Counts stored documents for each enabled category of a classification page.
/// </summary>
public class GetClassificationCountsRequestHandler : IRequestHandler<GetClassificationCountsRequest, IEnumerable<ClassificationCountModel>>
{
    private readonly StorageContext _storageContext;
    private readonly IPermissionsService _authz;
    private readonly IPrincipal _user;
    private readonly IPageLocator _pageLocator;

    public GetClassificationCountsRequestHandler(StorageContext storageContext, IPermissionsService authz, IPrincipal user, IPageLocator pageLocator)
    {
        _storageContext = storageContext;
        _authz = authz;
        _user = user;
        _pageLocator = pageLocator;
    }

    public async Task<IEnumerable<ClassificationCountModel>> Handle(GetClassificationCountsRequest request, CancellationToken cancellationToken)
    {
        guard(request.PageId);

        // The lookup follows the permission check, so an unauthorized caller gets a 403 even for a
        // page that does not exist.
        var appPage = _pageLocator.GetPage(request.PageId);

        if (appPage == null)
        {
            throw new HttpResponseException(HttpStatusCode.NotFound, "Cannot find app page");
        }

        // Any page that is not a DCAPage gets the same 404 as a missing page, so
        // callers cannot tell the two cases apart.
        if (appPage is not DCAPage page)
        {
            throw new HttpResponseException(HttpStatusCode.NotFound, "Cannot find app page");
        }

        List<ClassificationCountModel> results = new List<ClassificationCountModel>();
        // Disabled categories are left out rather than reported with zero, while an enabled
        // category with no documents still appears with DocumentCount 0. Results keep the order of
        // page.Classifications.
        foreach (var classification in page.Classifications.Where(y => y.Enabled))
        {
            // One database query runs per enabled category and each is awaited in turn, so a page
            // with five enabled categories makes five count queries.
            var count = await _storageContext.ClassificationData.Where(y => y.PageId == request.PageId)
                .Where(y => y.ClassificationId == classification.Id)
                .CountAsync();
            results.Add(new ClassificationCountModel()
            {
                Id = classification.Id,
                Classification = classification.Classification,
                DocumentCount = count
            });
        }

        return results;
    }

    private void guard(string pageId)
    {
        var resource = ClassificationResource.ForPage(pageId);

        // Only the view operation is needed here, whereas the delete and build handlers require
        // manage.
        if (!_authz.Authorize(_user, resource, "http://webapps.prirator.com/authorization/operations/classification/page#view"))
        {
            throw new HttpResponseException(HttpStatusCode.Forbidden, "Cannot access resource");
        }
    }
}
