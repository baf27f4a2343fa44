/*
 * MediatR request to upload a document under a named category of one page. It implements IRequest
 * with no response value, and all four properties are fixed at construction.
 */
using MediatR;

namespace PriraTor.WebApps.App.Classification.API.Requests;

public class UploadDocumentRequest : IRequest {
    public UploadDocumentRequest(Stream documentStream, string fileName, string pageId, string classification) {
        DocumentStream = documentStream;
        FileName = fileName;
        PageId = pageId;
        Classification = classification;
    }

    public Stream DocumentStream { get; }
    public string FileName { get; }
    public string PageId { get; }
    public string Classification { get; }
}
