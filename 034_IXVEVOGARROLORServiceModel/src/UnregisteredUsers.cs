/*
 * Three handling choices; DenyAccess is zero and therefore the default.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum UnregisteredUsers
    {
        CreateNewUser = 2,
        DenyAccess = 0,
        LoginAsGuest = 1
    }
}
