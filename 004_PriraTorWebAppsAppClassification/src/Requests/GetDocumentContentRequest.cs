/*
 * MediatR request for the text content of one stored document, identified by document id and page
 * id.
 */
using MediatR;

namespace PriraTor.WebApps.App.Classification.API.Requests;

public class GetDocumentContentRequest : IRequest<string> {
    public GetDocumentContentRequest(int id, string pageId) {
        Id = id;
        PageId = pageId;
    }

    public int Id { get; set; }
    public string PageId { get; set; }
}
