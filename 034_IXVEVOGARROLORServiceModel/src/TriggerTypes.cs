namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Trigger date sources coded 0 to 25, with DateCreated as zero. Values 3 and 11 belong to no
    /// member, and hex literals such as 0x18 (24) are mixed with decimal ones.
    /// </summary>
    public enum TriggerTypes
    {
        ArchivingEvent = 25,
        ContentDateClosed = 18,
        /// <summary>
        /// Content dates run 16 to 19: Created is 0x10, Modified 0x11, Closed 18 and LastAction
        /// 0x13. ContentDateFinalized is 12.
        /// </summary>
        ContentDateCreated = 0x10,
        ContentDateFinalized = 12,
        ContentDateLastAction = 0x13,
        ContentDateModified = 0x11,
        DateArchived = 6,
        DateClosed = 1,
        DateCreated = 0,
        DateFinalized = 13,
        DateInactive = 7,
        FixedDate = 4,
        DateLastAction = 5,
        DateMatterClosed = 20,
        DateModified = 9,
        DateReceived = 0x18,
        DateRegistered = 2,
        DateSuperseded = 0x17,
        LastPartDateClosed = 14,
        LastPartDateCreated = 15,
        RootDateCreated = 10,
        SapArchiveDate = 0x15,
        SapModifiedDate = 0x16,
        UserDefined = 8
    }
}
