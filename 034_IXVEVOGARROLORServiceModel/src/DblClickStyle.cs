/*
 * Double-click actions numbered 0 to 3, with Edit as the default and UseSystemOption at 3.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum DblClickStyle
    {
        Edit,
        View,
        Properties,
        UseSystemOption,
    }
}
