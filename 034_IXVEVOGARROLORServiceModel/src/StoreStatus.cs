/*
 * Three store states, with Available as the zero default.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum StoreStatus
    {
        Available = 0,
        ClosedForAdd = 1,
        ReadOnly = 2
    }
}
