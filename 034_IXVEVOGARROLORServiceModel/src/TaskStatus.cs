/*
 * Three task states. Due is zero and therefore the default, not Complete.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum TaskStatus
    {
        Complete = 2,
        Due = 0,
        Overdue = 1
    }
}
