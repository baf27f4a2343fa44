// Stands in for IronOcr's IronTesseract and OcrResult (paid, not served): reads the words of an image
// with RapidOcrNet, one page per image.
using System.Drawing;
using IronSoftware.Drawing;
using RapidOcrNet;
using SkiaSharp;

namespace IronOcr;

public class IronTesseract
{
    public Task<OcrResult> ReadAsync(AnyBitmap image) => Task.Run(() =>
    {
        var result = RapidEngine.Detect(image.Image, RapidOcrOptions.Default with { ReturnWordBox = true });
        var words = new List<OcrResult.Word>();
        foreach (var block in result.TextBlocks)
        {
            // Box corners run clockwise from the upper left: the baseline is lower left to lower right.
            SKPointI lowerLeft = block.BoxPoints[3], lowerRight = block.BoxPoints[2];
            var line = new OcrResult.Line { BaselineAngle = Math.Atan2(lowerRight.Y - lowerLeft.Y, lowerRight.X - lowerLeft.X) };
            foreach (var word in block.WordResults ?? [])
            {
                var xs = word.BoxPoints.Select(p => p.X).ToArray();
                var ys = word.BoxPoints.Select(p => p.Y).ToArray();
                words.Add(new OcrResult.Word
                {
                    Text = word.Text,
                    Line = line,
                    BoundingBox = RectangleF.FromLTRB(xs.Min(), ys.Min(), xs.Max(), ys.Max()),
                    // The recogniser scores whole words (0 to 1); IronOcr gives each character 0 to 100.
                    Characters = word.Text.Select(c => new OcrResult.Character { Confidence = word.Score * 100.0 }).ToArray()
                });
            }
        }

        return new OcrResult { Pages = [new OcrResult.Page { Words = words.ToArray() }] };
    });
}

public class OcrResult
{
    public Page[] Pages { get; init; }

    public class Page
    {
        public Word[] Words { get; init; }
    }

    public class Line
    {
        /// <summary>In radians.</summary>
        public double BaselineAngle { get; init; }
    }

    public class Word
    {
        public string Text { get; init; }
        public Line Line { get; init; }
        public RectangleF BoundingBox { get; init; }
        public Character[] Characters { get; init; }

        /// <summary>The recogniser tells no font, so this is always null.</summary>
        public OcrFont Font => null;
    }

    public class Character
    {
        public double Confidence { get; init; }
    }

    public class OcrFont
    {
        public string FontName { get; init; }
        public bool IsBold { get; init; }
        public bool IsItalic { get; init; }
        public double FontSize { get; init; }
    }
}
