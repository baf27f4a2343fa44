/*
 * Implements IOcrEngine over one IronTesseract instance, built in the constructor and reused by
 * every call on that instance. Recognition turns the first page's words into RecognitionWord
 * objects whose corners are relabelled to follow the text direction. Rotation detection and
 * deskewing both load a TIFF from the caller's stream and return a confidence, where -1 means the
 * call threw and the exception was logged. Deskewing rewrites the caller's stream in place with
 * the straightened page and keeps the source bit depth, compression and DPI.
 */
using Microsoft.Extensions.Logging;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using IronOcr;
using PriraTor.WebApps.Imaging;
using PriraTor.WebApps.Ocr.Extensions;
using PriraTor.WebApps.Ocr.Recognition;
using IronSoftware.Drawing;
using SixLabors.ImageSharp;
using Point = System.Drawing.Point;
using Rectangle = System.Drawing.Rectangle;
using RectangleF = System.Drawing.RectangleF;
using Size = System.Drawing.Size;

namespace PriraTor.WebApps.Ocr.IronOcr;

public sealed class IronOcrEngine : IOcrEngine
{
    private readonly ILogger _logger;
    private readonly IronTesseract _engine;

    public IronOcrEngine(ILogger logger)
    {
        // LicenseKey is set through the type, so it is a static setting for the whole process, not
        // just this instance.
        License.LicenseKey = "YOUR-IRONOCR-LICENSE-KEY";

        _logger = logger;

        _logger.LogInformation("Initialising IronOcr Engine");
        _engine = new IronTesseract();
    }

    public async Task<List<RecognitionWord>> OcrImageAsync(MemoryStream imageStream)
    {
        var words = new List<RecognitionWord>();
        _logger.LogInformation("Loading TIFF memory stream as Image");

        OcrResult result;
        using (var bitmap = AnyBitmap.FromStream(imageStream))
        {
            // The caller's stream is disposed here, so the caller must not use it after this call.
            imageStream.Dispose();

            result = await _engine.ReadAsync(bitmap);
        }

        // Only the first page is read; words on any later page are not returned.
        var page = result.Pages[0];

        _logger.LogDebug("Enumerating results");

        foreach (var word in page.Words)
        {
            // Converted to degrees because ConvertAreaToBoundingBox, RotationUtil and
            // RecognitionWord all work in degrees.
            var baselineAngle = double.RadiansToDegrees(word.Line.BaselineAngle);

            var wordBox = ConvertAreaToBoundingBox(word.BoundingBox, baselineAngle);

            var text = new RecognitionWord
            {
                BaselineAngle = baselineAngle,
                BoundingBox = wordBox,
                Confidence = Convert.ToInt32(word.Characters.Min(c => c.Confidence)),
                FontBold = word.Font?.IsBold ?? false,
                FontFamily = word.Font?.FontName,
                FontItalic = word.Font?.IsItalic ?? false,
                FontSize = word.Font?.FontSize,
                Text = word.Text
            };

            words.Add(text);
        }

        _logger.LogInformation($"OCR found {words.Count} words");
        return words;
    }


    /// <summary>
    /// Relabels the axis-aligned area's corners so UpperLeft is where the text starts at its top,
    /// chosen by the baseline angle snapped to a right angle, e.g. 88.3° snaps to 90. For 90,
    /// LowerLeft is (Left, Top) and LowerRight is (Left, Bottom), so the box's own BaselineAngle
    /// comes out as atan2(height, 0) = 90°, matching the snapped angle. GetClosest90DegreeAngle
    /// returns only 0, 90, 180 or 270 for finite input.
    /// </summary>
    private static BoundingBox ConvertAreaToBoundingBox(RectangleF area, double baselineAngle)
    {
        var closestRightAngle = RotationUtil.GetClosest90DegreeAngle(baselineAngle);

        return closestRightAngle switch
        {
            // top left
            0 => new BoundingBox(new System.Numerics.Vector2(area.Left, area.Top), new System.Numerics.Vector2(area.Right, area.Top),
                new System.Numerics.Vector2(area.Left, area.Bottom), new System.Numerics.Vector2(area.Right, area.Bottom)),

            // top right
            90 => new BoundingBox(new System.Numerics.Vector2(area.Right, area.Top), new System.Numerics.Vector2(area.Right, area.Bottom),
                new System.Numerics.Vector2(area.Left, area.Top), new System.Numerics.Vector2(area.Left, area.Bottom)),

            // bottom right
            180 => new BoundingBox(new System.Numerics.Vector2(area.Right, area.Bottom), new System.Numerics.Vector2(area.Left, area.Bottom),
                new System.Numerics.Vector2(area.Right, area.Top), new System.Numerics.Vector2(area.Left, area.Top)),

            // bottom left
            270 => new BoundingBox(new System.Numerics.Vector2(area.Left, area.Bottom), new System.Numerics.Vector2(area.Left, area.Top),
                new System.Numerics.Vector2(area.Right, area.Bottom), new System.Numerics.Vector2(area.Right, area.Top)),
            _ => throw new UnreachableException()
        };
    }

