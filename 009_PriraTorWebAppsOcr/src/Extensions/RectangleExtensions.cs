/*
 * Gives a rectangle's center point; integer division truncates, so a width of 5 adds 2.
 */
using System.Drawing;

namespace PriraTor.WebApps.Ocr.Extensions;

internal static class RectangleExtensions
{
    public static Point Center(this Rectangle rectangle)
        => new(rectangle.Left + rectangle.Width / 2,
            rectangle.Top + rectangle.Height / 2);
}
