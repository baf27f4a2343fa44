/*
 * MediatR request asking for a page's classification model to be built, answered with a
 * ClassificationBuildResponse after a manage permission check.
 */
using PriraTor.WebApps.App.Classification.API.Models;
using MediatR;

namespace PriraTor.WebApps.App.Classification.API.Requests;

public class BuildPageClassificationRequest : IRequest<ClassificationBuildResponse> {
    public BuildPageClassificationRequest(string pageId) {
        PageId = pageId;
    }

    public string PageId { get; set; }
}
