/*
 * Deletes chosen stored documents of a classification page after a manage permission check and a
 * page existence check. It loads the rows that match both the page id and a requested id and marks
 * them for removal. It then clears IsProcessed on every row of the page and writes all of it in
 * one SaveChangesAsync call. It returns true, and failures surface as exceptions.
 */
using PriraTor.WebApps.Administration.Pages;
using PriraTor.WebApps.Administration.Storage;
using PriraTor.WebApps.Authorization.Contracts.Pages.Classification;
using PriraTor.WebApps.Authorization.PermissionService;
using PriraTor.WebApps.Seedwork.API.ErrorHandling;
using MediatR;
using Microsoft.EntityFrameworkCore;
using System.Net;
using System.Security.Principal;

namespace PriraTor.WebApps.App.Classification.API.Requests.Handlers;

public class DeleteDocumentsRequestHandler : IRequestHandler<DeleteDocumentsRequest, bool>
{
    private readonly StorageContext _storageContext;
    private readonly IPermissionsService _authz;
    private readonly IPrincipal _user;
    private readonly IPageLocator _pageLocator;

    public DeleteDocumentsRequestHandler(StorageContext storageContext, IPermissionsService authz, IPrincipal user, IPageLocator pageLocator)
    {
        _storageContext = storageContext;
        _authz = authz;
        _user = user;
        _pageLocator = pageLocator;
    }

    public async Task<bool> Handle(DeleteDocumentsRequest request, CancellationToken cancellationToken)
    {
        guard(request.PageId);

        var appPage = _pageLocator.GetPage(request.PageId);

        if (appPage == null)
        {
            throw new HttpResponseException(HttpStatusCode.NotFound, "Cannot find app page");
        }

        // Filtering on PageId as well means ids from another page are skipped rather than deleted.
        // Ids with no row are ignored, and an empty list deletes nothing.
        var classificationData = await _storageContext.ClassificationData
            .Where(y => y.PageId == request.PageId)
            .Where(y => request.DocumentIds.Contains(y.Id))
            .ToListAsync();

        _storageContext.ClassificationData.RemoveRange(classificationData);

        // This runs even when nothing matched, so any call flags every row of the page as
        // unprocessed; the removed rows leave the store only on save.
        await _storageContext.ClassificationData
                .Where(y => y.PageId == request.PageId)
                .ForEachAsync(classification =>
                {
                    classification.IsProcessed = false;
                });

        await _storageContext.SaveChangesAsync();

        return true;
    }

    private void guard(string pageId)
    {
        var resource = ClassificationResource.ForPage(pageId);

        if (!_authz.Authorize(_user, resource, "http://webapps.prirator.com/authorization/operations/classification/page#manage"))
        {
            throw new HttpResponseException(HttpStatusCode.Forbidden, "Cannot access resource");
        }
    }
}
