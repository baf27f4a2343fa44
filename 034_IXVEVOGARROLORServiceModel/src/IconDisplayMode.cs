/*
 * Display modes: Text 0, Icon 1, IconAndText 2.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum IconDisplayMode 
    {
        Text = 0,
        Icon = 1,
        IconAndText = 2,
    }
}
