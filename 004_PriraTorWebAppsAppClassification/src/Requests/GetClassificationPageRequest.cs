/*
 * MediatR request for the ClassificationAppPage identified by PageId, carrying only that id.
 */
using PriraTor.WebApps.App.Classification.API.Models;
using MediatR;

namespace PriraTor.WebApps.App.Classification.API.Requests;

public class GetClassificationPageRequest : IRequest<ClassificationAppPage> {
    public GetClassificationPageRequest(string pageId) {
        PageId = pageId;
    }

    public string PageId { get; set; }
}
