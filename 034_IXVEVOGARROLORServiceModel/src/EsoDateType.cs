/*
 * Which date field applies, numbered 0 to 7, from DateClosed to DateLastAccessed.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum EsoDateType
    {
        DateClosed = 0,
        DateInactive = 1,
        DateLastAction = 2,
        DateFinalized = 3,
        DatePublished = 4,
        DateUpdated = 5,
        DateModified = 6,
        DateLastAccessed = 7
    }
}
