/*
 * Groups recognised words into lines of text. Words are first ordered by their topmost Y, and the
 * highest word still left seeds a new line. From that seed the line grows leftwards, prepending
 * the nearest qualifying word, then rightwards, appending. Each word is taken out of
 * remainingWords when placed, so every word ends up in exactly one line, and lines come out in the
 * order of their seeds' tops.
 */
using System.Numerics;

namespace PriraTor.WebApps.Ocr.Recognition;

public static class RecognitionWordSorter
{
    public static IReadOnlyList<DocumentLine> SortWords(IReadOnlyList<RecognitionWord> recognitionWords)
    {
        if (!recognitionWords.Any())
        {
            return [];
        }

        var lines = new List<DocumentLine>();
        // OrderBy is a stable sort, so words with the same top keep their input order.
        var remainingWords = recognitionWords.OrderBy(x => x.BoundingBox.Points.Select(p => p.Y).Min()).ToList();

        while (remainingWords.Count > 0)
        {
            var currentWord = remainingWords[0];
            remainingWords.RemoveAt(0);

            var currentLine = new DocumentLine();
            currentLine.Append(currentWord);
            lines.Add(currentLine);

            if (remainingWords.Count == 0)
            {
                break;
            }

            // Both directions start from the seed word, so the rightward pass does not depend on
            // how far the leftward pass went.
            PrependAdjacentWordsToLeft(currentLine, currentWord, remainingWords);
            AppendAdjacentWordsToRight(currentLine, currentWord, remainingWords);
        }

        return lines;
    }

    private static void PrependAdjacentWordsToLeft(DocumentLine currentLine, RecognitionWord currentWord, List<RecognitionWord> remainingWords)
    {
        var lastAdjacentWord = currentWord;

        // Each step searches from the word just added, so the line chains outwards until no
        // remaining word qualifies.
        do
        {
            lastAdjacentWord = FirstNextAdjacentWordToLeft(lastAdjacentWord, remainingWords);

            if (lastAdjacentWord is not null)
            {
                currentLine.Prepend(lastAdjacentWord);
                remainingWords.Remove(lastAdjacentWord);
            }
        } while (lastAdjacentWord is not null);
    }

    private static RecognitionWord FirstNextAdjacentWordToLeft(RecognitionWord currentWord, List<RecognitionWord> remainingWords)
    {
        // Candidates are ranked by the gap from their lower-right to the current word's
        // lower-left; the first one that passes both tests wins, which is the nearest qualifying
        // word, not simply the nearest word.
        var sortedByClosest = remainingWords.OrderBy(x => Vector2.Distance(x.BoundingBox.LowerRight, currentWord.BoundingBox.LowerLeft));

        return sortedByClosest.FirstOrDefault(x => WordIsLeftOf(x, currentWord) && IsWordOnSameLineAs(x, currentWord));
    }

    private static void AppendAdjacentWordsToRight(DocumentLine currentLine, RecognitionWord currentWord, List<RecognitionWord> remainingWords)
    {
        var lastAdjacentWord = currentWord;

        do
        {
            lastAdjacentWord = FirstNextAdjacentWordToRight(lastAdjacentWord, remainingWords);

            if (lastAdjacentWord is not null)
            {
                currentLine.Append(lastAdjacentWord);
                remainingWords.Remove(lastAdjacentWord);
            }
        } while (lastAdjacentWord is not null);
    }

    private static RecognitionWord FirstNextAdjacentWordToRight(RecognitionWord currentWord, List<RecognitionWord> remainingWords)
    {
        var sortedByClosest = remainingWords.OrderBy(x => Vector2.Distance(x.BoundingBox.LowerLeft, currentWord.BoundingBox.LowerRight));

        return sortedByClosest.FirstOrDefault(x => WordIsRightOf(x, currentWord) && IsWordOnSameLineAs(x, currentWord));
    }

    /// <summary>
    /// Words whose baseline angles differ by more than 5° are never joined. The rest are compared
    /// by distances from the word's left corners to the infinite lines through compareTo's top and
    /// bottom edges, with half the word's height as the tolerance. E.g. compareTo spans y 0 to 10
    /// and the word spans y 30 to 40: upperLeftDist 30, lowerRightDist 30, lowerUpperDist 20, and
    /// since 20 &lt; 30 the 5 tolerance is tested and fails. A word spanning y 2 to 12 meets
    /// neither condition and is accepted.
    /// </summary>
    private static bool IsWordOnSameLineAs(RecognitionWord word, RecognitionWord compareTo)
    {
        if (Math.Abs(word.BaselineAngle - compareTo.BaselineAngle) > 5)
        {
            return false;
        }

        var upperLeftLineSegment = new LineSegment(compareTo.BoundingBox.UpperLeft, compareTo.BoundingBox.UpperRight);
        var lowerLeftLineSegment = new LineSegment(compareTo.BoundingBox.LowerLeft, compareTo.BoundingBox.LowerRight);
        var upperLeftDist = upperLeftLineSegment.ShortestDistanceToPoint(word.BoundingBox.UpperLeft);
        var lowerLeftDist = upperLeftLineSegment.ShortestDistanceToPoint(word.BoundingBox.LowerLeft);
        var lowerRightDist = lowerLeftLineSegment.ShortestDistanceToPoint(word.BoundingBox.LowerLeft);
        var lowerUpperDist = lowerLeftLineSegment.ShortestDistanceToPoint(word.BoundingBox.UpperLeft);
        var wordHeightInset = word.BoundingBox.Height * 0.5;

        if (lowerUpperDist < lowerRightDist)
        {
            if (upperLeftDist < wordHeightInset || lowerRightDist < wordHeightInset)
            {
                return true;
            }

            return false;
        }

        if (lowerLeftDist < upperLeftDist)
        {
            if (upperLeftDist < wordHeightInset || lowerRightDist < wordHeightInset)
            {
                return true;
            }

            return false;
        }

        return true;
    }

    /// <summary>
    /// The word counts as left when its lower-right is nearer compareTo's lower-left than its own
    /// lower-left is. E.g. with compareTo's lower-left at (100,10), a word from (50,10) to (90,10)
    /// gives 50 &gt; 10, so it is left.
    /// </summary>
    private static bool WordIsLeftOf(RecognitionWord word, RecognitionWord compareTo)
    {
        var dist = Vector2.Distance(word.BoundingBox.LowerLeft, compareTo.BoundingBox.LowerLeft);
        var endDist = Vector2.Distance(word.BoundingBox.LowerRight, compareTo.BoundingBox.LowerLeft);

        return dist > endDist;
    }

    /// <summary>
    /// Mirror of WordIsLeftOf: the word's lower-left must be nearer compareTo's lower-right than
    /// its own lower-right is.
    /// </summary>
    private static bool WordIsRightOf(RecognitionWord word, RecognitionWord compareTo)
    {
        var startDist = Vector2.Distance(word.BoundingBox.LowerLeft, compareTo.BoundingBox.LowerRight);
        var endDist = Vector2.Distance(word.BoundingBox.LowerRight, compareTo.BoundingBox.LowerRight);

        return endDist > startDist;
    }
}
