/*
 * MediatR request naming documents to delete from one page; the handler skips ids that do not
 * belong to PageId and returns true.
 */
using PriraTor.WebApps.App.Classification.API.Models;
using MediatR;

namespace PriraTor.WebApps.App.Classification.API.Requests;

public class DeleteDocumentsRequest : IRequest<bool> {
    public DeleteDocumentsRequest(IEnumerable<int> documentIds, string pageId) {
        DocumentIds = documentIds;
        PageId = pageId;
    }

    public IEnumerable<int> DocumentIds { get; set; }
    public string PageId { get; set; }
}
