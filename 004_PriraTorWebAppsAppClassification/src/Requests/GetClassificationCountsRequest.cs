/*
 * MediatR request for per-category document counts of one page, answered only after a view
 * permission check.
 */
using MediatR;

using PriraTor.WebApps.App.Classification.API.Models;

namespace PriraTor.WebApps.App.Classification.API.Requests;

public class GetClassificationCountsRequest : IRequest<IEnumerable<ClassificationCountModel>> {
    public GetClassificationCountsRequest(string pageId) {
        PageId = pageId;
    }

    public string PageId { get; set; }
}
