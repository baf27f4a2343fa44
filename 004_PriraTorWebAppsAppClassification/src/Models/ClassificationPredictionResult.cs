/*
 * One prediction: classification ID, its name (null when the page lacks that ID) and score.
 */
namespace PriraTor.WebApps.App.Classification.API.Models;


public class ClassificationPredictionResult
{
    public Guid ClassificationId { get; set; }

    public string Classification { get; set; }

    public float Score { get; set; }
}
