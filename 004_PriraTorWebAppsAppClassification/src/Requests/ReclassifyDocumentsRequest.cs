/*
 * MediatR request to give a set of documents of one page the named classification, answered with a
 * bool. Classification is passed as a name string, not as a classification id.
 */
using PriraTor.WebApps.App.Classification.API.Models;
using MediatR;

namespace PriraTor.WebApps.App.Classification.API.Requests;

public class ReclassifyDocumentsRequest : IRequest<bool> 
{
    public ReclassifyDocumentsRequest(IEnumerable<int> documentIds, string classification, string pageId)
    {
        DocumentIds = documentIds;
        Classification = classification;
        PageId = pageId;
    }

    public IEnumerable<int> DocumentIds { get; set; }
    public string Classification { get; set; }
    public string PageId { get; set; }
}
