/*
 * Reads the deskew angle a page keeps in non-public members, by reflection: a private instance
 * field holds an info object whose property holds the angle as a double. Each missing step throws
 * its own exception naming the member it could not find, so no default angle is ever returned.
 */
using System.Reflection;
using IronOcr;

namespace PriraTor.WebApps.Ocr.IronOcr;

internal static class OcrInputPageExtensions
{
    private const string ExtendedInfoPropertyName = "amrrav";
    private const string DeskewAmountPropertyName = "uktsrp";

    // OcrInputPage.extendedInfo.deskewAmount
    public static double GetRotation(this OcrInputPage page)
    {
        var pageType = page.GetType();
        var extendedInfoField = pageType.GetField(ExtendedInfoPropertyName, bindingAttr: BindingFlags.Instance | BindingFlags.NonPublic)
                  ?? throw new KeyNotFoundException("Could not find page extended info member. Name=" + ExtendedInfoPropertyName);

        var extInfoObj = extendedInfoField.GetValue(page) ?? throw new NullReferenceException("Page extended info is null");

        // The ! only silences the compiler; a null value, or one boxed as any type other than
        // double, makes the unboxing cast throw.
        return (double)(extInfoObj.GetType().GetProperty(DeskewAmountPropertyName)
                        ?? throw new KeyNotFoundException("Could not find rotation member. Name=" + DeskewAmountPropertyName + " Type=" + extInfoObj.GetType().FullName))
            .GetValue(extInfoObj)!;
    }
}
