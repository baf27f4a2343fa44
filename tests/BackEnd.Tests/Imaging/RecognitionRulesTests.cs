/*
 * Checks the geometry behind OCR output without running the engine: how RecognitionWordSorter
 * groups words into lines, how RotationUtil snaps angles to right angles, and how BoundingBox and
 * LineSegment measure. Word builds a 40 by 20 axis-aligned box with its top-left at (x, y), so
 * every position and offset in these tests is in those units.
 */
using System.Numerics;
using PriraTor.WebApps.Ocr.Recognition;

namespace BackEnd.Tests.Imaging;

public class RecognitionRulesTests
{
    /// <summary>
    /// Corners go upper left, upper right, lower left, lower right, as Scale(2).LowerRight doubling
    /// the fourth corner shows; BaselineAngle is set apart from the box.
    /// </summary>
    private static RecognitionWord Word(string text, float x, float y, double angle = 0) => new()
    {
        Text = text, BaselineAngle = angle, Confidence = 90, FontBold = false, FontItalic = false, FontFamily = null, FontSize = null,
        BoundingBox = new BoundingBox(new(x, y), new(x + 40, y), new(x, y + 20), new(x + 40, y + 20))
    };

    [Fact]
    public void SortWords_seeds_each_line_from_the_topmost_word_and_grows_it_both_ways()
    {
        // Given out of order: a, b and c share y 10 at x 0, 50 and 100; d and e share y 50. Lines
        // come back top to bottom, each reading left to right.
        var words = new[] { Word("e", 50, 50), Word("b", 50, 10), Word("d", 0, 50), Word("c", 100, 10), Word("a", 0, 10) };

        Assert.Equal(["a b c", "d e"], RecognitionWordSorter.SortWords(words).Select(l => l.Text));
        Assert.Empty(RecognitionWordSorter.SortWords([]));
    }

    [Theory]
    [InlineData(8, 0, "a b")]     // lower by less than half its height: same line
    [InlineData(-8, 0, "a b")]
    [InlineData(15, 0, "a|b")]    // lower by more: a line of its own
    [InlineData(0, 6, "a|b")]     // baselines more than 5 degrees apart
    public void SortWords_joins_neighbours_only_on_the_same_baseline(float offset, double angle, string expected)
    {
        // With height 20, half is 10: offsets of plus or minus 8 keep b on a's line, 15 moves it
        // to a line of its own.
        var lines = RecognitionWordSorter.SortWords([Word("a", 0, 20), Word("b", 50, 20 + offset, angle)]);

        Assert.Equal(expected, string.Join("|", lines.Select(l => l.Text)));
    }

    [Theory]
    [InlineData(44, 0)]
    [InlineData(46, 90)]
    [InlineData(180, 180)]
    [InlineData(-95, 270)]
    [InlineData(350, 0)]    // rounds to 360, which is 0
    public void GetClosest90DegreeAngle_snaps_to_a_right_angle(double angle, int expected)
    {
        // 44 is nearer 0 than 90 and 46 nearer 90; -95 lies 5 from -90, which is 270.
        Assert.Equal(expected, RotationUtil.GetClosest90DegreeAngle(angle));
    }

    [Fact]
    public void BoundingBox_measures_a_tilted_box_along_its_baseline()
    {
        // The top edge (0,0) to (40,30) is a 3-4-5 triangle of length 50, the side (0,0) to (-6,8)
        // has length 10, and atan(30/40) is 36.87 degrees.
        var box = new BoundingBox(new(0, 0), new(40, 30), new(-6, 8), new(34, 38));

        Assert.Equal((50f, 10f), (box.Width, box.Height));
        Assert.Equal(36.87, box.BaselineAngle, 0.01);
        // Extents run from x -6 to 40 and y 0 to 38, giving width 46 and height 38.
        Assert.Equal(new System.Drawing.RectangleF(-6, 0, 46, 38), box.ToExtents());
        Assert.Equal(new Vector2(68, 76), box.Scale(2).LowerRight);
        // The point lies past the end (10,0), so the distance is the 5 to the infinite line, not
        // the 11.18 to the endpoint.
        Assert.Equal(5, new LineSegment(new(0, 0), new(10, 0)).ShortestDistanceToPoint(new(20, 5)), 0.001);  // to the line, past the segment's end
    }
}
