/*
 * Stores an uploaded document for a page and hands it to ClassificationService for extraction
 * under a named classification. After the upload-permission check, the stream goes to the file
 * store, which returns the new file's ID. The classification name is then resolved to its Guid
 * through the page, and ExtractNewFile receives the page ID, file ID, file name and that Guid.
 */
using System.Net;
using System.Security.Principal;
using PriraTor.WebApps.Administration.Infrastructure.Models.Pages.Classification; 
using PriraTor.WebApps.Administration.Pages;
using PriraTor.WebApps.App.Classification.FileManagement;
using PriraTor.WebApps.Authorization.Contracts.Pages.Classification;
using PriraTor.WebApps.Authorization.PermissionService; 
using PriraTor.WebApps.Seedwork.API.ErrorHandling;
using MediatR;

namespace PriraTor.WebApps.App.Classification.API.Requests.Handlers;

public class UploadDocumentRequestHandler : IRequestHandler<UploadDocumentRequest>
{
    private readonly IClassificationFileStore _fileStore;
    private readonly ClassificationService _classificationService;
    private readonly IPermissionsService _authz;
    private readonly IPrincipal _user;
    private readonly IPageLocator _pageLocator;

    public UploadDocumentRequestHandler(
        IClassificationFileStore fileStore,
        IPermissionsService authz,
        IPrincipal user,
        ClassificationService classificationService, IPageLocator pageLocator)
    {
        _fileStore = fileStore;
        _authz = authz;
        _user = user;
        _classificationService = classificationService;
        _pageLocator = pageLocator;
    }

    public async Task Handle(UploadDocumentRequest request, CancellationToken cancellationToken)
    {
        guard(request.PageId);

        try
        {
            var id = await _fileStore.CreateFile(request.PageId, request.DocumentStream, request.FileName);

            // Null covers three cases: no page, a page that is not a DCAPage, or no classification
            // with this exact name; each ends in KeyNotFoundException.
            var classificationId = getClassificationId(request.Classification, request.PageId);
            if (classificationId == null)
            {
                throw new KeyNotFoundException("Unable to find classification");
            }

            await _classificationService.ExtractNewFile(request.PageId, id, request.FileName, classificationId.Value);
        }
        catch (Exception)
        {
            throw;
        }
    }

    /// <summary>
    /// Returns the ID of the first classification whose name equals the given one exactly, or null.
    /// </summary>
    private Guid? getClassificationId(string classification, string pageId)
    {
        var locatedPage = _pageLocator.GetPage(pageId);
        if (locatedPage == null)
        {
            return null;
        }

        var page = locatedPage as DCAPage;
        if (page == null)
        {
            return null;
        }

        var clas = page.Classifications.Where(y => y.Classification == classification).FirstOrDefault();
        return clas?.Id;
    }

    /// <summary>
    /// Uses the upload operation, distinct from the view and manage operations the other handlers
    /// check.
    /// </summary>
    private void guard(string pageId)
    {
        if (_authz.Authorize(_user, ClassificationResource.ForPage(pageId), "http://webapps.prirator.com/authorization/operations/classification/page#upload"))
        {
            return;
        }

        throw new HttpResponseException(HttpStatusCode.Forbidden, "Cannot access resource");
    }
}
