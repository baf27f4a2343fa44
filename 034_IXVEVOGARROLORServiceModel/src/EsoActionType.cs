/*
 * Actions numbered 0 to 4: store and tier moves, closing a record, and MoveFromMIPToStore.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum EsoActionType
    {
        MoveToStore = 0,
        MoveToTier2 = 1,
        MoveToTier3 = 2,
        CloseRecord = 3,
        MoveFromMIPToStore = 4
    }
}
