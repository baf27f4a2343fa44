/*
 * Predicts classifications for a piece of plain text in answer to a MediatR request. After the
 * view-permission check, null or empty input returns an empty list at once, before the page is
 * looked up, so a missing page goes unreported in that case. Otherwise the page must exist and be
 * a DCAPage; Predict is called with the raw input and each result ID is mapped to the page's
 * classification name.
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

public class PredictTextClassificationRequestHandler : IRequestHandler<PredictTextClassificationRequest, IEnumerable<ClassificationPredictionResult>>
{
    private readonly ClassificationService _classificationService;
    private readonly IPermissionsService _authz;
    private readonly IPrincipal _user;
    private readonly IPageLocator _pageLocator;

    public PredictTextClassificationRequestHandler(ClassificationService classificationService, IPermissionsService authz, IPrincipal user, IPageLocator pageLocator)
    {
        _classificationService = classificationService;
        _authz = authz;
        _user = user;
        _pageLocator = pageLocator;
    }

    public async Task<IEnumerable<ClassificationPredictionResult>> Handle(
        PredictTextClassificationRequest request,
        CancellationToken cancellationToken)
    {
        guard(request.PageId);
        if (string.IsNullOrEmpty(request.Input))
        {
            // Returns an empty list without calling the classification service.
            return [];
        }

        // This should return a List of classification and score - we need to get the app page to retrieve the classification name
        var page = _pageLocator.GetPage(request.PageId);
        if (page is null)
        {
            throw new HttpResponseException(HttpStatusCode.NotFound, "Cannot find app page");
        }

        // Any page that is not a DCAPage is treated the same as a missing page: 404.
        var dcaPage = page as DCAPage;

        if (dcaPage is null)
        {
            throw new HttpResponseException(HttpStatusCode.NotFound, "Cannot find app page");
        }


        var prediction = await _classificationService.Predict(request.PageId, request.Input);

        var result = new List<ClassificationPredictionResult>();
        foreach (var item in prediction)
        {
            // Takes the first match by ID; with no match the name stays null while the ID and
            // score pass through unchanged.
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
    /// Checks the same view operation as file prediction; failure is a 403.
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
