/*
 * Four item issue kinds numbered 0 to 3, with ResolveByArchivist as the default.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum ConsignmentItemIssueType
    {
        ResolveByArchivist,
        IssueSevere,
        MoreInfoNeeded,
        IssueWarning
    }
}
