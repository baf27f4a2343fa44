/*
 * Moves a set of a page's stored documents to another classification chosen by name. The caller
 * needs manage permission, the page must be a DCAPage, and the name must match an enabled
 * classification on it. Each matching document then gets the new classification ID and is marked
 * unprocessed with its processed time cleared. All changes are saved in one SaveChangesAsync call,
 * and the handler returns true whenever it does not throw.
 */
using System.Net;
using System.Security.Principal;
using PriraTor.WebApps.Administration.Infrastructure.Models.Pages.Classification; 
using PriraTor.WebApps.Administration.Pages;
using PriraTor.WebApps.Administration.Storage;
using PriraTor.WebApps.Administration.Storage.Dto.Classification;
using PriraTor.WebApps.Authorization.Contracts.Pages.Classification;
using PriraTor.WebApps.Authorization.PermissionService; 
using PriraTor.WebApps.Seedwork.API.ErrorHandling;
using MediatR;
using Microsoft.EntityFrameworkCore;

namespace PriraTor.WebApps.App.Classification.API.Requests.Handlers
{
    public class ReclassifyDocumentsRequestHandler : IRequestHandler<ReclassifyDocumentsRequest, bool>
    {
        private readonly StorageContext _storageContext;
        private readonly IPermissionsService _authz;
        private readonly IPrincipal _user;
        private readonly IPageLocator _pageLocator;

        public ReclassifyDocumentsRequestHandler(StorageContext storageContext, IPermissionsService authz, IPrincipal user, IPageLocator pageLocator)
        {
            _storageContext = storageContext;
            _authz = authz;
            _user = user;
            _pageLocator = pageLocator;
        }

        public async Task<bool> Handle(ReclassifyDocumentsRequest request, CancellationToken cancellationToken)
        {
            guard(request.PageId);

            var page = _pageLocator.GetPage(request.PageId);

            if (page is null)
            {
                throw new HttpResponseException(HttpStatusCode.NotFound, "Cannot find app page");
            }

            var dcaPage = page as DCAPage;

            if (dcaPage is null)
            {
                throw new HttpResponseException(HttpStatusCode.NotFound, "Cannot find app page");
            }

            // Only rows on this page whose ID is in DocumentIds are loaded; unknown IDs or IDs
            // from other pages are skipped without error, and an empty match still saves and
            // returns true.
            var documents = await _storageContext.ClassificationData
                                .Where(y => y.PageId == request.PageId)
                                .Where(y => request.DocumentIds.Contains(y.Id))
                                .ToListAsync();

            // Exact, case-sensitive name match; a classification that exists but is disabled is
            // rejected the same as an unknown name.
            var classifyAs = dcaPage.Classifications.Where(y => y.Classification == request.Classification && y.Enabled).FirstOrDefault();


            if (classifyAs is null)
            {
                throw new HttpResponseException(HttpStatusCode.MethodNotAllowed, "Unable to classify as this classification");
            }


            // Tracked entities are changed in place; nothing reaches the database until
            // SaveChangesAsync below.
            documents.ForEach((ClassificationDto document) =>
            {
                document.ClassificationId = classifyAs.Id;
                document.Processed = null;
                document.IsProcessed = false;
            });

            await _storageContext.SaveChangesAsync();

            return true;
        }

        /// <summary>
        /// Requires the page's manage operation rather than view; failure is a 403.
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
