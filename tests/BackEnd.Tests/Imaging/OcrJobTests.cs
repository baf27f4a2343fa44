/*
 * Runs the program's registered IOcrEngine on TIFF pages rendered by TestPages, covering word
 * recognition, rotation detection, deskewing and the answer for a stream that is not a TIFF. The
 * engine comes from the shared ProgramFactory's services on each use. DeskewTiffImage writes its
 * result back into the stream it is given, so tests rewind Position before reading that stream
 * again.
 */
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.DependencyInjection;
using PriraTor.WebApps.Imaging;
using PriraTor.WebApps.Ocr;
using PriraTor.WebApps.Ocr.Recognition;
using SixLabors.ImageSharp.Formats.Tiff;

namespace BackEnd.Tests.Imaging;

public class OcrJobTests(ProgramFactory factory) : IClassFixture<ProgramFactory>
{
    /// <summary>
    /// The rendered lines; recognition must return them word for word once the words are sorted
    /// into lines.
    /// </summary>
    private static readonly string[] Text = ["Invoice number 4711", "Total due today"];

    private IOcrEngine Engine => factory.Services.GetRequiredService<IOcrEngine>();

    [Fact]
    public async Task OcrImageAsync_reads_rendered_words_that_sort_into_lines()
    {
        var words = await Engine.OcrImageAsync(TestPages.Tiff(Text));

        var lines = RecognitionWordSorter.SortWords(words);

        Assert.Equal(Text, lines.Select(l => l.Text));
        // Bounds are inclusive: every word's confidence must be from 50 to 100.
        Assert.All(words, w => Assert.InRange(w.Confidence, 50, 100));
    }

    [Theory]
    [InlineData(0, 0)]
    [InlineData(90, 270)]   // turned a quarter clockwise: three more quarters make it upright
    [InlineData(180, 180)]
    public void DeterminePageRotation_finds_the_turn_that_makes_the_page_upright(int turned, int expected)
    {
        var (rotation, confidence) = Engine.DeterminePageRotation(TestPages.Tiff(Text, turn: turned));

        // Clean rendered pages give confidence 100; a non-TIFF stream gives -1, as the last test
        // checks.
        Assert.Equal((expected, 100f), (rotation, confidence));
    }

    [Fact]
    public void DeskewTiffImage_straightens_a_tilted_page_in_place_keeping_dpi_and_bit_depth()
    {
        // A fourth line gives more text; the canvas is rotated 4 degrees before drawing.
        var page = TestPages.Tiff([.. Text, "Payable within thirty days"], tilt: 4);

        var (angle, confidence, size) = Engine.DeskewTiffImage(page);

        // The reported angle must lie within 0.3 of -4, opposite in sign to the tilt.
        Assert.InRange(angle, -4.3f, -3.7f);
        Assert.Equal(100, confidence);
        // The image written back keeps 8 bits per pixel; below, its size matches the returned size
        // and the 200 DPI set by TestPages survives.
        Assert.Equal(TiffBitsPerPixel.Bit8, TiffReader.GetFrameMetadata(page).BitsPerPixel);
        // Rewound so the TIFF is read from its start.
        page.Position = 0;
        using var straightened = TiffReader.LoadFromStream(page);
        Assert.Equal((size.Width, size.Height), (straightened.Width, straightened.Height));
        Assert.Equal(new Dpi(200, 200), straightened.GetDpi());
        page.Position = 0;
        // A second pass on the straightened page finds less than 0.2 degrees of skew.
        Assert.InRange(Engine.DeskewTiffImage(page).deskewAngle, -0.2f, 0.2f);
    }

    [Fact]
    public void DeskewTiffImage_leaves_a_straight_page_alone()
    {
        var page = TestPages.Tiff(Text);
        var before = page.ToArray();

        // A straight page returns zeros with an empty size, and the byte comparison shows the
        // stream was not rewritten.
        Assert.Equal((0f, 0f, System.Drawing.Size.Empty), Engine.DeskewTiffImage(page));
        Assert.Equal(before, page.ToArray());
    }

    [Fact]
    public void Page_engine_calls_answer_minus_one_for_a_stream_that_is_not_a_tiff()
    {
        // Confidence -1 marks unreadable input, while the angle values stay zero.
        Assert.Equal((0, -1f), Engine.DeterminePageRotation(new MemoryStream("not a tiff"u8.ToArray())));
        Assert.Equal((0f, -1f, System.Drawing.Size.Empty), Engine.DeskewTiffImage(new MemoryStream("not a tiff"u8.ToArray())));
    }
}
