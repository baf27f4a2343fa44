/*
 * Implicit values make Lock 0, Unlock 1 and Status 2, so reordering the members changes their
 * codes.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum WorkflowLockOperation
    {
        Lock,
        Unlock,
        Status
    }
}
