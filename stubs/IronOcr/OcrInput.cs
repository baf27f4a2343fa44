// Stands in for IronOcr's OcrInput and OcrInputPage (paid, not served): pages to straighten and turn.
// Page orientation is read by RapidOcrNet; deskew measures the text rows' tilt itself.
using IronSoftware.Drawing;
using RapidOcrNet;
using SixLabors.ImageSharp;
using SixLabors.ImageSharp.PixelFormats;
using SixLabors.ImageSharp.Processing;

namespace IronOcr;

public class OcrInput : IDisposable
{
    private readonly List<OcrInputPage> _pages = [];

    public void Load(Image image) => _pages.Add(new OcrInputPage(image.CloneAs<Rgba32>()));

    public IEnumerable<OcrInputPage> GetPages() => _pages;

    /// <summary>
    /// One result a page. RotationAngle is the clockwise turn (0, 90, 180 or 270) after which the
    /// page's text reads best: each turn is read with the line-flip classifier off, and only lines
    /// lying across the page count.
    /// </summary>
    public IEnumerable<OrientationDetectionResult> DetectPageOrientation() => _pages.Select(page =>
    {
        var scores = new[] { 0, 90, 180, 270 }.Select(angle =>
        {
            using var turned = page.Image.Clone(x => x.Rotate(angle));
            var result = RapidEngine.Detect(turned, RapidOcrOptions.Default with { DoAngle = false });
            var score = result.TextBlocks
                .Where(b => Math.Abs(b.BoxPoints[1].X - b.BoxPoints[0].X) > Math.Abs(b.BoxPoints[3].Y - b.BoxPoints[0].Y))
                .Sum(b => b.CharScores?.Sum() ?? 0);
            return (angle, score);
        }).OrderByDescending(s => s.score).ToList();

        return new OrientationDetectionResult
        {
            RotationAngle = scores[0].angle,
            HighConfidence = scores[0].score > 0 && scores[0].score >= 2 * scores[1].score
        };
    }).ToList();

    /// <summary>
    /// Straightens each page tilted by up to 15 degrees; true when any page was turned.
    /// </summary>
    public bool Deskew()
    {
        var turned = false;
        foreach (var page in _pages)
        {
            var skew = FindSkew(page.Image);
            if (skew == 0)
            {
                continue;
            }

            page.Image.Mutate(x => x.Rotate((float)-skew).BackgroundColor(Color.White));
            page.SetDeskewAmount(-skew);
            turned = true;
        }

        return turned;
    }

    /// <summary>
    /// The tilt in degrees, to a tenth (positive: falling to the right), at which the dark pixels
    /// gather into the sharpest rows (largest sum of squared row counts).
    /// </summary>
    private static double FindSkew(Image<Rgba32> image)
    {
        var dark = new List<(int X, int Y)>();
        image.ProcessPixelRows(rows =>
        {
            for (var y = 0; y < rows.Height; y++)
            {
                var row = rows.GetRowSpan(y);
                for (var x = 0; x < row.Length; x++)
                {
                    if (row[x].R + row[x].G + row[x].B < 384)
                    {
                        dark.Add((x, y));
                    }
                }
            }
        });

        var (bestAngle, bestScore) = (0.0, -1.0);
        var counts = new int[2 * (image.Width + image.Height)];
        for (var tenths = -150; tenths <= 150; tenths++)
        {
            var angle = tenths / 10.0;
            var (sin, cos) = Math.SinCos(double.DegreesToRadians(angle));
            Array.Clear(counts);
            foreach (var (x, y) in dark)
            {
                counts[(int)(y * cos - x * sin) + image.Width]++;
            }

            var score = counts.Sum(c => (double)c * c);
            if (score > bestScore || score == bestScore && Math.Abs(angle) < Math.Abs(bestAngle))
            {
                (bestAngle, bestScore) = (angle, score);
            }
        }

        return bestAngle;
    }

    public void Dispose()
    {
        foreach (var page in _pages)
        {
            page.Image.Dispose();
        }
    }
}

public class OrientationDetectionResult
{
    public int RotationAngle { get; init; }
    public bool HighConfidence { get; init; }
}

public class OcrInputPage
{
    // IronOcr keeps a page's deskew amount under these non-public names, which callers reach by
    // reflection.
    private readonly PageExtendedInfo amrrav = new();

    internal OcrInputPage(Image<Rgba32> image) => Image = image;

    internal Image<Rgba32> Image { get; }

    internal void SetDeskewAmount(double degrees) => amrrav.uktsrp = degrees;

    public AnyBitmap ToBitmap() => new(Image.Clone());

    private sealed class PageExtendedInfo
    {
        public double uktsrp { get; set; }
    }
}
