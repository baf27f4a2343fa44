/*
 * Access levels from View at 1 to Delete at 5. Zero names no member.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum WorkflowAccess
    {
        CompleteActivities = 3,
        Delete = 5,
        ModifyAccess = 4,
        Update = 2,
        View = 1
    }
}
