/*
 * Workflow type purposes: Start 0, Initiate 1, Search 2, Maintain 3.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum ExternalWorkflowTypePurposes
    {
        Start = 0,
        Initiate = 1,
        Search = 2,
        Maintain = 3
    }
}
