/*
 * MediatR request to classify a piece of input text for one page, answered with a sequence of
 * ClassificationPredictionResult.
 */
using PriraTor.WebApps.App.Classification.API.Models;
using MediatR;

namespace PriraTor.WebApps.App.Classification.API.Requests;

public class PredictTextClassificationRequest : IRequest<IEnumerable<ClassificationPredictionResult>> {
    public PredictTextClassificationRequest(string pageId, string input) {
        PageId = pageId;
        Input = input;
    }

    public string PageId { get; set; }
    public string Input { get; set; }
}
