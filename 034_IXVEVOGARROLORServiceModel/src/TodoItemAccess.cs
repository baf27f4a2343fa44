/*
 * Access levels from View at 0 up to Delete at 3, declared in descending order.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum TodoItemAccess
    {
        Delete = 3,
        ModifyAccess = 2,
        Update = 1,
        View = 0
    }
}
