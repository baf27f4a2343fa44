/*
 * Ordered group of words forming one line of text, whose baseline angle is recomputed after every
 * change, from the first word's lower-left corner to the last word's lower-right corner.
 */
using System.Diagnostics;
using System.Numerics;

namespace PriraTor.WebApps.Ocr.Recognition;

[DebuggerDisplay("Angle={BaselineAngle} Text={Text}")]
public sealed class DocumentLine
{
    private readonly List<RecognitionWord> _words = [];

    /// <summary>
    /// Words are joined by single spaces in list order, so Prepend and Append decide reading order.
    /// </summary>
    public string Text => string.Join(' ', _words.Select(word => word.Text));
    public IReadOnlyList<RecognitionWord> Words => _words;
    public double BaselineAngle { get; private set; }

    public void Prepend(RecognitionWord word)
    {
        _words.Insert(0, word);
        RefreshBaselineAngle();
    }

    public void Append(RecognitionWord word)
    {
        _words.Add(word);
        RefreshBaselineAngle();
    }

    public void Remove(RecognitionWord word)
    {
        _words.Remove(word);
        RefreshBaselineAngle();
    }

    /// <summary>
    /// Needs at least one word: removing the only word leaves _words empty and _words[0] throws.
    /// E.g. a first lower-left of (0,10) and a last lower-right of (100,10) give 0°.
    /// </summary>
    private void RefreshBaselineAngle()
    {
        var lowerLeftOfFirstWord = _words[0].BoundingBox.LowerLeft;
        var lowerRightOfLastWord = _words[^1].BoundingBox.LowerRight;
        var segment = new LineSegment(lowerLeftOfFirstWord, lowerRightOfLastWord);
        BaselineAngle = segment.Angle;
    }
}
