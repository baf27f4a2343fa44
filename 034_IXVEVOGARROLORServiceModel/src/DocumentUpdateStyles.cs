/*
 * Document update actions: NoAction, Delete, KeepCheckedOut or NotApplicable, numbered 0 to 3.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum DocumentUpdateStyles
    {
        NoAction = 0,
        Delete = 1,
        KeepCheckedOut = 2,
        NotApplicable = 3,
    }
}
