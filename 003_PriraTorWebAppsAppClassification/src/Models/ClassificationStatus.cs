/*
 * Per-page shared state: a lock, the current activity, and the cached prediction engine, which
 * stays null until Predict loads a model.
 */
using Microsoft.ML;

namespace PriraTor.WebApps.App.Classification.Models;

public class ClassificationStatus(string pageId)
{
    public string PageId { get; set; } = pageId;

    public SemaphoreSlim Lock { get; set; } = new(1);

    public Status Status { get; set; }
    public PredictionEngine<ClassificationRecord, ClassificationPrediction> PredictionEngine { get; set; }
}
