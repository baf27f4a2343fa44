/*
 * Document edit states, from NotElectronic at 0 to ManagedInPlace at 5.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum DocumentEditStatus
    {
        NotElectronic = 0,
        CheckedIn = 1,
        CheckedOut = 2,
        Final = 3,
        CheckedOutToOneDrive = 4,
        ManagedInPlace = 5
    }
}
