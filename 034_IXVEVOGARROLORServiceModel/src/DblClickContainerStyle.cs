/*
 * Container double-click actions; UseSystemOption is 2 here but 3 in DblClickStyle.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum DblClickContainerStyle
    {
        NavContents,
        Properties,
        UseSystemOption,
        NavAllContents,
    }
}
