/*
 * Frame appearance with a single member, Standard, at 0.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum FrameAppearance
    {
        Standard = 0
    }
}
