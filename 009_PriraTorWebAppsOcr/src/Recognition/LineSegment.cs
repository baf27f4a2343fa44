/*
 * Segment between two points, giving its length, its direction in degrees and the perpendicular
 * distance from a point to the infinite line through it.
 */
using System.Numerics;

namespace PriraTor.WebApps.Ocr.Recognition;

public struct LineSegment(Vector2 start, Vector2 end)
{
    public Vector2 Start => start;
    public Vector2 End => end;

    public float Distance => Vector2.Distance(Start, End);

    // https://onlinemschool.com/math/library/analytic_geometry/p_line/
    public double Angle
    {
        // Atan2 yields a result in (-180, 180]; e.g. (0,0) to (0,5) gives 90, and equal points
        // give 0.
        get
        {
            var difference = End - Start;
            var radians = Math.Atan2(difference.Y, difference.X);
            var degrees = double.RadiansToDegrees(radians);
            return degrees;
        }
    }

    /// <summary>
    /// Measures to the infinite line, not clamped at the ends. E.g. (0,0)-(10,0) and point (3,4):
    /// k=0, l=10, m=0, so 40/10 = 4. Equal Start and End give 0/0, which is NaN.
    /// </summary>
    public double ShortestDistanceToPoint(Vector2 point)
    {
        // c = k*p.x + l*p.y + m
        var k = Start.Y - End.Y;
        var kx = k * point.X;

        var l = End.X - Start.X;
        var ly = l * point.Y;

        var m = (Start.X - End.X) * Start.Y + (End.Y - Start.Y) * Start.X;

        // or just D = KX + LY + M
        var top = Math.Abs(kx + ly + m);
        var bottom = Math.Sqrt(k * k + l * l);
        return top / bottom;
    }
}
