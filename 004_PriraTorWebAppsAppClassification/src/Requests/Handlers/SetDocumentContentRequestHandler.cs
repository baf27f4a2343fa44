/*
 * Replaces the stored text of one classification document and marks it unprocessed. After a
 * manage-permission check, the page is found by scanning IPageService.GetPages for a DCAPage with
 * the matching ID. The document is then loaded by both page ID and document ID, so a document that
 * belongs to another page is reported as not found. Contents is overwritten, the processed flag
 * and time are cleared, and the change is saved before returning true.
 */
using System.Net;
using System.Security.Principal;
using PriraTor.WebApps.Administration.Infrastructure.Models.Pages.Classification;
using PriraTor.WebApps.Administration.Infrastructure.Services;
using PriraTor.WebApps.Administration.Storage;
using PriraTor.WebApps.Authorization.Contracts.Pages.Classification;
using PriraTor.WebApps.Authorization.PermissionService; 
using PriraTor.WebApps.Seedwork.API.ErrorHandling;
using MediatR;
using Microsoft.EntityFrameworkCore;

namespace PriraTor.WebApps.App.Classification.API.Requests.Handlers
{
    public class SetDocumentContentRequestHandler : IRequestHandler<SetDocumentContentRequest, bool>
    {
        private readonly StorageContext _storageContext;
        private readonly IPermissionsService _authz;
        private readonly IPrincipal _user;
        private readonly IPageService _pageService;

        public SetDocumentContentRequestHandler(StorageContext storageContext, IPermissionsService authz, IPrincipal user, IPageService pageService)
        {
            _storageContext = storageContext;
            _authz = authz;
            _user = user;
            _pageService = pageService;
        }

        public async Task<bool> Handle(SetDocumentContentRequest request, CancellationToken cancellationToken)
        {
            guard(request.PageId);

            // Filtering by type before ID means a page with this ID that is not a DCAPage gives
            // the same 404 as no page at all.
            var page = _pageService.GetPages().OfType<DCAPage>().Where(y => y.Id == request.PageId).FirstOrDefault();
            if (page is null)
            {
                throw new HttpResponseException(HttpStatusCode.NotFound, "Cannot find app page");
            }

            var document = await _storageContext.ClassificationData
                .Where(y => y.PageId == request.PageId)
                .Where(y => request.Id == y.Id)
                .FirstOrDefaultAsync();

            if (document == null)
            {
                throw new HttpResponseException(HttpStatusCode.NotFound, "Cannot find document");
            }

            // Clearing IsProcessed and Processed together puts the document into the same
            // unprocessed state that reclassification sets.
            document.Contents = request.Content;
            document.IsProcessed = false;
            document.Processed = null;

            await _storageContext.SaveChangesAsync();

            return true;
        }
        
        /// <summary>
        /// Same manage operation as reclassification; a caller without it gets 403.
        /// </summary>
        private void guard(string pageId)
        {
            if (_authz.Authorize(_user, ClassificationResource.ForPage(pageId), "http://webapps.prirator.com/authorization/operations/classification/page#manage"))
            {
                return;
            }

            throw new HttpResponseException(HttpStatusCode.Forbidden, "Cannot access resource");
        }
    }
}
