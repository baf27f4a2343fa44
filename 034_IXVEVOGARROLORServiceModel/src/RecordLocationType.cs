/*
 * Lists eight record location roles, from Current = 0 to Authorizer = 7.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum RecordLocationType
    {
        Current,
        Home,
        Owner,
        Creator,
        Contact,
        Editor,
        Reviewer,
        Authorizer
    }
}
