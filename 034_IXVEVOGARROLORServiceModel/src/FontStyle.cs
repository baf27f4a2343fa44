/*
 * BoldItalic holds 3, the sum of Italic 1 and Bold 2, though the enum carries no Flags attribute.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum FontStyle
    {
        Regular = 0,
        Italic = 1,
        Bold = 2,
        BoldItalic = 3,
    }
}
