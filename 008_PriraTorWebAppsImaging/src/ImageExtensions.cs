/*
 * Reads and writes an image's resolution in ImageSharp metadata as a Dpi pair, relabelling the
 * units as pixels per inch before either step.
 */
using SixLabors.ImageSharp;
using SixLabors.ImageSharp.Metadata;

namespace PriraTor.WebApps.Imaging;

public static class ImageExtensions
{
    public static Dpi GetDpi(this Image image)
    {
        // Force inches
        image.Metadata.ResolutionUnits = PixelResolutionUnit.PixelsPerInch;
        // Reading changes the image, because the unit label is rewritten before the values are
        // taken.
        return new Dpi(image.Metadata.HorizontalResolution, image.Metadata.VerticalResolution);
    }

    public static void SetDpi(this Image image, Dpi dpi)
    {
        // Force inches
        image.Metadata.ResolutionUnits = PixelResolutionUnit.PixelsPerInch;
        image.Metadata.HorizontalResolution = dpi.Horizontal;
        image.Metadata.VerticalResolution = dpi.Vertical;
    }
}
