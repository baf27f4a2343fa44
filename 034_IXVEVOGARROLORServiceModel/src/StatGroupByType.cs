/*
 * Grouping keys coded 0 to 24, with None as zero. Dates fill 1 to 9, and location roles take 13 to
 * 18 plus 21. Hex literals such as 0x15 mean 21.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum StatGroupByType
    {
        Application = 12,
        ArchiveEvent = 0x17,
        AuthorLoc = 0x11,
        ClientLoc = 0x12,
        Classification = 20,
        CreatorLoc = 0x10,
        CurrentLoc = 13,
        DateClosed = 2,
        DateCreated = 1,
        DateDue = 3,
        DateDisposalDue = 9,
        DateFinalized = 4,
        DateInactive = 5,
        DateModified = 6,
        DatePublished = 7,
        DateReg = 8,
        HomeLoc = 14,
        None = 0,
        ReviewDecision = 0x16,
        Security = 11,
        Schedule = 0x13,
        OwnerLoc = 15,
        PendingEvent = 0x18,
        RecType = 10,
        ViewerLoc = 0x15
    }
}
