/*
 * License kinds 0 to 5, with Administrator as zero, declared alphabetically rather than
 * numerically.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum UserLicenseTypes
    {
        Administrator = 0,
        Contributor = 3,
        InquiryUser = 4,
        KnowledgeWorker = 2,
        NoAccess = 5,
        RecordsCoordinator = 1
    }
}
