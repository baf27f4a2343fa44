/*
 * Renders text lines with SkiaSharp on a white bitmap 900 pixels wide, loads it through PNG into
 * an ImageSharp 8-bit grey image, optionally turns it, and saves it as an 8-bit TIFF at 200 DPI
 * into a MemoryStream rewound to its start. tilt rotates the canvas about its centre before
 * drawing, so lines slant inside an unturned frame; turn rotates the finished image, frame
 * included.
 */
using SixLabors.ImageSharp;
using SixLabors.ImageSharp.Formats.Tiff;
using SixLabors.ImageSharp.PixelFormats;
using SixLabors.ImageSharp.Processing;
using SkiaSharp;
using PriraTor.WebApps.Imaging;

namespace BackEnd.Tests.Imaging;

/// <summary>Small pages rendered in code: lines of text, tilted or turned, saved as 8-bit grey TIFF.</summary>
internal static class TestPages
{
    public static MemoryStream Tiff(string[] lines, float tilt = 0, int turn = 0)
    {
        // 120 pixels of margin plus 90 per line: two lines give 900 by 300.
        using var bitmap = new SKBitmap(900, 120 + 90 * lines.Length);
        using (var canvas = new SKCanvas(bitmap))
        using (var font = new SKFont(SKTypeface.Default, 40))
        using (var paint = new SKPaint { Color = SKColors.Black, IsAntialias = true })
        {
            canvas.Clear(SKColors.White);
            canvas.RotateDegrees(tilt, bitmap.Width / 2f, bitmap.Height / 2f);
            for (var i = 0; i < lines.Length; i++)
            {
                // Baselines sit 60 from the left at y 100, 190, 280 and on, in a font of size 40.
                canvas.DrawText(lines[i], 60, 100 + 90 * i, font, paint);
            }
        }

        // Going through PNG lets ImageSharp load the bitmap and convert it to L8 grey.
        using var image = Image.Load<L8>(bitmap.Encode(SKEncodedImageFormat.Png, 100).ToArray());
        // The white background fills any area the rotation leaves uncovered; a turn of 90 swaps
        // width and height.
        image.Mutate(x => x.Rotate(turn).BackgroundColor(Color.White));
        image.SetDpi(new Dpi(200, 200));
        var stream = new MemoryStream();
        image.SaveAsTiff(stream, new TiffEncoder { BitsPerPixel = TiffBitsPerPixel.Bit8 });
        // Rewound so the caller reads the TIFF from its start.
        stream.Position = 0;
        return stream;
    }
}
