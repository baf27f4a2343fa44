/*
 * Tab bar placements numbered 0 to 4, with Off as zero and so the default.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum TabBarStyle
    {
        Bottom = 2,
        BottomMenu = 4,
        Off = 0,
        Top = 1,
        TopMenu = 3
    }
}
