/*
 * MediatR request for one page of classification items, carrying a filter, paging values and the
 * page id, answered with a ClassificationItemsResponse.
 */
using PriraTor.WebApps.App.Classification.API.Models;
using MediatR;

namespace PriraTor.WebApps.App.Classification.API.Requests;

public class GetClassificationItemsRequest : IRequest<ClassificationItemsResponse> {
    public GetClassificationItemsRequest(GetClassificationItemsFilter filter, int pageSize, int pageNumber, string pageId) {
        Filter = filter;
        PageSize = pageSize;
        PageNumber = pageNumber;
        PageId = pageId;
    }

    public string PageId { get; set; }

    public GetClassificationItemsFilter Filter { get; set; }

    /// <summary>
    /// The constructor stores both paging values as given; this type checks no range for PageSize
    /// or PageNumber.
    /// </summary>
    public int PageSize { get; set; }
    public int PageNumber { get; set; }
}
