/*
 * Lists request priorities in declaration order: High = 0, Medium = 1, Low = 2.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum RequestPriority
    {
        High,
        Medium,
        Low
    }
}
