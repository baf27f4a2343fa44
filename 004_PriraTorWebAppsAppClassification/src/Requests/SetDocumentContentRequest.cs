/*
 * MediatR request to replace the text content of one stored document, identified by id and page
 * id, answered with a bool.
 */
using MediatR;

namespace PriraTor.WebApps.App.Classification.API.Requests;

public class SetDocumentContentRequest : IRequest<bool> 
{
    public SetDocumentContentRequest(int id, string pageId, string content)
    {
        Id = id;
        PageId = pageId;
        Content = content;
    }

    public int Id { get; set; }
    public string PageId { get; set; }
    public string Content { get; set; }
}
