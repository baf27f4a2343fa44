/*
 * Generic permissions: Create 0, View 1, Modify 2, Delete 3.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum GenericPermissions
    {
        Create = 0,
        View = 1,
        Modify = 2,
        Delete = 3,

    }
}
