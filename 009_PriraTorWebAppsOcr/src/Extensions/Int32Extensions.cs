/*
 * Inclusive range checks on integers; IsBetween accepts its two bounds in either order.
 */
namespace PriraTor.WebApps.Ocr.Extensions;

internal static class Int32Extensions
{
    public static bool IsBetween(this int input, int value1, int value2)
    {
        // E.g. 5.IsBetween(9, 1) fails the first clause but passes the second; equal bounds accept
        // only that value.
        return value1 < value2 && input >= value1 && input <= value2 ||
               input >= value2 && input <= value1;
    }

    public static bool IsBetweenMinMax(this int input, int min, int max)
    {
        return input >= min && input <= max;
    }
}
