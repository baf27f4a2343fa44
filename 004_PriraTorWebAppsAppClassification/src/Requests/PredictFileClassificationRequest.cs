/*
 * MediatR request to classify an uploaded file for one page, answered with prediction results.
 */
using PriraTor.WebApps.App.Classification.API.Models;
using MediatR;

namespace PriraTor.WebApps.App.Classification.API.Requests;

public class PredictFileClassificationRequest : IRequest<IEnumerable<ClassificationPredictionResult>> {
    public PredictFileClassificationRequest(string pageId, Stream documentStream, string fileName) {
        PageId = pageId;
        DocumentStream = documentStream;
        FileName = fileName;
    }

    public string PageId { get; set; }
    /// <summary>
    /// The request only holds the stream and never disposes it; the stream and FileName are fixed
    /// at construction.
    /// </summary>
    public Stream DocumentStream { get; }
    public string FileName { get; }
}
