/*
 * Two pane placements, with Bottom as the zero default.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum ViewPaneStyle
    {
        Bottom = 0,
        Right = 1
    }
}
