/*
 * Turns the score vector of one ML.NET multiclass prediction into the two or three highest-scoring
 * classes, each with its class id, score and slot index. GetBestPredictions reads the class labels
 * from the slot names of the engine's Score column, gets the top indexes from one of the two index
 * helpers, and parses the label at each of those indexes as a Guid.
 */
using PriraTor.WebApps.App.Classification.Models;
using Microsoft.ML;
using Microsoft.ML.Data;

namespace PriraTor.WebApps.App.Classification;

public static class ClassificationHelpers
{
    /// <summary>
    /// Score[i] belongs to the class whose label is slot name i of the Score column, so each index
    /// found in the scores also picks its label. Labels must be GUID text or Guid.Parse throws.
    /// Three or more scores give three results; fewer give two.
    /// </summary>
    public static FullPrediction[] GetBestPredictions(ClassificationPrediction prediction,
        PredictionEngine<ClassificationRecord, ClassificationPrediction> engine)
    {
        var scores = prediction.Score;
        var count = scores.Length;

        VBuffer<ReadOnlyMemory<char>> predictedLabels = new();

        engine.OutputSchema["Score"].GetSlotNames(ref predictedLabels);

        int best0, best1, best2 = 0;

        if (count >= 3)
        {
            GetIndexesOfTopThreeScores(scores, count, out best0, out best1, out best2);
            return new[]
            {
                new FullPrediction(Guid.Parse(predictedLabels.GetItemOrDefault(best0).ToString()), scores[best0],
                    best0),
                new FullPrediction(Guid.Parse(predictedLabels.GetItemOrDefault(best1).ToString()), scores[best1],
                    best1),
                new FullPrediction(Guid.Parse(predictedLabels.GetItemOrDefault(best2).ToString()), scores[best2],
                    best2)
            };
        }

        GetIndexesOfTopTwoScores(scores, count, out best0, out best1);
        return new[]
        {
            new FullPrediction(Guid.Parse(predictedLabels.GetItemOrDefault(best0).ToString()), scores[best0], best0),
            new FullPrediction(Guid.Parse(predictedLabels.GetItemOrDefault(best1).ToString()), scores[best1], best1)
        };
    }

    /// <summary>
    /// Makes one pass that keeps the best values seen so far, with each new leader shifting the
    /// lower values down, then searches the array for those values to get their indexes. For [0.1,
    /// 0.6, 0.3] the values end as 0.6 and 0.3, giving indexes 1 and 2.
    /// </summary>
    public static void GetIndexesOfTopTwoScores(float[] scores, int n, out int index0, out int index1)
    {
        // The indexes of the two best scores in descending order.
        index0 = index1 = 0;
        const float ninf = 0f;
        float bestScore0, bestScore1, bestScore2 = bestScore0 = bestScore1 = ninf;

        for (var i = 0; i < n; i++)
        {
            if (scores[i] > bestScore0)
            {
                bestScore2 = bestScore1;
                bestScore1 = bestScore0;
                bestScore0 = scores[i];
            }
            else if (scores[i] > bestScore1)
            {
                bestScore2 = bestScore1;
                bestScore1 = scores[i];
            }
            else if (scores[i] > bestScore2) bestScore2 = scores[i];
        }

        var scoreList = scores.ToList();
        index0 = scoreList.IndexOf(bestScore0);
        index1 = scoreList.IndexOf(bestScore1);
    }

    /// <summary>
    /// Uses the same pass as GetIndexesOfTopTwoScores and also keeps the third value. For [0.1,
    /// 0.6, 0.3] the values end as 0.6, 0.3 and 0.1, giving indexes 1, 2 and 0.
    /// </summary>
    public static void GetIndexesOfTopThreeScores(float[] scores, int n, out int index0, out int index1, out int index2)
    {
        // The indexes of the three best scores in descending order.
        index0 = index1 = index2 = 0;
        const float ninf = 0f;
        float bestScore0, bestScore1, bestScore2 = bestScore0 = bestScore1 = ninf;

        for (var i = 0; i < n; i++)
        {
            if (scores[i] > bestScore0)
            {
                bestScore2 = bestScore1;
                bestScore1 = bestScore0;
                bestScore0 = scores[i];
            }
            else if (scores[i] > bestScore1)
            {
                bestScore2 = bestScore1;
                bestScore1 = scores[i];
            }
            else if (scores[i] > bestScore2) bestScore2 = scores[i];
        }

        var scoreList = scores.ToList();
        index0 = scoreList.IndexOf(bestScore0);
        index1 = scoreList.IndexOf(bestScore1);
        index2 = scoreList.IndexOf(bestScore2);
    }
}
