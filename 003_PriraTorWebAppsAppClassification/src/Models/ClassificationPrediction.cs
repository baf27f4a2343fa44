/*
 * Engine output: the predicted label text and one score per class.
 */
using Microsoft.ML.Data;

namespace PriraTor.WebApps.App.Classification.Models;

public class ClassificationPrediction
{
    [ColumnName("PredictedLabel")]
    public string ClassificationId;

    public float[] Score;
}
