/*
 * MediatR request for the ClassificationPageStatus of one page, carrying only the page id.
 */
using MediatR;

using PriraTor.WebApps.App.Classification.API.Models;

namespace PriraTor.WebApps.App.Classification.API.Requests;

public class GetPageStatusRequest : IRequest<ClassificationPageStatus> {
    public GetPageStatusRequest(string pageId) {
        PageId = pageId;
    }

    public string PageId { get; set; }
}
