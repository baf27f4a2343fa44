/*
 * Predicts classifications for an uploaded document in answer to a MediatR request. Handle checks
 * the caller's view permission first, then has ClassificationService pull text from the stream,
 * and only after that locates the page, so an unreadable file fails before a missing page is
 * reported. The page's classification list turns each predicted ID into a display name, while
 * scores and their order come straight from Predict.
 */
using System.Net;
using System.Security.Principal;
using PriraTor.WebApps.Administration.Infrastructure.Models.Pages.Classification; 
using PriraTor.WebApps.Administration.Pages;
using PriraTor.WebApps.App.Classification.API.Models;
using PriraTor.WebApps.Authorization.Contracts.Pages.Classification;
using PriraTor.WebApps.Authorization.PermissionService; 
using PriraTor.WebApps.Seedwork.API.ErrorHandling;
using MediatR;

namespace PriraTor.WebApps.App.Classification.API.Requests.Handlers;

public class PredictFileClassificationRequestHandler : IRequestHandler<PredictFileClassificationRequest, IEnumerable<ClassificationPredictionResult>>
{
    private readonly ClassificationService _classificationService;
    private readonly IPermissionsService _authz;
    private readonly IPrincipal _user;
    private readonly IPageLocator _pageLocator;

    public PredictFileClassificationRequestHandler(ClassificationService classificationService, IPermissionsService authz, IPrincipal user, IPageLocator pageLocator)
    {
        _classificationService = classificationService;
        _authz = authz;
        _user = user;
        _pageLocator = pageLocator;
    }

    public async Task<IEnumerable<ClassificationPredictionResult>> Handle(
        PredictFileClassificationRequest request,
        CancellationToken cancellationToken)
    {
        // Runs before any other work, so a caller without view permission gets 403 even for a page
        // that does not exist.
        guard(request.PageId);
        var context = await _classificationService.ExtractText(request.DocumentStream, request.FileName);
        if (string.IsNullOrEmpty(context))
        {
            // A null or empty extraction is raised as a 204 exception, where the text handler
            // returns an empty list instead.
            throw new HttpResponseException(HttpStatusCode.NoContent, "No context/unable to extract text");
        }

        // This should return a List of classification and score - we need to get the app page to retrieve the classification name
        var page = _pageLocator.GetPage(request.PageId);
        if (page is null)
        {
            throw new HttpResponseException(HttpStatusCode.NotFound, "Cannot find app page");
        }

        // Only a DCAPage carries the classification names; any other page type is
        // reported as not found, the same as a missing page.
        var dcaPage = page as DCAPage;

        if (dcaPage is null)
        {
            throw new HttpResponseException(HttpStatusCode.NotFound, "Cannot find app page");
        }

        // Prediction is keyed by page ID and the extracted text; the page object is used only to
        // look up names.
        var prediction = await _classificationService.Predict(request.PageId, context);

        var result = new List<ClassificationPredictionResult>();
        foreach (var item in prediction)
        {
            // An ID missing from the page's classifications leaves Classification null but the
            // entry is still returned: a predicted ID with score 0.8 and no match yields (ID,
            // null, 0.8).
            var classification = dcaPage.Classifications.Where(y => y.Id == item.ClassificationId).FirstOrDefault();
            result.Add(new ClassificationPredictionResult
            {
                ClassificationId = item.ClassificationId,
                Classification = classification?.Classification,
                Score = item.Score
            });
        }

        return result;
    }
       
    /// <summary>
    /// Throws 403 unless the permission service grants the page's view operation.
    /// </summary>
    private void guard(string pageId)
    {
        if (_authz.Authorize(_user, ClassificationResource.ForPage(pageId), "http://webapps.prirator.com/authorization/operations/classification/page#view"))
        {
            return;
        }

        throw new HttpResponseException(HttpStatusCode.Forbidden, "Cannot access resource");
    }
}
