/*
 * Three skin settings, with Off as the default zero value.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum SkinStyle
    {
        Off = 0,
        On = 1,
        CustomColour = 2
    }
}
