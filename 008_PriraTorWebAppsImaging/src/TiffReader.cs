/*
 * Decodes an in-memory TIFF into an ImageSharp RGBA image through LibTiff, and separately reads
 * the first frame's TIFF metadata with ImageSharp's own decoder. LoadFromStream opens the stream
 * through NonClosingTiffStream and reads a top-left oriented RGBA raster. It wraps that raster as
 * pixels and copies in the resolution, which GetResolution converts to pixels per inch.
 */
using System.Runtime.CompilerServices;
using BitMiracle.LibTiff.Classic;
using SixLabors.ImageSharp;
using SixLabors.ImageSharp.Formats.Tiff;
using SixLabors.ImageSharp.Metadata;
using SixLabors.ImageSharp.PixelFormats;

namespace PriraTor.WebApps.Imaging;

public static class TiffReader
{
    public static Image LoadFromStream(MemoryStream memoryStream)
    {
        using Tiff sourceTiff = Tiff.ClientOpen("in-memory", "r", memoryStream, new NonClosingTiffStream());
        // Builds the RGBA decoder for the open directory, and the true argument makes it stop at
        // the first error.
        TiffRgbaImage rgbaImage = TiffRgbaImage.Create(sourceTiff, true, out string errorMessage);
        var (horizontalResolution, verticalResolution) = GetResolution(sourceTiff);
        int[] raster = new int[rgbaImage.Width * rgbaImage.Height];
        rgbaImage.ReqOrientation = Orientation.TOPLEFT; // Cannot do proper DPI converison with anything else and doesn't matter at the moment
        if (!rgbaImage.GetRaster(raster, 0, rgbaImage.Width, rgbaImage.Height))
        {
            throw new NotSupportedException("Could not read image");
        }

        // Reinterprets the int raster as Rgba32 pixels without copying, with each 32-bit int
        // becoming one pixel.
        Image<Rgba32> image = Image.LoadPixelData<Rgba32>(Unsafe.As<Rgba32[]>(raster), rgbaImage.Width, rgbaImage.Height);
        image.Metadata.ResolutionUnits = PixelResolutionUnit.PixelsPerInch;
        image.Metadata.HorizontalResolution = horizontalResolution;
        image.Metadata.VerticalResolution = verticalResolution;
        return image;
    }

    public static TiffFrameMetadata GetFrameMetadata(MemoryStream memoryStream)
    {
        TiffDecoder decoder = new() { DecodingMode = FrameDecodingMode.First };
        using Image image = decoder.Decode(Configuration.Default, memoryStream, default);
        var metadata = image.Frames.RootFrame.Metadata;
        return SixLabors.ImageSharp.MetadataExtensions.GetTiffMetadata(metadata);
    }

    private static (double Horizontal, double Vertical) GetResolution(Tiff tiff)
    {
        var resolutionUnitValues = tiff.GetField(TiffTag.RESOLUTIONUNIT);
        // A missing unit tag gives null here, so the unit switch below is skipped.
        ResUnit? resolutionUnit = (ResUnit?) resolutionUnitValues?.FirstOrDefault().ToInt();
        var xResolutionValues = tiff.GetField(TiffTag.XRESOLUTION);
        double xResolution = xResolutionValues?.FirstOrDefault().ToDouble() ?? 0;
        var yResolutionValues = tiff.GetField(TiffTag.YRESOLUTION);
        double yResolution = yResolutionValues?.FirstOrDefault().ToDouble() ?? 0;
        if (resolutionUnit.HasValue)
        {
            switch (resolutionUnit.GetValueOrDefault())
            {
                case ResUnit.INCH:
                    return (xResolution, yResolution);
                case ResUnit.CENTIMETER:
                    // Multiplying pixels per centimetre by 2.54 gives pixels per inch, so 100
                    // px/cm becomes 254 dpi.
                    return (xResolution * 2.54, yResolution * 2.54);
            }
        }

        // With no unit tag, or a unit other than inch or centimetre, the raw values are returned,
        // and missing resolution tags give 0.
        return (xResolution, yResolution);
    }
}
