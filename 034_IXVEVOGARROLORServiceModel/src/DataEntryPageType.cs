/*
 * Data entry page kinds: Normal 0 to Access 2 by position, then fixed jumps.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum DataEntryPageType
    {
        Normal,
        Notes,
        Access,
        /// <summary>
        /// Skips 3 to 6, so AddCommunication is 8.
        /// </summary>
        RecordActions = 7,
        AddCommunication,
        /// <summary>
        /// Skips 9 to 11.
        /// </summary>
        AdditionalFields = 12,
        LocationAddress,
        /// <summary>
        /// Skips 14, and counting on ends at CreateContainer 22.
        /// </summary>
        LocationRelationships = 15,
        LocationProfile,
        ChildList,
        ActiveDates,
        CopiedAccess,
        DocumentReview,
        Electronic,
        CreateContainer
    }
}
