/*
 * One ranked result: the class id, its score, and OriginalSchemaIndex, the position of that class
 * among the Score column's slots.
 */
namespace PriraTor.WebApps.App.Classification.Models;

public class FullPrediction
{
    public FullPrediction(Guid classificationId, float score, int originalSchemaIndex)
    {
        ClassificationId = classificationId;
        Score = score;
        OriginalSchemaIndex = originalSchemaIndex;
    }
    public Guid ClassificationId { get; }

    public float Score { get; }
    public int OriginalSchemaIndex;
}
