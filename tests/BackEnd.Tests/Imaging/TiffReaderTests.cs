/*
 * Builds a two-page RGB TIFF in memory with LibTiff and checks that TiffReader.LoadFromStream
 * returns only the first page as Rgba32, pixels in order, with its resolution read as DPI whether
 * stored per inch or per centimetre. It also checks that SetDpi and GetDpi round-trip.
 */
using BitMiracle.LibTiff.Classic;
using PriraTor.WebApps.Imaging;
using SixLabors.ImageSharp;
using SixLabors.ImageSharp.PixelFormats;

namespace BackEnd.Tests.Imaging;

public class TiffReaderTests
{
    /// <summary>
    /// 118.11 and 59.055 per centimetre times 2.54 are about 300 and 150 per inch, so both cases
    /// expect the same DPI within 0.01.
    /// </summary>
    [Theory]
    [InlineData(ResUnit.INCH, 300f, 150f, 300.0, 150.0)]
    [InlineData(ResUnit.CENTIMETER, 118.11f, 59.055f, 300.0, 150.0)]
    public void LoadFromStream_reads_the_first_page_of_a_multi_page_tiff_with_its_dpi(ResUnit unit, float x, float y, double dpiX, double dpiY)
    {
        // The cast throws if the reader returns any pixel type other than Rgba32.
        using var image = (Image<Rgba32>)TiffReader.LoadFromStream(TwoPageTiff(unit, x, y));

        // 40x30 shows page one was read; page two is 20x10.
        Assert.Equal((40, 30), (image.Width, image.Height));
        Assert.Equal(new Rgba32(255, 0, 0), image[0, 0]);       // top left stays top left, channels in order
        Assert.Equal(new Rgba32(255, 255, 255), image[39, 29]);
        var (horizontal, vertical) = image.GetDpi();
        Assert.Equal(dpiX, horizontal, 0.01);
        Assert.Equal(dpiY, vertical, 0.01);

        image.SetDpi(new Dpi(96, 72));
        Assert.Equal(new Dpi(96, 72), image.GetDpi());
    }

    /// <summary>Page one 40x30 RGB with a red top-left pixel at the given resolution; page two 20x10 at 72 per inch.</summary>
    private static MemoryStream TwoPageTiff(ResUnit unit, float x, float y)
    {
        var stream = new MemoryStream();
        // The using block ends before the copy below, so the TIFF is closed and complete when its
        // bytes are taken.
        using (var tiff = Tiff.ClientOpen("test", "w", stream, new TiffStream()))
        {
            // Each tuple describes one page: size, resolution unit and resolution.
            foreach (var (width, height, pageUnit, resX, resY) in new[] { (40, 30, unit, x, y), (20, 10, ResUnit.INCH, 72f, 72f) })
            {
                tiff.SetField(TiffTag.IMAGEWIDTH, width);
                tiff.SetField(TiffTag.IMAGELENGTH, height);
                tiff.SetField(TiffTag.SAMPLESPERPIXEL, 3);
                tiff.SetField(TiffTag.BITSPERSAMPLE, 8);
                tiff.SetField(TiffTag.PHOTOMETRIC, Photometric.RGB);
                tiff.SetField(TiffTag.PLANARCONFIG, PlanarConfig.CONTIG);
                // The whole page is one strip.
                tiff.SetField(TiffTag.ROWSPERSTRIP, height);
                tiff.SetField(TiffTag.RESOLUTIONUNIT, pageUnit);
                tiff.SetField(TiffTag.XRESOLUTION, resX);
                tiff.SetField(TiffTag.YRESOLUTION, resY);
                for (var row = 0; row < height; row++)
                {
                    // Each row starts all white, 255 in the three samples of every pixel.
                    var pixels = Enumerable.Repeat((byte)255, width * 3).ToArray();
                    if (row == 0)
                    {
                        // Only on row 0, clearing the green and blue bytes of pixel 0 makes just
                        // the top-left pixel red.
                        pixels[1] = pixels[2] = 0;
                    }

                    tiff.WriteScanline(pixels, row);
                }

                // Finishes the current page so the next pass through the loop writes page two.
                tiff.WriteDirectory();
            }
        }

        // A new stream over the written bytes, positioned at 0 for the reader.
        return new MemoryStream(stream.ToArray());
    }
}