    public (int rotationAmount, float confidence ) DeterminePageRotation(MemoryStream tiffPageStream)
    {
        try
        {
            _logger.LogInformation("Loading TIFF memory stream as Image");

            using var image = TiffReader.LoadFromStream(tiffPageStream);

            using var input = new OcrInput();
            input.Load(image);

            // First() throws when no orientation is reported; the catch then returns (0, -1).
            var detectResult = input.DetectPageOrientation().First();
            var rotate = 0;

            // Any other angle, 0 included, leaves rotate at 0 and logs a warning.
            switch (detectResult.RotationAngle)
            {
                case 90:
                    rotate = 90;
                    break;
                case 180:
                    rotate = 180;
                    break;
                case 270:
                    rotate = 270;
                    break;
                default:
                    _logger.LogWarning($"Not rotating page, {detectResult.RotationAngle} is not a valid rotation amount");
                    break;
            }

            _logger.LogInformation($"RotationAngle: {rotate} HighConfidence: {detectResult.HighConfidence}");

            // Confidence is 100 when IronOcr flags high confidence and 50 otherwise; the catch
            // returns -1 so callers can tell failure from low confidence.
            return (rotate, detectResult.HighConfidence ? 100f : 50);
        }
        catch (Exception ex)
        {
            _logger.LogError("Determine page rotation failed. Ex={ex}", ex);
            return (0, -1f);
        }
    }

    public (float deskewAngle, float confidence, Size size) DeskewTiffImage(MemoryStream tiffPageStream)
    {
        try
        {
            _logger.LogInformation("Loading TIFF memory stream as Image");

            var originalMetadata = TiffReader.GetFrameMetadata(tiffPageStream);

            // Rewound after the metadata read so the full load starts at the first byte.
            tiffPageStream.Position = 0;

            using var image = TiffReader.LoadFromStream(tiffPageStream);

            using var input = new OcrInput();
            // DPI is taken from the source image and applied to the output at SetDpi, so the
            // rewritten TIFF keeps its resolution.
            var dpi = image.GetDpi();
            input.Load(image);

            // When no deskew is applied the stream content is not rewritten, and a confidence of 0
            // separates this case from a failure's -1.
            if (!input.Deskew())
            {
                _logger.LogInformation("DeskewAngle: 0");

                return (0, 0, Size.Empty);
            }

            var page = input.GetPages().First();

            // GetTempFileName creates an empty file; the encoded TIFF is written there and then
            // copied back into the caller's stream.
            var tempFile = Path.GetTempFileName();

            Size size;
            using (var outputBitmap = page.ToBitmap())
            {
                image.Dispose();

                // ToImageSharp turns the bitmap back into 8-bit greyscale when the source frame
                // was 8 bits with one channel.
                using var outputImage = outputBitmap.ToImageSharp(originalMetadata);
                outputBitmap.Dispose();

                // Reuses the source frame's bits per pixel and compression so the output matches
                // the input format.
                var encoder = new SixLabors.ImageSharp.Formats.Tiff.TiffEncoder
                {
                    BitsPerPixel = originalMetadata.BitsPerPixel,
                    Compression = originalMetadata.Compression
                };

                outputImage.SetDpi(dpi);
                outputImage.SaveAsTiff(tempFile, encoder);

                // Size reports the deskewed page's dimensions as encoded.
                size = new Size(outputImage.Width, outputImage.Height);
            }

            using (var tempFileStream = new FileStream(tempFile, FileMode.Open, FileAccess.ReadWrite, FileShare.None, 4096, FileOptions.None))
            {
                // Truncating first means no trailing bytes of the old, possibly longer, content
                // survive the copy.
                tiffPageStream.SetLength(0);

                tempFileStream.CopyTo(tiffPageStream);
                // Rewound so the caller can read the new image from the start.
                tiffPageStream.Position = 0;
            }

            File.Delete(tempFile);

            // The applied angle is read from non-public page data by GetRotation.
            var deskewAngle = page.GetRotation();

            _logger.LogInformation($"DeskewAngle: {deskewAngle}");

            // Success always reports a confidence of 100.
            return ((float)deskewAngle, 100, size);
        }
        catch (Exception ex)
        {
            _logger.LogError("Deskew TIFF image failed. Ex={ex}", ex);

            return (0, -1f, Size.Empty);
        }
    }
}
