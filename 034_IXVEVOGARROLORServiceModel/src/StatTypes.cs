/*
 * Statistic kinds coded 0 to 13, each used once. RecsCreated is zero and therefore the default,
 * and members are declared out of numeric order.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum StatTypes
    {
        RecsByDateInactive = 4,
        RecsByDestructionDate = 11,
        RecsByDispChangeDate = 13,
        RecsByDueDate = 10,
        RecsByLastDate = 9,
        RecsByModified = 6,
        RecsByPendingArchive = 8,
        RecsByPublish = 5,
        RecsByReviewDate = 12,
        RecsByViewed = 7,
        RecsClosed = 2,
        RecsCreated = 0,
        RecsFinalised = 3,
        RecsOpened = 1
    }
}
