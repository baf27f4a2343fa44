/*
 * Degree helpers that wrap an angle into [0, 360) and snap it to the nearest multiple of 90.
 */
namespace PriraTor.WebApps.Ocr.Recognition;

public static class RotationUtil
{
    /// <summary>
    /// E.g. -44 becomes 316, 316/90 rounds to 4, and 360 wraps to 0.
    /// </summary>
    public static int GetClosest90DegreeAngle(double angle) =>
        (int)PositiveNormalise(Math.Round(PositiveNormalise(angle) / 90) * 90);

    public static double PositiveNormalise(double angle)
    {
        var modulo = angle % 360;

        while (modulo < 0)
        {
            modulo += 360;
        }

        return modulo;
    }
}
