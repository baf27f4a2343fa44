/*
 * Review stages in numeric order, from None at 0 to Complete at 5.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum DocumentReviewStates
    {
        None = 0,
        Editing = 1,
        Reviewing = 2,
        Authorizing = 3,
        Finalizing = 4,
        Complete = 5,
    }
}
