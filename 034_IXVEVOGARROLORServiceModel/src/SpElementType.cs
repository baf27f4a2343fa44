/*
 * Element kinds where None is zero and Site, List and ListItem follow at 1 to 3.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum SpElementType
    {
        None = 0,
        Site = 1,
        List = 2,
        ListItem = 3
    }
}
