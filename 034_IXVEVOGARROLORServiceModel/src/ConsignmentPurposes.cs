/*
 * Consignment purposes: Maintain is 0 and the default, DoDisposal is 1, ExecuteReport is 2.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum ConsignmentPurposes
    {
        Maintain,
        DoDisposal,
        ExecuteReport
    }
}
