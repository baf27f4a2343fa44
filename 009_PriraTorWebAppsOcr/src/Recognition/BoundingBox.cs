/*
 * Four-corner box for a recognised word, possibly rotated, whose width, height and baseline angle
 * are worked out once in the constructor from its edges.
 */
using System.Drawing;
using System.Numerics;

namespace PriraTor.WebApps.Ocr.Recognition;

public struct BoundingBox
{
    /// <summary>
    /// Width is the longer of the top and bottom edges, Height the longer of the two sides, and
    /// BaselineAngle the direction of the bottom edge from LowerLeft to LowerRight. E.g. corners
    /// (0,0), (10,0), (0,4), (10,4) give Width 10, Height 4 and angle 0.
    /// </summary>
    public BoundingBox(Vector2 upperLeft, Vector2 upperRight, Vector2 lowerLeft, Vector2 lowerRight)
    {
        LowerLeft = lowerLeft;
        LowerRight = lowerRight;
        UpperLeft = upperLeft;
        UpperRight = upperRight;

        var l1 = new LineSegment(upperLeft, upperRight);
        var l2 = new LineSegment(lowerLeft, lowerRight);
        var l3 = new LineSegment(upperLeft, lowerLeft);
        var l4 = new LineSegment(upperRight, lowerRight);
        BaselineAngle = l2.Angle;
        Width = Math.Max(l1.Distance, l2.Distance);
        Height = Math.Max(l3.Distance, l4.Distance);
    }

    public Vector2 UpperLeft { get; }
    public Vector2 UpperRight { get; }
    public Vector2 LowerLeft { get; }
    public Vector2 LowerRight { get; }

    /// <summary>
    /// Corners in perimeter order, which differs from the constructor's argument order.
    /// </summary>
    public Vector2[] Points => [UpperLeft, UpperRight, LowerRight, LowerLeft];

    public float Width { get; }
    public float Height { get; }
    public double BaselineAngle { get; }

    /// <summary>
    /// Scales every corner about the origin (0,0); the derived values are recomputed by the
    /// constructor.
    /// </summary>
    public BoundingBox Scale(float scale) => new(UpperLeft * scale, UpperRight * scale, LowerLeft * scale, LowerRight * scale);

    /// <summary>
    /// Smallest axis-aligned rectangle holding all four corners; here l and t are its width and
    /// height.
    /// </summary>
    public RectangleF ToExtents()
    {
        var points = new[] { UpperLeft, UpperRight, LowerLeft, LowerRight };
        var x1 = points.Min(p => p.X);
        var x2 = points.Max(p => p.X);
        var y1 = points.Min(p => p.Y);
        var y2 = points.Max(p => p.Y);

        var l = x2 - x1;
        var t = y2 - y1;

        return new RectangleF(x1, y1, l, t);
    }
}
