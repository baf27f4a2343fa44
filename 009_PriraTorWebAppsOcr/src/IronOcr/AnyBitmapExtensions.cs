using PriraTor.WebApps.Imaging;
using SixLabors.ImageSharp;
using SixLabors.ImageSharp.Formats.Tiff;
using SixLabors.ImageSharp.PixelFormats;


namespace PriraTor.WebApps.Ocr.IronOcr;

internal static class AnyBitmapExtensions
{
    /// <summary>
    /// The source bitmap is consumed. Callers must use and dispose the returned image instead.
    /// </summary>
    public static Image ToImageSharp(this IronSoftware.Drawing.AnyBitmap bitmap, TiffFrameMetadata metadata)
    {
        // Convert to image-sharp compatible format
        var src = (Image)bitmap;

        // If the source was grayscale initially, ensure pixel format is 8bit greyscale
        if (src is Image<Rgba32> && metadata is { BitsPerPixel: TiffBitsPerPixel.Bit8, BitsPerSample.Channels: 1 })
        {
            // Clones to single-channel 8-bit and disposes the RGBA copy, so the saved TIFF can
            // keep the original bit depth.
            var imageAsGrayscale = src.CloneAs<L8>();
            src.Dispose();
            src = imageAsGrayscale;
        }

        return src;
    }
}
